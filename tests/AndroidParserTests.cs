using System.IO;
using System.Linq;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using PassHost;
using Xunit;

namespace Backend.Tests
{
    /// <summary>001: the Android strings.xml parser, run from the host stand-in.</summary>
    public class AndroidParserTests
    {
        /// <summary>
        /// The fixture holds one case of each form the parser handles: a comment, a quoted value,
        /// an escaped apostrophe with an entity, CDATA, an escaped newline, a string array,
        /// plurals, and a color element that must not be taken.
        /// </summary>
        private const string StringsXml =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<resources>\n" +
            "    <!-- The app's name -->\n" +
            "    <string name=\"app_name\">My App</string>\n" +
            "    <string name=\"quoted\">\"Hello World\"</string>\n" +
            "    <string name=\"escaped\">Don\\'t &amp; stop</string>\n" +
            "    <string name=\"cdata\"><![CDATA[<b>Bold</b>]]></string>\n" +
            "    <string name=\"lines\">First\\nSecond</string>\n" +
            "    <string-array name=\"planets\">\n" +
            "        <item>Mercury</item>\n" +
            "    </string-array>\n" +
            "    <plurals name=\"songs\">\n" +
            "        <item quantity=\"one\">%d song</item>\n" +
            "        <item quantity=\"other\">%d songs</item>\n" +
            "    </plurals>\n" +
            "    <color name=\"red\">#f00</color>\n" +
            "</resources>\n";

        [Fact]
        public void ParseGivesStringsArrayItemsAndPluralFormsWithCommentsAsApprovedTokens()
        {
            HostRun run = HostRun.Run("parse", HostRun.Write(HostRun.NewFolder(), "strings.xml", StringsXml));

            Assert.Equal(0, run.ExitCode);
            // Carriage returns are dropped so the assertions hold with either line ending.
            string output = run.Output.Replace("\r", "");
            // Line and Column are matched exactly, so any change in how the parser counts
            // positions breaks this assertion. The comment keeps the spaces inside its markers.
            Assert.Contains("resource Android Strings \"strings\"\n  Icon = Android Resource File Parser:Android\n" +
                "  app_name\tMy App\n    comment:  The app's name \n    Line = 3\n    Column = 4\n", output);
            Assert.Contains("  quoted\tHello World\n", output);
            Assert.Contains("  escaped\tDon't & stop\n", output);
            Assert.Contains("  cdata\t<b>Bold</b>\n", output);
            // The escape stays as the two characters backslash and n in the token text. It is not
            // turned into a line break.
            Assert.Contains("  lines\tFirst\\nSecond\n", output);
            Assert.Contains("  planets\tMercury\n", output);
            Assert.Contains("  songs.one\t%d song\n", output);
            Assert.Contains("  songs.other\t%d songs\n", output);
            Assert.DoesNotContain("#f00", output);
            CPAIToken[] tokens = run.Host.Project.Files[0].Resources[0].Tokens.ToArray();
            // Five strings and one array item, plus six tokens for the plural, though the file
            // writes only two plural items.
            Assert.Equal(5 + 1 + 6, tokens.Length);
            // Every token is expected to come out of parsing already approved.
            Assert.All(tokens, t => Assert.Equal((int)enmTranslationStatus.TranslatedApproved, t.GetProperty(enmTokenProperties.transStatusAccept)));
        }

