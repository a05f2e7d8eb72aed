/*
 * Tests for TargetBuilder. They build a satellite assembly from translated .resources, rebuild a
 * translated copy of a source assembly, merge a .resources file into a new one, report failures
 * through BuildResult, and check that a builder process with large output doesn't hang.
 * TargetBuilder calls return null on success and a BuildResult carrying an ExceptionMessage on
 * failure. Assemblies are inspected with Mono.Cecil, and resources are read back through
 * ResourcesReader and the Entries helper of ResourceReaderWriterTests.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using Microsoft.CSharp;
using Mono.Cecil;
using ResourceLibraries;
using ResourceReaderWriter;
using TargetBuildLib;
using Xunit;

namespace Backend.Tests
{
    /// <summary>030: a .resources file and a satellite assembly built from translated resources;
    /// failures come back as a BuildResult.</summary>
    public class TargetBuildLibTests
    {
        [Fact]
        public void SatelliteHoldsTheTranslatedResourcesUnderItsCulture()
        {
            string work = HostRun.NewFolder();
            // The source-mode build further down expects the translated .resources under
            // work\translated, next to this satellite.
            string satellite = Program.BuildSatellite(work, DemoInput.Forms, DemoInput.Resources);

            AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(satellite);
            // The satellite is named after the source assembly plus .resources and carries the
            // target culture. It embeds one resource whose name includes that culture.
            Assert.Equal("DemoForms.resources", assembly.Name.Name);
            Assert.Equal("de-DE", assembly.Name.Culture);
            EmbeddedResource resource = assembly.MainModule.Resources.OfType<EmbeddedResource>().Single();
            Assert.Equal("Demo.MainForm.de-DE.resources", resource.Name);
            Hashtable entries = ResourceReaderWriterTests.Entries(new ResourcesReader(new MemoryStream(resource.GetResourceData())));
            Assert.Equal("Hallo", entries["greetingLabel.Text"]);
            // Non-string values keep their type: AutoSize comes back as the boolean true, not as
            // text.
            Assert.Equal(true, entries["greetingLabel.AutoSize"]);

            // source mode: a copy of the source assembly, its resource replaced under its own name
            BuildData data = new BuildData();
            data.SourceFileName = DemoInput.Forms;
            data.TargetFileName = Path.Combine(work, "de-DE", "DemoForms.dll");
            data.ResourceDataPath = Path.Combine(work, "translated");
            // 1031 is the Windows LCID of German (Germany), matching the de-DE satellite.
            data.TargetLanguage = 1031;
            data.Resources.Add(new ResourceData { FileName = "Demo.MainForm.de-DE.resources", ResourceName = "Demo.MainForm.de-DE.resources" });
            Assert.Null(new TargetBuilder().BuildTargetAssembly(data, Frameworks.Framework40));
            resource = AssemblyDefinition.ReadAssembly(data.TargetFileName).MainModule.Resources.OfType<EmbeddedResource>().Single();
            // In source mode the copy keeps the neutral resource name:
            // Demo.MainForm.de-DE.resources comes back as Demo.MainForm.resources, holding the
            // translated entries.
            Assert.Equal("Demo.MainForm.resources", resource.Name);
            Assert.Equal("Hallo", ResourceReaderWriterTests.Entries(new ResourcesReader(new MemoryStream(resource.GetResourceData())))["greetingLabel.Text"]);
        }

        [Fact]
        public void SingleResourceFileKeepsEntriesTheReaderCannotLoad()
        {
            string folder = HostRun.NewFolder();
            // The widget entry is written as raw bytes under a type from an assembly that isn't
            // loaded here, so it can't be deserialized. The merge must copy those bytes through
            // unchanged.
            byte[] blob = { 7, 7, 7 };
            using (ResourceWriter writer = new ResourceWriter(Path.Combine(folder, "in.resources")))
            {
                writer.AddResource("text", "plain");
                writer.AddResourceData("widget", "Vendor.Widget, Vendor.Controls, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", blob);
            }
            BuildData data = new BuildData();
            data.ResourceDataPath = folder;
            data.TargetFileName = Path.Combine(folder, "out.resources");
            data.Resources.Add(new ResourceData { FileName = "in.resources" });

            Assert.Null(new TargetBuilder().CreateSingleResourceFile(data));

            Assert.Equal("plain", ResourceReaderWriterTests.Entries(new ResourcesReader(data.TargetFileName))["text"]);
            // ResourceReader.GetResourceData returns the stored bytes without deserializing them,
            // so the blob can be compared byte for byte.
            using (ResourceReader reader = new ResourceReader(data.TargetFileName))
            {
                string type;
                byte[] bytes;
                reader.GetResourceData("widget", out type, out bytes);
                Assert.Equal(blob, bytes);
            }
        }

        [Fact]
        public void FailuresComeBackAsBuildResults()
        {
            string folder = HostRun.NewFolder();
            BuildData data = new BuildData();
            data.SourceFileName = DemoInput.Forms;
            data.TargetFileName = Path.Combine(folder, "DemoForms.resources.dll");
            data.ResourceDataPath = folder;
            data.TargetLanguage = 1031;
            // No file of this name exists in the folder, so the build fails and names the file in
            // its message.
            data.Resources.Add(new ResourceData { FileName = "missing.resources", ResourceName = "missing.resources" });

            BuildResult missing = new TargetBuilder().BuildTargetAssembly(data, Frameworks.Framework40);
            // Signing with a key file that can't be found returns a warning result instead of
            // throwing.
            BuildResult unsigned = TargetBuilder.SignTargetAssembly(folder, DemoInput.Forms, data.TargetFileName, null, false, "demo.snk", Frameworks.Framework40);

            Assert.Contains("missing.resources", missing.ExceptionMessage);
            Assert.Equal("Warning: Failed to sign target assembly. Could not locate keyfile demo.snk", unsigned.ExceptionMessage);
            // Serialize writes BuildData as XML with one ResourceData element per entry.
            Assert.Contains("<ResourceData>", data.Serialize());
        }

        [Fact]
        public void BuilderProcessThatWritesMoreThanThePipeHoldsIsNotWaitedOnForever()
        {
            // The builder program goes into a Builder10 folder next to the TargetBuilder assembly,
            // which is where this test expects a Framework10 build to find it.
            string builders = Path.Combine(Path.GetDirectoryName(typeof(TargetBuilder).Assembly.Location), "Builder10");
            Directory.CreateDirectory(builders);
            try
            {
                CompilerParameters parameters = new CompilerParameters(new string[0], Path.Combine(builders, "builder.exe")) { GenerateExecutable = true };
                // The compiled builder prints 200000 dots, more than a redirected output pipe
                // buffers, and then an OK line. A parent that waits for exit before draining the
                // output would block forever.
                Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(parameters,
                    "class Builder { static void Main() { System.Console.WriteLine(new string('.', 200000)); System.Console.WriteLine(\"OK \"); } }").Errors.HasErrors);
                BuildData data = new BuildData();
                data.TargetFileName = Path.Combine(HostRun.NewFolder(), "DemoForms.resources.dll");

                Task<BuildResult> build = Task.Run(() => new TargetBuilder().BuildTargetAssembly(data, Frameworks.Framework10));

                // The 30-second wait turns a hang into a failed assertion; a null result means the
                // build was taken as succeeded.
                Assert.True(build.Wait(30000));
                Assert.Null(build.Result);
            }
            finally
            {
                // Deleted afterwards so that no other build picks up this builder.
                Directory.Delete(builders, true);
            }
        }
    }
}
