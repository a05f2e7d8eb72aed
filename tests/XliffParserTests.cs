/*
 * Tests an XLIFF 1.2 parser through HostRun: parse and generate runs of the host, plus direct
 * calls on the Parser component loaded from DnWin8XLIFFParser.dll. Each test writes a document
 * from the Xliff template into a fresh folder, with an optional extra unit placed at {0}.
 * Assertions check the host's output and exit code, the generated XML queried with a namespace
 * manager for the 1.2 namespace, and the codes that ParseFile returns.
 */
using System.IO;
using System.Linq;
using System.Xml;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using PassHost;
using Xunit;

namespace Backend.Tests
{
    /// <summary>018: the XLIFF 1.2 UI-text parser, run from the host stand-in.</summary>
    public class XliffParserTests
    {
        /// <summary>
        /// The template has two fixed units: Greeting with a target and Farewell without one.
        /// string.Format fills {0}, and the template has no other braces that Format would read.
        /// The MAT tool-id matters to the check test.
        /// </summary>
        private const string Xliff =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<xliff version=\"1.2\" xmlns=\"urn:oasis:names:tc:xliff:document:1.2\">\n" +
            "  <file datatype=\"xml\" source-language=\"en-US\" target-language=\"en-US\" original=\"App\">\n" +
            "    <header><tool tool-id=\"MAT\" tool-company=\"Microsoft\"/></header>\n" +
            "    <body><group id=\"Resources\">\n" +
            "      <trans-unit id=\"Greeting\"><source>Hello</source><target state=\"new\">Hello</target></trans-unit>\n" +
            "      <trans-unit id=\"Farewell\"><source>Good bye</source></trans-unit>\n" +
            "      {0}\n" +
            "    </group></body>\n" +
            "  </file>\n" +
            "</xliff>\n";

        /// <summary>A unit whose only target is a machine translation suggestion.</summary>
        private const string SuggestedUnit = "<trans-unit id=\"Later\"><source>Later</source>" +
            "<alt-trans origin=\"MT\"><target state=\"needs-review-translation\">Spaeter</target></alt-trans></trans-unit>";