        [Fact]
        public void GenerateWritesTranslationsInTheSourceFormatsAndThePluralFormsOfTheTargetLanguage()
        {
            string folder = HostRun.NewFolder();
            string file = HostRun.Write(folder, "strings.xml", StringsXml);
            // Russian gets four plural forms although the source has only one and other, so the
            // target must gain few and many.
            string tsv = HostRun.Write(folder, "ru.tsv",
                "app_name\tMoyo\nquoted\tPrivet mir\nescaped\tNe ' & stoi\ncdata\t<i>Zhirny</i>\nlines\tOdin\\nDva\n" +
                "songs.one\t%d pesnya\nsongs.few\t%d pesni\nsongs.many\t%d pesen\nsongs.other\t%d pesni*\n");
            string target = Path.Combine(folder, "values-ru", "strings.xml");

            HostRun run = HostRun.Run("--target", "ru-RU", "generate", file, target, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            string xml = File.ReadAllText(target).Replace("\r", "");
            Assert.Contains("<string name=\"app_name\">Moyo</string>", xml);
            // The source's surrounding quotes come back around the translation. The next assertion
            // shows that an unquoted value has its apostrophe backslashed and its ampersand
            // written as an entity.
            Assert.Contains("<string name=\"quoted\">\"Privet mir\"</string>", xml);
            Assert.Contains("<string name=\"escaped\">Ne \\' &amp; stoi</string>", xml);
            Assert.Contains("<string name=\"cdata\"><![CDATA[<i>Zhirny</i>]]></string>", xml);
            Assert.Contains("<string name=\"lines\">Odin\\nDva</string>", xml);
            Assert.Contains("<item>Mercury</item>", xml);
            Assert.Contains("<item quantity=\"one\">%d pesnya</item>", xml);
            Assert.Contains("<item quantity=\"few\">%d pesni</item>", xml);
            Assert.Contains("<item quantity=\"many\">%d pesen</item>", xml);
            Assert.Contains("<item quantity=\"other\">%d pesni*</item>", xml);
            Assert.DoesNotContain("color", xml);
        }

        [Fact]
        public void CommentsStayWithTheirElementQuotedApostrophesAreTakenAndGenerateEscapesOnceWithoutLackingPluralForms()
        {
            string folder = HostRun.NewFolder();
            string file = HostRun.Write(folder, "strings.xml", "<resources>\n" +
                "  <!-- Planet names -->\n  <string-array name=\"planets\"><item>Mercury</item></string-array>\n" +
                "  <string name=\"hello\">Hello</string>\n  <string name=\"quoted\">\"This'll work\"</string>\n" +
                "  <string name=\"lines\">First\\nSecond</string>\n  <string name=\"entity\">a &lt; b</string>\n" +
                "  <plurals name=\"songs\"><item quantity=\"one\">One song</item><item quantity=\"other\">%d songs</item></plurals>\n</resources>");
            string tsv = HostRun.Write(folder, "ja.tsv", "quoted\tC'est ça\nlines\tDe l'app & fin\\nSeconde\n");
            string target = Path.Combine(folder, "values-ja", "strings.xml");

            HostRun parse = HostRun.Run("parse", file);
            HostRun run = HostRun.Run("--target", "ja-JP", "generate", file, target, "--translations", tsv);

            // A line property straight after hello means no comment is attached to it, because the
            // planets comment stays with the array that follows it.
            Assert.Contains("  hello\tHello\n    Line", HostRun.Lines(parse));
            Assert.Contains("  quoted\tThis'll work\n", HostRun.Lines(parse));
            Assert.Equal(0, run.ExitCode);
            string xml = File.ReadAllText(target);
            // Inside a quoted value the apostrophe is written as it is. In the unquoted value
            // below it gets a backslash, and the ampersand is escaped once.
            Assert.Contains("<string name=\"quoted\">\"C'est ça\"</string>", xml);
            Assert.Contains("<string name=\"lines\">De l\\'app &amp; fin\\nSeconde</string>", xml);
            // An untranslated value keeps its entity as written, not escaped a second time.
            Assert.Contains("<string name=\"entity\">a &lt; b</string>", xml);
            // Japanese takes no one form, so the untranslated one item must not be written.
            Assert.DoesNotContain("One song", xml);
        }

        [Fact]
        public void GenerateEscapesAmpersandsInQuotedValuesAndLeavesEntitiesInCData()
        {
            string folder = HostRun.NewFolder();
            string file = HostRun.Write(folder, "strings.xml", "<resources>\n  <string name=\"terms\">\"Terms\"</string>\n" +
                "  <string name=\"cd\"><![CDATA[<b>Fish &amp; chips</b> &lt; 5]]></string>\n</resources>");
            string tsv = HostRun.Write(folder, "fr.tsv", "terms\tTermes & conditions\n");
            string target = Path.Combine(folder, "values-fr", "strings.xml");

            Assert.Equal(0, HostRun.Run("--target", "fr-FR", "generate", file, target, "--translations", tsv).ExitCode);
            string xml = File.ReadAllText(target);
            Assert.Contains("<string name=\"terms\">\"Termes &amp; conditions\"</string>", xml);
            // CDATA content is written back unchanged, including the entities inside it.
            Assert.Contains("<![CDATA[<b>Fish &amp; chips</b> &lt; 5]]>", xml);
        }

        [Fact]
        public void IllFormedFileFailsWithTheAbortTextAndLogsTheXmlError()
        {
            string file = HostRun.Write(HostRun.NewFolder(), "strings.xml", "<resources>\n  <string name=\"a\">A</strin>\n</resources>\n");
            HostRun run = HostRun.Run("parse", file);

            Assert.Equal(1, run.ExitCode);
            // The exit text is generic, and the logged error must carry the XML reader's message
            // naming the bad tag.
            Assert.Contains("error 0x80040136: Parsing aborted: the file failed its structure check. The log tells why.", run.Output);
            Assert.Contains(run.Host.AppTools.Messages, m => m.StartsWith("Error: ") && m.Contains("strin"));
        }

        [Fact]
        public void OtherRootsFailAndValuesWithUnescapedApostrophesAreSkipped()
        {
            string folder = HostRun.NewFolder();
            HostRun other = HostRun.Run("parse", HostRun.Write(folder, "layout.xml", "<LinearLayout><string name=\"a\">A</string></LinearLayout>"));
            HostRun apostrophe = HostRun.Run("parse", HostRun.Write(folder, "strings.xml",
                "<resources>\n  <string name=\"bad\">Don't</string>\n  <string name=\"good\">Do</string>\n</resources>"));

            Assert.Equal(1, other.ExitCode);
            Assert.Contains("Error: The root element is not <resources>.", other.Host.AppTools.Messages);
            Assert.Equal(0, apostrophe.ExitCode);
            Assert.DoesNotContain("  bad\t", apostrophe.Output);
            Assert.Contains("  good\tDo", apostrophe.Output);
            // The warning counts lines from one, and the file still parses with exit code 0,
            // dropping only that value.
            Assert.Contains("Warning: The value \"Don't\" on line 2 holds an apostrophe without a backslash: it is skipped.", apostrophe.Host.AppTools.Messages);
        }

        [Fact]
        public void CheckTakesXmlFilesAndListRegistersTheResourceWithoutReading()
        {
            string folder = HostRun.NewFolder();
            Host host = HostRun.Start();
            Parser parser = HostRun.Component<Parser>(host, "DnAndroidParser.dll");
            string xml = HostRun.Write(folder, "a.xml", "not xml");
            string txt = HostRun.Write(folder, "a.txt", StringsXml);

            // Malformed content in a .xml file and valid content in a .txt file each get a
            // distinct non-zero code.
            Assert.Equal((long)0x800400AA, parser.ParseFile(xml, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), xml, enmParsingTypes.Check)));
            Assert.Equal((long)0x800400AC, parser.ParseFile(txt, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), txt, enmParsingTypes.Check)));
            CPAICustomFile list = new CPAICustomFile(host.CurrentProject(), xml, enmParsingTypes.List);
            // List succeeds on content that is not XML, because it registers the strings resource
            // without reading any tokens.
            Assert.Equal(0L, parser.ParseFile(xml, enmParsingTypes.List, list));
            Assert.Equal("strings", list.Resources[0].Name);
            Assert.Empty(list.Resources[0].Tokens);
            host.Stop();
        }
    }
}
