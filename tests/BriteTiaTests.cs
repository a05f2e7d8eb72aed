using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Backend.Tests.HostRun;

namespace Backend.Tests
{
    /// <summary>004: the HTML, help project and compiled help parser (with 010, 011, 013, 020,
    /// 026), run from the host stand-in.</summary>
    public class BriteTiaTests
    {
        private const string Page =
            "<!DOCTYPE html>\n" +
            "<html lang=\"en-US\">\n" +
            "<head>\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1252\">\n" +
            "<meta name=\"description\" content=\"A page about things\">\n" +
            "<title>Sample page</title>\n" +
            "<script type=\"text/javascript\">var msg = \"Hello\";</script>\n" +
            "</head>\n" +
            "<body>\n" +
            "<h1>Welcome</h1>\n" +
            "<!-- a comment -->\n" +
            "<p>This is <b>bold</b> and &copy; 2024&nbsp;Corp.</p>\n" +
            "</body>\n" +
            "</html>\n";

        /// <summary>A project folder that keeps one option of file on side (source or target):
        /// the host keeps file options in options.tsv, i for a number, s for text.</summary>
        private static string DataWithOption(string side, string file, string name, string kind, string value)
        {
            string data = HostRun.NewFolder();
            Write(data, "Project/options.tsv", side + "\t" + file + "\t" + name + "\t" + kind + "\t" + value + "\n");
            return data;
        }

        private static string DataWithMetaData(string file)
        {
            return DataWithOption("source", file, "ExtractMetaData", "i", "1");
        }

