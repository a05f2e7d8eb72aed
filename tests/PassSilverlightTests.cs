/*
 * Drives the Silverlight add-in's ParseFile with three message kinds against one compiled demo
 * assembly. A scan lists the XAML page and the string table with their tokens, a prepare pass
 * registers resources without tokens, and a replace pass writes a satellite assembly from the
 * project's translations. Parse builds the custom file for each call, and Tokens flattens a
 * resource's tokens into key=text pairs so one assertion can check them. Read turns an embedded
 * .resources blob back into a hashtable, so the written satellite or output file can be checked
 * entry by entry.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Resources;
using Mono.Cecil;
using Pass.AddIn.Core;
using Pass.Silverlight;
using ResourceLibraries;
using Xunit;

namespace Backend.Tests
{
    /// <summary>025: the XAML pages and string tables of a Silverlight assembly, parsed into the host
    /// stand-in's custom file; the satellite written on REPLACE.</summary>
    public class PassSilverlightTests
    {
        /// <summary>
        /// Path of the compiled demo assembly; it stays null until Pages is first read, and then
        /// every test in the class shares it.
        /// </summary>
        private static string _pages;

        private static string Pages
        {
            get
            {
                // The demo folder is compiled only on first use, so later tests reuse the same
                // assembly file instead of compiling it again.
                if (_pages == null)
                    _pages = Program.CompilePages(DemoInput.Folder);
                return _pages;
            }
        }

        private static CPAICustomFile Parse(string file, int action, CPAIProject project, string target = null)
        {
            // The message number is cast straight to enmParsingTypes, so the custom file's parsing
            // type follows the message passed in.
            CPAICustomFile customFile = new CPAICustomFile(project, file, (enmParsingTypes)action);
            // The target is set before parsing because a REPLACE pass writes the satellite to this
            // path; scans leave it null.
            customFile.TargetFile = target;
            SilverlightAddIn.Instance.ParseFile(file, action, customFile, new CPAIApplicationTools());
            return customFile;
        }

        private static string Tokens(CPAIResource resource)
        {
            // Tokens are joined in their stored order as key=source text separated by semicolons,
            // e.g. Title.Text=Welcome;Hint._Content=Press start for the page.
            return string.Join(";", resource.Tokens.Select(t => t.Key + "=" + t.GetProperty(enmTokenProperties.Text, PropSelectionType.Source)));
        }

        [Fact]
        public void ScanGivesTheTextsOfThePageAndTheStringTable()
        {
            CPAICustomFile file = Parse(Pages, CPAIMessage.GET_ENG_FILES, new CPAIProject("p", DemoInput.Folder, 1033, 1031));

            Assert.Equal(2, file.Resources.Count);
            // The scan is expected to report the page first and the string table second.
            Assert.Equal("Silverlight.XAML", file.Resources[0].Type);
            Assert.Equal("mainpage.xaml", file.Resources[0].Name);
            // The attribute token is keyed by the element's x:Uid plus the attribute name, and the
            // element's inner content by the x:Uid plus _Content.
            Assert.Equal("Title.Text=Welcome;Hint._Content=Press start", Tokens(file.Resources[0]));
            Assert.Equal("StringTable.NET", file.Resources[1].Type);
            Assert.Equal("StartButton=Start;QuitButton=Quit", Tokens(file.Resources[1]));
            Assert.Equal("DemoPages", SilverlightAddIn.Instance.Name);
        }

        [Fact]
        public void ReplaceWritesTheSatelliteWithTheTranslations()
        {
            CPAIProject project = new CPAIProject("p", DemoInput.Folder, 1033, 1031);
            // Only two keys get translations, so the assertions on Hint and StartButton check that
            // untranslated tokens keep their source text.
            project.Translations["Title.Text"] = "Willkommen";
            project.Translations["QuitButton"] = "Beenden";
            string target = Path.Combine(HostRun.NewFolder(), "DemoPages.resources.dll");

            Parse(Pages, CPAIMessage.REPLACE, project, target);

            AssemblyDefinition satellite = AssemblyDefinition.ReadAssembly(target);
            Assert.Equal("DemoPages.resources", satellite.Name.Name);
            // The satellite's culture follows the project's second language.
            Assert.Equal("de-DE", satellite.Name.Culture);
            EmbeddedResource[] resources = satellite.MainModule.Resources.OfType<EmbeddedResource>().ToArray();
            // Each table gets the culture inserted before .resources and keeps the order the scan
            // reported.
            Assert.Equal(new[] { "DemoPages.g.de-DE.resources", "DemoPages.Strings.de-DE.resources" }, resources.Select(r => r.Name).ToArray());
            Hashtable page = Read(resources[0]);
            // The page entry holds the XAML as a stream, so it is read as text before matching.
            string xaml = new StreamReader((Stream)page["mainpage.xaml"]).ReadToEnd();
            Assert.Contains("<local:Label x:Uid=\"Title\" Text=\"Willkommen\" />", xaml);
            Assert.Contains("<local:Label x:Uid=\"Hint\">Press start</local:Label>", xaml);
            Hashtable strings = Read(resources[1]);
            Assert.Equal("Beenden", strings["QuitButton"]);
            Assert.Equal("Start", strings["StartButton"]);
        }

        [Fact]
        public void PrepareRegistersResourcesOnlyAndLocalizedTablesGoUnderTheirNeutralName()
        {
            // PREPARE_REPLACE lists the page by its name and the string table by its manifest
            // resource name, but fills in no tokens.
            CPAICustomFile prepared = Parse(Pages, CPAIMessage.PREPARE_REPLACE, new CPAIProject("p", DemoInput.Folder, 1033, 1031));

            Assert.Equal(new[] { "mainpage.xaml", "DemoPages.Strings.resources" }, prepared.Resources.Select(r => r.Name).ToArray());
            Assert.All(prepared.Resources, r => Assert.Empty(r.Tokens));

            string folder = HostRun.NewFolder();
            // A culture-named table compiled into a second assembly checks that reading non-source
            // files drops the culture segment from the resource name.
            string table = Path.Combine(folder, "Other.Strings.es.resources");
            using (ResourceWriter writer = new ResourceWriter(table))
                writer.AddResource("StartButton", "Starten");
            string localized = Program.Compile(folder, "Other.dll", Program.PageSource, table);

            CPAICustomFile read = Parse(localized, CPAIMessage.GET_NO_ENG_FILES, new CPAIProject("p", folder, 1033, 1031));

            Assert.Equal("Other.Strings.resources", read.Resources.Single().Name);
            // The expected language differs from both project languages, so it is taken from the
            // culture segment of the table name.
            Assert.Equal(10, read.Resources.Single().Lang);
            Assert.Equal("StartButton=Starten", Tokens(read.Resources.Single()));
        }

        [Fact]
        public void LocalizedTableGoesUnderItsNeutralNameWhateverTheCaseOfItsLanguage()
        {
            string folder = HostRun.NewFolder();
            // The lower-case region part de-de must still be recognised as a culture and removed
            // from the name.
            string table = Path.Combine(folder, "Garden.Strings.de-de.resources");
            using (ResourceWriter writer = new ResourceWriter(table))
                writer.AddResource("StartButton", "Starten");
            string localized = Program.Compile(folder, "Garden.dll", Program.PageSource, table);

            Assert.Equal("Garden.Strings.resources", Parse(localized, CPAIMessage.GET_NO_ENG_FILES, new CPAIProject("p", folder, 1033, 1031)).Resources.Single().Name);
        }

        [Fact]
        public void ScanWithAnOutputFileReleasesItAfterTheLastTable()
        {
            string output = Path.Combine(HostRun.NewFolder(), "Tables.resources");
            CPAICustomFile file = new CPAICustomFile(new CPAIProject("p", DemoInput.Folder, 1033, 1031), Pages, enmParsingTypes.Scan);

            // The extra argument names a .resources file that receives the tables in addition to
            // the normal parse.
            SilverlightAddIn.Instance.ParseFile(Pages, CPAIMessage.GET_ENG_FILES, file, new CPAIApplicationTools(), output);

            Assert.Equal(2, file.Resources.Count);
            // The empty using block only opens and closes a reader; it throws if the add-in still
            // holds the output file open or left it unreadable.
            using (new ResourceReader(output)) { }
        }

        [Fact]
        public void ReplaceWithAnOutputFileWritesEveryTableIntoIt()
        {
            CPAIProject project = new CPAIProject("p", DemoInput.Folder, 1033, 1031);
            project.Translations["Title.Text"] = "Willkommen";
            project.Translations["QuitButton"] = "Beenden";
            string folder = HostRun.NewFolder();
            // The Generate parsing type pairs with the REPLACE message, and the target file is
            // still needed because REPLACE writes the satellite.
            CPAICustomFile file = new CPAICustomFile(project, Pages, enmParsingTypes.Generate);
            file.TargetFile = Path.Combine(folder, "DemoPages.resources.dll");
            string output = Path.Combine(folder, "Tables.resources");

            SilverlightAddIn.Instance.ParseFile(Pages, CPAIMessage.REPLACE, file, new CPAIApplicationTools(), output);

            // The output file's bytes are wrapped in an EmbeddedResource only so that Read can
            // parse them; page and string entries share this one table.
            Hashtable entries = Read(new EmbeddedResource("Tables.resources", ManifestResourceAttributes.Public, File.ReadAllBytes(output)));
            Assert.Contains("Text=\"Willkommen\"", new StreamReader((Stream)entries["mainpage.xaml"]).ReadToEnd());
            Assert.Equal("Beenden", entries["QuitButton"]);
        }

        private static Hashtable Read(EmbeddedResource resource)
        {
            // Every key and value of the blob is copied; page entries come back as streams and
            // string-table entries as strings.
            Hashtable entries = new Hashtable();
            IDictionaryEnumerator en = new ResourceReader(new MemoryStream(resource.GetResourceData())).GetEnumerator();
            while (en.MoveNext())
                entries[en.Key] = en.Value;
            return entries;
        }
    }
}