        /// <summary>
        /// With the default empty extraUnit, the {0} line is left blank.
        /// </summary>
        private static string WriteXliff(string folder, string name, string extraUnit = "")
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, string.Format(Xliff, extraUnit));
            return path;
        }

        [Fact]
        public void ParseListsOneResourcePerUnitWithTheReadOnlyState()
        {
            string file = WriteXliff(HostRun.NewFolder(), "app_en.xlf", SuggestedUnit);
            HostRun run = HostRun.Run("parse", file);

            Assert.Equal(0, run.ExitCode);
            // The Later unit, whose only target sits inside alt-trans, is still listed as a
            // resource with its source text.
            Assert.Contains("  Later\tLater\nproperty state", run.Output.Replace("\r", ""));
            Assert.Contains("resource Metro Resources \"Greeting\"\n  Greeting\tHello\n    state = new", run.Output.Replace("\r", ""));
            Assert.Contains("resource Metro Resources \"Farewell\"\n  Farewell\tGood bye", run.Output.Replace("\r", ""));
            Assert.Contains("property state: prompt \"state\", type 1, flags 0x2", run.Output);
        }

        [Fact]
        public void GenerateWritesTranslationsAndTargetLanguageUnderTheSwappedName()
        {
            string folder = HostRun.NewFolder();
            string file = WriteXliff(folder, "app_en.xlf", SuggestedUnit);
            string tsv = Path.Combine(folder, "de.tsv");
            // Each TSV line is a unit id, a tab, and the translated text.
            File.WriteAllText(tsv, "Greeting\tHallo\nFarewell\tAuf Wiedersehen\nLater\tBis später\n");
            string output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);

            // Generating for de-DE writes app_de.xlf, replacing the _en suffix of the input name.
            HostRun run = HostRun.Run("--target", "de-DE", "generate", file, output, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            XmlDocument target = new XmlDocument();
            target.Load(Path.Combine(output, "app_de.xlf"));
            // The elements are in the 1.2 namespace, so XPath needs the x prefix bound to it, or
            // nothing matches.
            XmlNamespaceManager ns = new XmlNamespaceManager(target.NameTable);
            ns.AddNamespace("x", "urn:oasis:names:tc:xliff:document:1.2");
            Assert.Equal("de-DE", target.SelectSingleNode("//x:file/@target-language", ns).Value);
            XmlElement greeting = (XmlElement)target.SelectSingleNode("//x:trans-unit[@id='Greeting']/x:target", ns);
            Assert.Equal("Hallo", greeting.InnerText);
            Assert.Equal("translated", greeting.GetAttribute("state"));
            Assert.Equal("Auf Wiedersehen", target.SelectSingleNode("//x:trans-unit[@id='Farewell']/x:target[@state='translated']", ns).InnerText);
            Assert.Equal("Bis später", target.SelectSingleNode("//x:trans-unit[@id='Later']/x:target[@state='translated']", ns).InnerText);
            // The machine suggestion inside alt-trans stays unchanged beside the new target.
            Assert.Equal("Spaeter", target.SelectSingleNode("//x:alt-trans/x:target[@state='needs-review-translation']", ns).InnerText);

            // Read back as a translated file, each unit gives its own target.
            Host host = HostRun.Start();
            string translated = Path.Combine(output, "app_de.xlf");
            // Parsing the generated file yields one resource per unit, in document order.
            // Tokens[0] carries the target text.
            CPAICustomFile customFile = new CPAICustomFile(host.CurrentProject(), translated, enmParsingTypes.enmParsingTypeGenerate);
            Assert.Equal(0L, HostRun.Component<Parser>(host, "DnWin8XLIFFParser.dll").ParseFile(translated, enmParsingTypes.enmParsingTypeGenerate, customFile));
            Assert.Equal(new object[] { "Hallo", "Auf Wiedersehen", "Bis später" }, customFile.Resources.Select(r => r.Tokens[0].GetProperty(enmTokenProperties.Text)));
            host.Stop();
        }

        [Fact]
        public void GenerateInsertsANewTargetRightAfterTheSourceAndSegSource()
        {
            string folder = HostRun.NewFolder();
            // The Later unit gains a seg-source and a note. The new target has to land after
            // seg-source and before note and alt-trans.
            string file = WriteXliff(folder, "app_en.xlf", SuggestedUnit.Replace("</source>", "</source><seg-source>Later</seg-source><note>When</note>"));
            string tsv = HostRun.Write(folder, "de.tsv", "Later\tBis später\n");

            Assert.Equal(0, HostRun.Run("--target", "de-DE", "generate", file, folder, "--translations", tsv).ExitCode);
            XmlDocument target = new XmlDocument();
            target.Load(Path.Combine(folder, "app_de.xlf"));
            // Matching on the id attribute alone avoids the namespace prefix.
            XmlNode unit = target.SelectSingleNode("//*[@id='Later']");
            Assert.Equal("source seg-source target note alt-trans", string.Join(" ", unit.ChildNodes.OfType<XmlElement>().Select(e => e.LocalName)));
        }

        [Fact]
        public void UnitWithoutSourceFailsWithItsErrorText()
        {
            // A unit that has a target but no source makes parse exit with 1 and print the unit's
            // id in the error.
            string file = WriteXliff(HostRun.NewFolder(), "broken.xlf", "<trans-unit id=\"Lost\"><target>x</target></trans-unit>");
            HostRun run = HostRun.Run("parse", file);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("error 0x80004005: Missing Source element for TransUnit with id='Lost'.", run.Output);
        }

        [Fact]
        public void QueryTargetPathSwapsOnlyAKnownLanguageSuffix()
        {
            Host host = HostRun.Start();
            Parser parser = HostRun.Component<Parser>(host, "DnWin8XLIFFParser.dll");

            string result = null;
            // The result comes back through the ref parameter without the extension. In order: _en
            // becomes _fr; _fr stays _fr; a name with no suffix stays as is; and the unknown _xx
            // is kept, with _fr appended.
            parser.QueryTargetPath("", "", "/p/Res_en.xlf", 1036, ref result);
            Assert.Equal("Res_fr", result);
            parser.QueryTargetPath("", "", "/p/Res_fr.xlf", 1036, ref result);
            Assert.Equal("Res_fr", result);
            parser.QueryTargetPath("", "", "/p/Res.xlf", 1036, ref result);
            Assert.Equal("Res", result);
            parser.QueryTargetPath("", "", "/p/Res_xx.xlf", 1036, ref result);
            Assert.Equal("Res_xx_fr", result);
            host.Stop();
        }

        [Fact]
        public void CheckDeclinesMatToolFilesAndTakesOthers()
        {
            string folder = HostRun.NewFolder();
            Host host = HostRun.Start();
            Parser parser = HostRun.Component<Parser>(host, "DnWin8XLIFFParser.dll");

            // a.xlf and a.xliff both carry the MAT tool-id, while the b files say Other, so the
            // extension alone does not decide the outcome.
            string xlf = WriteXliff(folder, "a.xlf");
            string mat = WriteXliff(folder, "a.xliff");
            string other = Path.Combine(folder, "b.xliff");
            File.WriteAllText(other, File.ReadAllText(mat).Replace("tool-id=\"MAT\"", "tool-id=\"Other\""));
            string otherXlf = Path.Combine(folder, "b.xlf");
            File.Copy(other, otherXlf);

            // The unchecked cast gives the negative int value, widened to long, so that it
            // compares equal to what ParseFile returns for declined files.
            long notMine = unchecked((int)0x800400AC);
            Assert.Equal(notMine, parser.ParseFile(xlf, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), xlf, enmParsingTypes.Check)));
            Assert.Equal(notMine, parser.ParseFile(mat, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), mat, enmParsingTypes.Check)));
            Assert.Equal(0L, parser.ParseFile(other, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), other, enmParsingTypes.Check)));
            Assert.Equal(0L, parser.ParseFile(otherXlf, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), otherXlf, enmParsingTypes.Check)));
            host.Stop();
        }
    }
}