        /// <summary>A help project with contents, index and a page that links to a second page and
        /// shows a picture, which the project's files don't name.</summary>
        private static string WriteHelpProject(string folder)
        {
            Write(folder, "toc.hhc",
                "<HTML><BODY><UL>\n" +
                "\t<LI> <OBJECT type=\"text/sitemap\">\n\t\t<param name=\"Name\" value=\"Introduction\">\n\t\t<param name=\"Local\" value=\"html\\intro.htm\">\n\t\t</OBJECT>\n" +
                "\t<LI> <OBJECT type=\"text/sitemap\">\n\t\t<param name=\"Name\" value=\"Usage\">\n\t\t<param name=\"Local\" value=\"html\\usage.htm\">\n\t\t</OBJECT>\n" +
                "</UL></BODY></HTML>\n");
            Write(folder, "index.hhk",
                "<HTML><BODY><UL>\n" +
                "\t<LI> <OBJECT type=\"text/sitemap\">\n\t\t<param name=\"Name\" value=\"starting\">\n\t\t<param name=\"Local\" value=\"html\\intro.htm\">\n\t\t</OBJECT>\n" +
                "</UL></BODY></HTML>\n");
            Write(folder, "html\\intro.htm",
                "<html lang=\"en-US\"><head><title>Introduction</title></head>\n" +
                "<body><h1>Welcome</h1><p>See <a href=\"usage.htm\">usage</a>.</p><img src=\"pic.png\" alt=\"A picture\"></body></html>\n");
            Write(folder, "html\\usage.htm",
                "<html><head><title>Usage</title></head><body><p>Use it well.</p></body></html>\n");
            File.WriteAllBytes(Path.Combine(folder, "html", "pic.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            return Write(folder, "help.hhp",
                "[OPTIONS]\nCompiled file=help.chm\nContents file=toc.hhc\nDefault topic=html\\intro.htm\nIndex file=index.hhk\nTitle=Sample Help\n\n" +
                "[WINDOWS]\nmain=\"Sample Help Window\",\"toc.hhc\",\"index.hhk\",\"html\\intro.htm\",\"html\\intro.htm\",,,,,0x23520,,0x387e,,,,,,,,0\n\n" +
                "[FILES]\nhtml\\intro.htm\n");
        }

        /// <summary>A help project (in code page 1252) whose contents entry holds an entity, whose
        /// index entry names its page's title, and whose page links a page that links another.</summary>
        private static string WriteLinkedHelpProject(string folder)
        {
            Write(folder, "toc.hhc", "<UL><LI> <OBJECT type=\"text/sitemap\">\n<param name=\"Name\" value=\"Q&amp;A\">\n</OBJECT></UL>\n");
            Write(folder, "index.hhk", "<UL><LI> <OBJECT type=\"text/sitemap\">\n<param name=\"Name\" value=\"start\">\n" +
                "<param name=\"Name\" value=\"Page A\">\n<param name=\"Local\" value=\"a.htm\">\n</OBJECT></UL>\n");
            Write(folder, "a.htm", "<html><head><title>Page A</title></head>\n<body><p>See <a href=\"c.htm\">c</a>.</p><img src=\"LOGO.GIF\"></body></html>\n");
            Write(folder, "c.htm", "<html><body><p>See <a href=\"d.htm\">d</a>.</p></body></html>\n");
            Write(folder, "d.htm", "<html><body><p>Deep.</p></body></html>\n");
            Write(folder, "LOGO.GIF", "GIF89a");
            string project = Path.Combine(folder, "help.hhp");
            File.WriteAllText(project, "[OPTIONS]\nCompiled file=help.chm\nContents file=toc.hhc\nIndex file=index.hhk\nTitle=Hilfe\n\n" +
                "[WINDOWS]\nmain=\"Hilfe für Benutzer\",\"toc.hhc\",\"index.hhk\",\"a.htm\",\"a.htm\",,,,,0x23520,,0x387e,,,,,,,,0\n\n" +
                "[FILES]\na.htm\n", Encoding.GetEncoding(1252));
            return project;
        }

        /// <summary>The help project (or the given one) compiled with chmcmd (Debian's fp-utils).</summary>
        private static string WriteCompiledHelp(string folder, string project = null)
        {
            project = project ?? WriteHelpProject(Path.Combine(folder, "project"));
            ProcessStartInfo start = new ProcessStartInfo("chmcmd", "help.hhp");
            start.WorkingDirectory = Path.GetDirectoryName(project);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
            string chm = Path.Combine(folder, "help.chm");
            File.Move(Path.Combine(folder, "project", "help.chm"), chm);
            return chm;
        }

        [Fact]
        public void ParsePageListsTextSegmentsMetaDataAndScripts()
        {
            string file = Write(HostRun.NewFolder(), "page.htm", Page);
            HostRun run = HostRun.RunIn(DataWithMetaData(file), "parse", file);

            Assert.Equal(0, run.ExitCode);
            string output = Lines(run);
            Assert.Contains("resource Html.MetaData \"MetaData\"\n  MetaData#1\tA page about things\n", output);
            Assert.Contains("resource Html.Document \"doc\"\n", output);
            Assert.Contains("  doc#1\tSample page\n    SegmentType = title\n    Index: 0\n", output);
            Assert.Contains("  doc#2\tWelcome\n    SegmentType = h1\n", output);
            Assert.Contains("  doc#3\tThis is <b>bold</b> and \u00a9 2024&nbsp;Corp.\n    SegmentType = p\n", output);
            Assert.DoesNotContain("a comment", output);
            Assert.Contains("resource JavaScript \"Script.1\"", output);
        }

        [Fact]
        public void ParsePageWithUnquotedCharsetBeforeTheClosingBracket()
        {
            string file = Write(HostRun.NewFolder(), "page.htm",
                "<html><head>\n<meta http-equiv=Content-Type content=text/html;charset=windows-1252>\n</head><body><h1>Welcome</h1></body></html>\n");
            HostRun run = HostRun.Run("parse", file);

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("\tWelcome\n", Lines(run));
        }

        [Fact]
        public void GenerateWritesTranslationsMetaDataLanguageDirectionAndCodePage()
        {
            string folder = HostRun.NewFolder();
            string file = Write(folder, "page.htm", Page);
            string tsv = Write(folder, "ar.tsv", "doc#2\tمرحبا\nMetaData#1\tصفحة\n");
            string target = Path.Combine(folder, "out", "page.htm");

            HostRun run = HostRun.RunIn(DataWithMetaData(file), "--target", "ar-SA", "generate", file, target, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            string page = File.ReadAllText(target, Encoding.UTF8);
            Assert.Contains("<html lang=\"ar-SA\" dir=\"rtl\">", page);
            Assert.Contains("charset=utf-8\"", page);
            Assert.Contains("<meta name=\"description\" content=\"صفحة\">", page);
            Assert.Contains("<h1>مرحبا</h1>", page);
            Assert.Contains("<title>Sample page</title>", page);
            Assert.Contains("<!-- a comment -->", page);
        }

        [Fact]
        public void Utf8PageKeepsSegmentsScriptsAndWritesMetaDataAndEveryLang()
        {
            string folder = HostRun.NewFolder();
            string file = Write(folder, "page.htm",
                "<html><head><meta charset=\"utf-8\"><meta name=\"description\" content=\"A help page\">" +
                "<script>var msg = \"Hello\";</script><script src=\"lib.js\"></script></head>\n" +
                "<body><div lang=\"en-US\"><div xml:lang=\"en-US\" lang=\"en-US\"><div xml:lang=\"en-US\" lang=\"en-US\"><p>Choose <asp:RadioButton id=\"a\"/> or <asp:CheckBox id=\"b\"/> now.</p></div></div></div>\n" +
                "<p>Press \nX\nto close the window.</p></body></html>\n");
            string target = Path.Combine(folder, "out", "page.htm");

            string output = Lines(HostRun.RunIn(DataWithMetaData(file), "parse", file));
            HostRun run = HostRun.RunIn(DataWithMetaData(file), "generate", file, target, "--translations",
                Write(folder, "de.tsv", "MetaData#1\tEine Hilfeseite\n"));

            Assert.Contains("\tChoose <asp:RadioButton id=\"a\"/> or <asp:CheckBox id=\"b\"/> now.\n", output);
            Assert.Contains("\tPress X to close the window.\n", output);
            Assert.Contains("resource JavaScript \"Script.1\"", output);
            Assert.DoesNotContain("Script.2", output);
            Assert.Equal(0, run.ExitCode);
            string page = File.ReadAllText(target);
            Assert.Contains("<meta name=\"description\" content=\"Eine Hilfeseite\">", page);
            Assert.Contains("<div lang=\"de-DE\"><div xml:lang=\"de-DE\" lang=\"de-DE\"><div xml:lang=\"de-DE\" lang=\"de-DE\">", page);
        }

        [Fact]
        public void MissingSourceFailsWithItsErrorText()
        {
            HostRun run = HostRun.Run("parse", Path.Combine(HostRun.NewFolder(), "gone.htm"));

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("error 0x8004012D: Source file not found in '{0}'.", run.Output);
        }

        [Fact]
        public void ResourceDisplaysGiveTheKeptSourceFile()
        {
            string file = Write(HostRun.NewFolder(), "page.htm", Page);
            HostRun run = HostRun.Run("parse", file);

            string output = Lines(run);
            Assert.Contains("display 2 Translation \"Translation\" of \"doc\": type 0x100000, flags 0x100000\n", output);
            Assert.Contains("display 1 Source \"Source\" of \"doc\": type 0x100000, flags 0x700000\n", output);
            Assert.Contains("display 3 Source Text \"Source-text\" of \"doc\": type 0x300000, flags 0x500000\n", output);
            int data = output.IndexOf("  data ", output.IndexOf("display 1 Source")) + 7;
            string kept = output.Substring(data, output.IndexOf('\n', data) - data);
            Assert.Equal(Page, File.ReadAllText(kept));
        }

        [Fact]
        public void ParseHelpProjectListsProjectContentsIndexPagesAndReferencedFiles()
        {
            string project = WriteHelpProject(HostRun.NewFolder());
            HostRun run = HostRun.Run("parse", project);

            Assert.Equal(0, run.ExitCode);
            string output = Lines(run);
            Assert.Contains("resource Data \"help.hhp\"\n  Options.Title\tSample Help\n  Window.main.Caption\tSample Help Window\n", output);
            Assert.Contains("resource Data \"toc.hhc\"\n  toc.hhc#1\tIntroduction\n", output);
            Assert.Contains("  toc.hhc#2\tUsage\n", output);
            Assert.Contains("resource Data \"index.hhk\"\n  index.hhk#1\tstarting\n", output);
            Assert.Contains("  html\\intro.htm#2\tWelcome\n", output);
            // usage.htm and the picture are not in [FILES]: the parser follows the page's links
            Assert.Contains("  html\\usage.htm#2\tUse it well.\n", output);
            Assert.Contains("resource 234 \"html\\pic.png\"", output);
        }

        [Fact]
        public void GenerateHelpProjectWritesTheTranslatedProjectIntoTheTargetFolder()
        {
            string folder = HostRun.NewFolder();
            string project = WriteHelpProject(Path.Combine(folder, "src"));
            string tsv = Write(folder, "de.tsv", "Options.Title\tBeispielhilfe\nWindow.main.Caption\tHilfefenster\n" +
                "toc.hhc#1\tEinführung\nindex.hhk#1\tanfangen\nhtml\\intro.htm#2\tWillkommen\nhtml\\usage.htm#2\tGut nutzen.\n");
            string target = Path.Combine(folder, "de", "help.hhp");
            Write(folder, "src/extra/sub/b.css", "p {}");
            string data = DataWithOption("source", project, "AdditionalFiles", "s", "extra\\\\*.css:recursive=1\\n");

            HostRun run = HostRun.RunIn(data, "generate", project, target, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            string hhp = File.ReadAllText(target);
            Assert.Contains("Title=Beispielhilfe", hhp);
            Assert.Contains("main=\"Hilfefenster\",\"toc.hhc\"", hhp);
            Assert.Contains("<param name=\"Name\" value=\"Einführung\">", File.ReadAllText(Path.Combine(folder, "de", "toc.hhc")));
            Assert.Contains("<param name=\"Name\" value=\"anfangen\">", File.ReadAllText(Path.Combine(folder, "de", "index.hhk")));
            Assert.Contains("<html lang=\"de-DE\"><head><title>Introduction</title></head>\n<body><h1>Willkommen</h1>",
                File.ReadAllText(Path.Combine(folder, "de", "html", "intro.htm")));
            Assert.Contains("<p>Gut nutzen.</p>", File.ReadAllText(Path.Combine(folder, "de", "html", "usage.htm")));
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, File.ReadAllBytes(Path.Combine(folder, "de", "html", "pic.png")));
            // an additional file of the options, found in a subfolder
            Assert.Equal("p {}", File.ReadAllText(Path.Combine(folder, "de", "extra", "sub", "b.css")));
            // generated again while a reader holds the contents file: it is compared, not refused
            using (new FileStream(Path.Combine(folder, "de", "toc.hhc"), FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal(0, HostRun.RunIn(data, "generate", project, target, "--translations", tsv).ExitCode);
        }

        [Fact]
        public void GenerateHelpProjectTranslatesALanguageTableWithAComment()
        {
            string folder = HostRun.NewFolder();
            string project = WriteHelpProject(Path.Combine(folder, "src"));
            File.AppendAllText(project, "words.lng\n");
            Write(folder, "src/words.lng", "<?xml version=\"1.0\"?>\n<configuration><section name=\"Menu\"><!-- file menu -->" +
                "<entry name=\"Open\" value=\"Open\"/></section></configuration>");

            HostRun run = HostRun.Run("generate", project, Path.Combine(folder, "de", "help.hhp"), "--translations", Write(folder, "de.tsv", "Menu.Open\tÖffnen\n"));

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("value=\"Öffnen\"", File.ReadAllText(Path.Combine(folder, "de", "words.lng")));
        }

        [Fact]
        public void GenerateHelpProjectWritesAStopWordListWithACommentBeforeItsRoot()
        {
            string folder = HostRun.NewFolder();
            string project = Write(folder, "src/help.hhp", "[OPTIONS]\nTitle=T\n\n[FILES]\nwords.stp\n");
            Write(folder, "src/words.stp", "<?xml version=\"1.0\"?>\n<!-- stop words -->\n<stopwordlist><word>the</word></stopwordlist>\n");
            string data = DataWithOption("source", project, "FileHandling", "s", "*.stp=0\\n");

            HostRun run = HostRun.RunIn(data, "generate", project, Path.Combine(folder, "de", "help.hhp"), "--translations", Write(folder, "de.tsv", ""));

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("<word>the</word>", File.ReadAllText(Path.Combine(folder, "de", "words.stp")));
        }

        [Fact]
        public void GenerateHelpProjectIntoItsOwnFolderIsRefused()
        {
            string folder = HostRun.NewFolder();
            string project = WriteHelpProject(folder);
            string tsv = Write(folder, "de.tsv", "");

            HostRun run = HostRun.Run("generate", project, Path.Combine(folder, "de.hhp"), "--translations", tsv);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("error 0x8004012F: All source files must have the same target folder in '{0}'.", run.Output);
        }

        [Fact]
        public void HelpProjectFollowsLinksToEveryDepthAndWritesContentsAndIndexEntries()
        {
            string folder = HostRun.NewFolder();
            string project = WriteLinkedHelpProject(Path.Combine(folder, "src"));
            string target = Path.Combine(folder, "de", "help.hhp");
            string tsv = Write(folder, "de.tsv", "a.htm#1\tSeite A\n");

            string output = Lines(HostRun.Run("parse", project));
            HostRun run = HostRun.Run("generate", project, target, "--translations", tsv);

            Assert.Contains("resource Data \"toc.hhc\"\n  toc.hhc#1\tQ&A\n", output);
            Assert.Contains("resource 234 \"LOGO.GIF\"", output);
            Assert.Contains("  d.htm#1\tDeep.\n", output);
            Assert.Equal(0, run.ExitCode);
            Assert.Contains("value=\"Q&amp;A\"", File.ReadAllText(Path.Combine(folder, "de", "toc.hhc")));
            // the index entry takes the title its target page gets in the same run
            Assert.Contains("value=\"Seite A\"", File.ReadAllText(Path.Combine(folder, "de", "index.hhk")));
            Assert.True(File.Exists(Path.Combine(folder, "de", "d.htm")));
        }

        [Fact]
        public void HelpProjectFollowsALinkBesideAnAttributeWithoutAValue()
        {
            string folder = HostRun.NewFolder();
            Write(folder, "a.htm", "<html><body><p><a download href=\"b.htm\">b</a></p></body></html>\n");
            Write(folder, "b.htm", "<html><body><p>Bee.</p></body></html>\n");
            string project = Write(folder, "help.hhp", "[OPTIONS]\nTitle=T\n\n[FILES]\na.htm\n");

            Assert.Contains("  b.htm#1\tBee.\n", Lines(HostRun.Run("parse", project)));
        }

        [Fact]
        public void ParseCompiledHelpUnpacksItAndListsItsProject()
        {
            string chm = WriteCompiledHelp(HostRun.NewFolder());
            HostRun run = HostRun.Run("parse", chm);

            Assert.Equal(0, run.ExitCode);
            string output = Lines(run);
            // the project is made from the help file's system data
            Assert.Contains("resource Data \"help.hhp\"\n  Options.Title\tSample Help\n  Window.main.Caption\tSample Help Window\n", output);
            Assert.Contains("resource Data \"toc.hhc\"\n  toc.hhc#1\tIntroduction\n", output);
            Assert.Contains("  html\\intro.htm#2\tWelcome\n", output);
            Assert.Contains("  html\\usage.htm#2\tUse it well.\n", output);
            Assert.Contains("resource 234 \"html\\pic.png\"", output);
        }

        [Fact]
        public void CompiledHelpReadsWindowCaptionsInTheCodePageOfItsTitle()
        {
            string folder = HostRun.NewFolder();
            string chm = WriteCompiledHelp(folder, WriteLinkedHelpProject(Path.Combine(folder, "project")));

            Assert.Contains("  Window.main.Caption\tHilfe für Benutzer\n", Lines(HostRun.Run("parse", chm)));
        }

        [Fact]
        public void GenerateCompiledHelpCompilesTheTranslatedProject()
        {
            string folder = HostRun.NewFolder();
            string chm = WriteCompiledHelp(folder);
            string tsv = Write(folder, "de.tsv", "Options.Title\tKatzenpflege für alle\nhtml\\intro.htm#2\tWillkommen\n");
            string target = Path.Combine(folder, "de", "help.chm");
            Directory.CreateDirectory(Path.GetDirectoryName(target));

            HostRun run = HostRun.Run("generate", chm, target, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            HostRun again = HostRun.Run("parse", target);
            Assert.Contains("  Options.Title\tKatzenpflege für alle\n", Lines(again));
            Assert.Contains("  html\\intro.htm#2\tWillkommen\n", Lines(again));
        }

        [Fact]
        public void GenerateCompiledHelpWithoutCompilingWritesAnEmptyHelpFile()
        {
            string folder = HostRun.NewFolder();
            string chm = WriteCompiledHelp(folder);
            string tsv = Write(folder, "de.tsv", "");
            string target = Path.Combine(folder, "de", "help.chm");
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            string data = DataWithOption("target", chm, "CHMOptions", "s", "TargetFileMode=0\\nCompileCHM=0\\n");

            HostRun run = HostRun.RunIn(data, "generate", chm, target, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            Assert.Equal("ITSF", Encoding.ASCII.GetString(File.ReadAllBytes(target), 0, 4));
            HostRun again = HostRun.Run("parse", target);
            Assert.Equal(0, again.ExitCode);
            Assert.DoesNotContain("intro.htm", again.Output);
        }

        [Fact]
        public void TagAndUntagRestoreTheString()
        {
            const string text = "<p>A <b>bold</b>&nbsp;move</p>";
            HostRun tagged = HostRun.Run("tag", text, "--mode", "1");
            string tags = tagged.Output.Trim().Substring("HTML Parser: ".Length);
            Assert.Equal("\\u0002s0100c \\u0004x:=<p\\u0004x:=>\\u0003A \\u0002s0200c \\u0004x:=<b\\u0004x:=>\\u0003bold" +
                "\\u0002e0000n \\u0004x:=</b\\u0004x:=>\\u0003\\u0002p0300c \\u0004x:=&nbsp;\\u0003move" +
                "\\u0002e0000n \\u0004x:=</p\\u0004x:=>\\u0003", tags);

            HostRun untagged = HostRun.Run("untag", tags, "--mode", "1");
            Assert.Equal("HTML Parser: " + text, untagged.Output.Trim());
        }

        [Theory]
        [InlineData("A <input type=\"checkbox\" checked> B", "A <input type=\"checkbox\" checked> B")]
        [InlineData("<font size=2 color=red>x</font>", "<font size=\"2\" color=\"red\">x</font>")]
        [InlineData("Choose File > Open", "Choose File &gt; Open")]
        [InlineData("A <hr size=1> <a href=x>y</a>", "A <hr size=\"1\"> <a href=\"x\">y</a>")]
        [InlineData("<!DOCTYPE html><!-- don't > move --> x", "<!DOCTYPE html><!-- don't > move --> x")]
        [InlineData("Tom & Jerry <b>x</b>; y", "Tom &amp; Jerry <b>x</b>; y")]
        public void TagAndUntagKeepAttributesAndTextAsTheyAre(string text, string back)
        {
            string tags = HostRun.Run("tag", text, "--mode", "1").Output.Trim().Substring("HTML Parser: ".Length);
            Assert.Equal("HTML Parser: " + back, HostRun.Run("untag", tags, "--mode", "1").Output.Trim());
        }

        [Fact]
        public void TagWithoutModeKeepsTheStringButTheTargetDisplayTagsAHardSpace()
        {
            HostRun plain = HostRun.Run("tag", "<b>x</b>&nbsp;y");
            Assert.Equal("HTML Parser: <b>x</b>&nbsp;y", plain.Output.Trim());

            HostRun display = HostRun.Run("tag", "x&nbsp;y", "--reason", "PAIA_TAGREASONS_TARGET_DISPLAY");
            Assert.Equal("HTML Parser: x\u00a0y", display.Output.Trim());
            HostRun back = HostRun.Run("untag", "x\u00a0y", "--reason", "PAIA_TAGREASONS_TARGET_DISPLAY");
            Assert.Equal("HTML Parser: x&nbsp;y", back.Output.Trim());
        }

        [Fact]
        public void HtmlResourceOfAnotherFileIsScannedAndGenerated()
        {
            string folder = HostRun.NewFolder();
            string file = Write(folder, "res.htm", "<html lang=\"en-US\"><body><p>Press <i>OK</i>.</p><script>go();</script></body></html>");
            string tsv = Write(folder, "de.tsv", "res.htm#1\tDrücken Sie <i>OK</i>.\n");
            string target = Path.Combine(folder, "res.de.htm");

            // the target language of the resource list (one no file job of this process has)
            HostRun run = HostRun.Run("--target", "it-IT", "resource", "HTML", file, target, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            string output = Lines(run);
            Assert.Contains("resource HTML \"res.htm\"\n  RSCP_Scanned = 1\n", output);
            Assert.Contains("  res.htm#1\tPress <i>OK</i>.\n", output);
            Assert.Contains("resource JavaScript \"Script.1\"\n  Icon = HTML Parser:js\n", output);
            // the displays of a resource in another file show its page from a temporary file
            Assert.Contains("display 1 Source \"Source\" of \"res.htm\": type 0x100000, flags 0x700000\n  data ", output);
            Assert.Contains("common tag bold: \"\\u0002p0000cb>\\u0004x:<b>\\u0003\" \"\\u0002p0000c<b\\u0004x:</b>\\u0003\"\n", output);
            Assert.Contains("common tag non-breaking space: \"\\u0002p0000cnbsp\\u0004x:&nbsp;\\u0003\" \"\"\n", output);
            Assert.Equal("<html lang=\"it-IT\"><body><p>Drücken Sie <i>OK</i>.</p><script>go();</script></body></html>",
                File.ReadAllText(target, Encoding.UTF8));
        }

        [Fact]
        public void ResourceThatIsNoHtmlIsNotTaken()
        {
            string file = Write(HostRun.NewFolder(), "data.txt", "plain text");
            Assert.Throws<PassHost.UsageException>(() => HostRun.Run("resource", "HTML", file));
            string html = Write(HostRun.NewFolder(), "a.htm", "<p>x</p>");
            Assert.Throws<PassHost.UsageException>(() => HostRun.Run("resource", "RCDATA", html));
        }

        // The options dialogs: each step acts on the next dialog that opens, in order.


        private static void ClickOK(Form form)
        {
            ((Button)form.AcceptButton).PerformClick();
        }

        /// <summary>Runs a host command on a thread of its own while a timer works the dialogs it
        /// opens.</summary>
        private static HostRun RunWithDialogs(string data, string[] args, params Action<Form>[] steps)
        {
            HostRun run = null;
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                int next = 0;
                Form last = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    Form form = System.Linq.Enumerable.LastOrDefault(OpenForms());
                    if (form == null || form == last || !form.Visible || next >= steps.Length)
                        return;
                    last = form;
                    // from the message loop, not the tick: a step may open the next dialog
                    Action<Form> step = steps[next++];
                    form.BeginInvoke((MethodInvoker)(() => step(form)));
                };
                timer.Start();
                try
                {
                    run = HostRun.RunIn(data, args);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the dialog was not closed");
            if (error != null)
                throw error;
            return run;
        }

        [Fact]
        public void SourceOptionsDialogStoresTheCommentAndMetaDataChoices()
        {
            string file = Write(HostRun.NewFolder(), "page.htm", Page);
            HostRun run = RunWithDialogs(HostRun.NewFolder(), new[] { "options", file }, form =>
            {
                Assert.Empty(form.Controls.Find("listFiles", true));
                Find<CheckBox>(form, "chkExtractMetaData").Checked = true;
                ClickOK(form);
            });

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("IgnoreComments = 0\n", Lines(run));
            Assert.Contains("ExtractMetaData = 1\n", Lines(run));
        }

        [Fact]
        public void CompiledHelpSourceOptionsStoreProjectModeTargetDefaultsAndFileHandling()
        {
            string chm = Write(HostRun.NewFolder(), "help.chm", "");
            HostRun run = RunWithDialogs(HostRun.NewFolder(), new[] { "options", chm }, form =>
            {
                Find<RadioButton>(form, "ctlMode0").Checked = true;
                Find<TextBox>(form, "edtProjectFile").Text = "help\\help.hhp";
                Find<RadioButton>(form, "ctlTarget1").Checked = true;
                Find<CheckBox>(form, "ctlCompileCHM").Checked = false;
                foreach (Control list in form.Controls.Find("listFiles", true))
                {
                    list.Parent.GetType().GetMethod("btnAdd_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(list.Parent, new object[] { null, null });
                }
                ClickOK(form);
            }, rule =>
            {
                Find<TextBox>(rule, "edtFiles").Text = "*.css;*.js";
                Find<RadioButton>(rule, "ctlMode3").Checked = true;
                ClickOK(rule);
            }, additional =>
            {
                Find<TextBox>(additional, "edtFiles").Text = "extra\\*.txt";
                Find<CheckBox>(additional, "chkSubFolders").Checked = true;
                Find<RadioButton>(additional, "ctlMode0").Checked = true;
                Find<TextBox>(additional, "edtResType").Text = "TEXTS";
                ClickOK(additional);
            });

            Assert.Equal(0, run.ExitCode);
            string output = Lines(run);
            Assert.Contains("CHMOptions = PrjMode=0\\nTargetFileMode=1\\nTargetFileFolder=\\nCompileCHM=0\\nProjectFile=help\\\\help.hhp\\n\n", output);
            Assert.Contains("FileHandling = *.png;*.jpg;*.jpeg;*.gif=0:#234\\n*.css;*.js=3\\n\n", output);
            Assert.Contains("AdditionalFiles = extra\\\\*.txt:recursive=0:TEXTS\\n\n", output);
        }

        [Fact]
        public void CompiledHelpTargetOptionsStoreTheirOwnChoices()
        {
            string chm = Write(HostRun.NewFolder(), "help.chm", "");
            // the source's options, in their own format, are not the target's
            HostRun run = RunWithDialogs(DataWithOption("source", chm, "CHMOptions", "s", "PrjMode=0\\nTargetFileMode=1\\n"), new[] { "options", chm, "target" }, form =>
            {
                Assert.True(Find<CheckBox>(form, "chkSourceOptions").Checked);
                Find<CheckBox>(form, "chkSourceOptions").Checked = false;
                Find<RadioButton>(form, "ctlTarget2").Checked = true;
                Find<TextBox>(form, "edtStore").Text = "chm";
                ClickOK(form);
            });

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("CHMOptions = TargetFileMode=2\\nTargetFileFolder=chm\\nCompileCHM=1\\n\n", Lines(run));
        }

        [Fact]
        public void HelpProjectWithAMissingContentsFileFailsWithTheBridgesCode()
        {
            string folder = HostRun.NewFolder();
            string project = WriteHelpProject(folder);
            File.Delete(Path.Combine(folder, "toc.hhc"));
            HostRun run = HostRun.Run("parse", project);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("error 0x80040068", run.Output);
            Assert.Contains(run.Host.AppTools.Messages, m => m.Contains("Method='ParseFile'") && m.Contains("toc.hhc"));
        }
    }
}
