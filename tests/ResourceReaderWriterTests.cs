/*
 * Reads .resx and .resources files with the ResourceReaderWriter readers. Entries copies a
 * reader's enumerator into a Hashtable, and every test compares those tables. Input files come
 * from the demo form resources or are written into fresh folders with System.Resources writers,
 * sometimes patched as raw XML. The tests cover satellite .resx files completed from their base
 * file, file references relative to the .resx, and entries whose type cannot load: these are kept
 * as blobs and listed as reading issues.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using ResourceReaderWriter;
using Xunit;

namespace Backend.Tests
{
    /// <summary>019: reading and writing .resx and .resources files.</summary>
    public class ResourceReaderWriterTests
    {
        /// <summary>
        /// Each call starts a new enumeration, so it can be called repeatedly on one reader. A key
        /// returned twice keeps its last value.
        /// </summary>
        internal static Hashtable Entries(BaseResourceReader reader)
        {
            Hashtable entries = new Hashtable();
            IDictionaryEnumerator en = reader.GetResourceEnumerator();
            while (en.MoveNext())
                entries[en.Key] = en.Value;
            return entries;
        }

        [Fact]
        public void ResXAndResourcesFilesHoldTheSameEntries()
        {
            // Reads the .resx that has the same name as the demo .resources file, so the two can
            // be compared entry by entry.
            Hashtable resx = Entries(new ResXReader(Path.ChangeExtension(DemoInput.Resources, ".resx"), null, false));
            ResourcesReader reader = new ResourcesReader(DemoInput.Resources);
            Hashtable resources = Entries(reader);

            Assert.Equal(5, resx.Count);
            Assert.Equal("Hello", resx["greetingLabel.Text"]);
            Assert.Equal(new Point(12, 12), resx["greetingLabel.Location"]);
            // Both readers must return the same count and equal values for every key; for example,
            // greetingLabel.Location must be Point(12, 12) in both.
            Assert.Equal(resx.Count, resources.Count);
            foreach (DictionaryEntry entry in resx)
                Assert.Equal(entry.Value, resources[entry.Key]);
            Assert.Empty(reader.GetReadingIssues());
            Assert.Equal("4.0.0.0", reader.GetDependentFramework());
        }

        [Fact]
        public void SatelliteResXIsCompletedFromItsBaseFile()
        {
            string folder = HostRun.NewFolder();
            // The base file holds three entries and the satellite Form1.de-DE.resx only a
            // translated label1.Text. Reading the satellite must add label1.Size and >>$this.Type
            // from the base file while keeping "Hallo".
            using (ResXResourceWriter writer = new ResXResourceWriter(Path.Combine(folder, "Form1.resx")))
            {
                writer.AddResource(">>$this.Type", "Demo.Form1, Demo");
                writer.AddResource("label1.Text", "Hello");
                writer.AddResource("label1.Size", new Size(40, 13));
            }
            string satellite = Path.Combine(folder, "Form1.de-DE.resx");
            using (ResXResourceWriter writer = new ResXResourceWriter(satellite))
            {
                writer.AddResource(new ResXDataNode("label1.Text", "Hallo") { Comment = "greeting" });
            }

            ResXReader reader = new ResXReader(satellite, null, false);
            Hashtable entries = Entries(reader);

            Assert.Equal("Hallo", entries["label1.Text"]);
            Assert.Equal(new Size(40, 13), entries["label1.Size"]);
            Assert.Equal("Demo.Form1, Demo", entries[">>$this.Type"]);
            // The comment is taken from the satellite's own node.
            Assert.Equal("greeting", reader.GetComment("label1.Text"));
        }

        [Fact]
        public void ResXReadsFilesItReferencesByARelativePath()
        {
            string folder = HostRun.NewFolder();
            // The .resx refers to note.txt by its bare name, so the reader must resolve it against
            // the .resx's folder and return the file's text.
            File.WriteAllText(Path.Combine(folder, "note.txt"), "Referenced");
            string resx = Path.Combine(folder, "Form1.resx");
            using (ResXResourceWriter writer = new ResXResourceWriter(resx))
                writer.AddResource(new ResXDataNode("note", new ResXFileRef("note.txt", typeof(string).AssemblyQualifiedName)));

            Assert.Equal("Referenced", Entries(new ResXReader(resx, null, false))["note"]);
        }

        [Fact]
        public void ResourcesReaderKeepsEntriesItCannotReadAsBlobsAndRejectsOtherFiles()
        {
            string file = Path.Combine(HostRun.NewFolder(), "blob.resources");
            byte[] blob = { 0, 1, 2, 3 };
            using (ResourceWriter writer = new ResourceWriter(file))
            {
                writer.AddResource("text", "plain");
                writer.AddResource("when", new DateTime(2024, 5, 6, 14, 30, 0, DateTimeKind.Local));
                // The type name points to an assembly that cannot be loaded. The reader therefore
                // records a MissingType issue for "widget" and keeps its bytes and type name in a
                // ResBlobContainer.
                writer.AddResourceData("widget", "Vendor.Widget, Vendor.Controls, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", blob);
            }

            ResourcesReader reader = new ResourcesReader(file);

            Assert.Equal("plain", Entries(reader)["text"]);
            Assert.Equal(new DateTime(2024, 5, 6, 14, 30, 0, DateTimeKind.Local), Entries(reader)["when"]);
            ReadingIssue issue = (ReadingIssue)reader.GetReadingIssues()["widget"];
            Assert.Equal(ReadingIssueType.MissingType, issue.IssueType);
            ResBlobContainer container = (ResBlobContainer)reader.GetBlobData()["widget"];
            Assert.Equal(blob, container.SerializedData);
            Assert.StartsWith("Vendor.Widget, Vendor.Controls", container.TypeName);

            // 64 zero bytes are not a resources file, and the constructor rejects them with
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new ResourcesReader(new MemoryStream(new byte[64])));

            // the same entry in a .resx file
            string resx = Path.ChangeExtension(file, ".resx");
            using (ResXResourceWriter writer = new ResXResourceWriter(resx))
                writer.AddResource("text", "plain");
            // A "widget" entry with the container's type name and a ResXNullRef entry are spliced
            // in as raw XML before the closing root tag, since the writer is not used for them.
            File.WriteAllText(resx, File.ReadAllText(resx).Replace("</root>", "<data name=\"widget\" type=\"" + container.TypeName + "\"><value>AAECAw==</value></data>" +
                "<data name=\"nothing\" type=\"System.Resources.ResXNullRef, System.Windows.Forms\"><value /></data></root>"));
            ResXReader resxReader = new ResXReader(resx, null, false);
            Assert.Equal("plain", Entries(resxReader)["text"]);
            Assert.Equal(ReadingIssueType.MissingType, ((ReadingIssue)resxReader.GetReadingIssues()["widget"]).IssueType);
            // the null entry after it has no issue of its own
            Assert.False(resxReader.GetReadingIssues().ContainsKey("nothing"));
        }
    }
}
