/*
 * Tests that run the JSON, RESJSON and ARB parser through the host's parse, generate, options and
 * setup commands, then read back the printed output, the written files and the logged messages.
 * Each run gets new temporary folders from HostRun, so the files and settings of one test do not
 * reach another. Where a stored setting matters, two runs share one data folder. Dialogs are
 * answered by a Windows Forms timer that finds the form, sets its controls and presses btnOk. A
 * few tests start the host directly to call the Parser component.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using PassHost;
using Xunit;
using static Backend.Tests.HostRun;

namespace Backend.Tests
{
    /// <summary>005: the JSON / RESJSON / ARB parser, its dialogs and data, run from the host stand-in.</summary>
    public class JsonParserTests
    {
        /// <summary>
        /// Holds a // comment, a nested object, an array and a number. The parse test expects one
        /// resource per object, the array under menu\items and no entry for the number.
        /// </summary>
        private const string Json =
            "{\n" +
            "  // The greeting\n" +
            "  \"greeting\": \"Hello\",\n" +
            "  \"menu\": {\n" +
            "    \"file\": \"File\",\n" +
            "    \"items\": [\"Open\", \"Save\"]\n" +
            "  },\n" +
            "  \"count\": 3\n" +
            "}\n";

        /// <summary>
        /// Keys starting with an underscore carry the comment and source text of the key they name,
        /// and the files value is plural forms written with single quotes.
        /// </summary>
        private const string Resjson =
            "{\n" +
            "  // App strings\n" +
            "  \"greeting\": \"Hello\",\n" +
            "  \"_greeting.comment\": \"Shown first, don't cut/shorten\",\n" +
            "  \"_greeting.source\": \"Hello!\",\n" +
            "  \"files\": \"{'one': '{0} file', 'other': '{0} files'}\"\n" +
            "}\n";

        private const string Arb =
            "{\n" +
            "  \"@@locale\": \"en\",\n" +
            "  \"title\": \"My app\",\n" +
            "  \"@title\": {\n" +
            "    \"description\": \"The app's title\",\n" +
            "    \"type\": \"text\"\n" +
            "  },\n" +
            "  \"empty\": \"\"\n" +
            "}\n";

        /// <summary>Parses text as a file named name, which must succeed.</summary>
        private static HostRun Parse(string name, string text)
        {
            // The text is written into a new folder of its own and passed as the only argument to
            // parse.
            HostRun run = HostRun.Run("parse", Write(HostRun.NewFolder(), name, text));
            Assert.Equal(0, run.ExitCode);
            return run;
        }

        /// <summary>Generates file into folder/out with the translations, in the host's data folder data.</summary>
        private static HostRun Generate(string data, string file, string translations, string target = "de-DE")
        {
            // The translations file and the out folder sit beside the source file; the tests read
            // the result back from out, then the target code, then the file name.
            string folder = Path.GetDirectoryName(file);
            string tsv = Write(folder, "translations.tsv", translations);
            string output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);
            // --target sets the language code that names the output folder; data is passed through
            // so this run sees settings an earlier run stored there.
            return HostRun.RunIn(data, "--target", target, "generate", file, output, "--translations", tsv);
        }

        /// <summary>Runs the host while a timer drives the first open form named formName: set
        /// changes its controls, then OK is pressed.</summary>
        private static HostRun RunWithDialog(string formName, Action<Form> set, string data, params string[] args)
        {
            // Tells, once the run returns, whether the timer ever found the form.
            bool shown = false;
            // A Windows Forms Timer ticks through the thread's message loop, which keeps running
            // while the host shows its dialog, so the handler acts while the run is still inside
            // Host.Run.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in OpenForms())
                    {
                        // Forms of other types, and the wanted form before it is visible, are
                        // skipped, so controls are set only once the dialog is up.
                        if (form.GetType().Name != formName || !form.Visible)
                            continue;
                        // Stopping first keeps a later tick from handling the same form again
                        // while set or the click is still running.
                        timer.Stop();
                        shown = true;
                        set(form);
                        ((Button)form.Controls.Find("btnOk", true)[0]).PerformClick();
                        return;
                    }
                };
                timer.Start();
                HostRun run = HostRun.RunIn(data, args);
                // Without this check, a run that never showed the dialog would pass on its exit
                // code alone.
                Assert.True(shown, formName + " was not shown");
                return run;
            }
        }

        /// <summary>
        /// Ticks the check box with this name anywhere below form.
        /// </summary>
        private static void Check(Form form, string name)
        {
            ((CheckBox)form.Controls.Find(name, true)[0]).Checked = true;
        }

        [Fact]
        public void ParseJsonGivesOneResourcePerObjectWithCommentsPositionsAndTheSourceDisplay()
        {
            HostRun run = Parse("app.json", Json);
            string output = Lines(run);
            // The expected block shows the resource header and its properties, then the entry as
            // key, tab and value, then its comment and position properties. Length 5 is the length
            // of Hello.
            Assert.Contains("resource Json.Root \"strings\"\n  SearchRuleEnabled = 1\n  Icon = JSON Parser:JsonIcon\n" +
                "  greeting\tHello\n    comment:  The greeting\n    Length = 5\n    Line = 2\n    Column = 15\n", output);
            Assert.Contains("resource Json.Root \"menu\\strings\"", output);
            Assert.Contains("resource Json.Root \"menu\\items\\strings\"", output);
            // Array elements are keyed by the array name and a number starting at 1: Save, the
            // second element, is items.2.
            Assert.Contains("  items.2\tSave\n", output);
            // The number 3 is not a string, so count gives no entry.
            Assert.DoesNotContain("count", output);
            // Position properties are hidden from the user; the display reads them.
            Assert.Contains("property Line: prompt \"Line\", type 100, flags 0x1000", output);
            // The Source display on the strings resource lists each entry with its line:column and
            // length.
            Assert.Contains("display 1 Source \"Source\" of \"strings\": type 0x3000, flags 0x3000", output);
            Assert.Contains("  greeting at 2:15, length 5", output);
            // The first word after "  data " in the output is a file path, and that file's text
            // must equal the source exactly.
            string data = output.Split(new[] { "  data " }, StringSplitOptions.None)[1].Split(' ')[0];
            Assert.Equal(Json, File.ReadAllText(data));
        }

        [Fact]
        public void ParseResjsonTakesCommentsAndSourcesAndSplitsPluralsByTheSourceLanguage()
        {
            HostRun run = Parse("app.resjson", Resjson);
            string output = Lines(run);
            // _greeting.comment and _greeting.source become greeting's comment and Source and give
            // no entries of their own.
            Assert.Contains("  greeting\tHello\n    comment: Shown first, don't cut/shorten\n    Source = Hello!\n", output);
            Assert.Contains("  files.one\t{0} file\n", output);
            Assert.Contains("  files.other\t{0} files\n", output);
            // few is listed empty although the file has no few form, so the forms are not taken
            // from the file alone.
            Assert.Contains("  files.few\t\n", output);
            Assert.DoesNotContain("_greeting", output);
            Assert.Contains("property Source: prompt \"Source\", type 100, flags 0x2", output);
        }

        [Fact]
        public void ParseArbTurnsMetadataIntoReadOnlyPropertiesAndTheDescriptionIntoTheComment()
        {
            HostRun run = Parse("app.arb", Arb);
            string output = Lines(run);
            // @@locale comes out locked and read-only. @title's description becomes the comment
            // and, like type, also a property of its own.
            Assert.Contains("resource Arb.Document \"doc\"\n  Icon = JSON Parser:ArbIcon\n  @@locale\ten\n    Locked: 1\n    ReadOnly: 1\n  title\tMy app\n" +
                "    comment: The app's title\n    description = The app's title\n    type = text\n    Length = 6\n    Line = 2\n", output);
            Assert.Contains("  empty\t\n", output);
            Assert.Contains("property type: prompt \"type\", type 100, flags 0x2", output);
            // Tokens[0] is @@locale; its flags are checked on the token itself, not only in the
            // printed output.
            CPAIToken locale = run.Host.Project.Files[0].Resources[0].Tokens[0];
            Assert.Equal(1, locale.GetProperty(enmTokenProperties.IdfLocked));
            Assert.Equal(1, locale.GetProperty(enmTokenProperties.ReadOnly));
        }

        [Fact]
        public void ParseKeepsSlashesInCommentsEndsStringsAfterEscapedBackslashesAndPlacesDottedKeys()
        {
            // In the file, path's value ends with an escaped backslash just before its closing
            // quote, so url is only read right if that quote still ends the string. The // inside
            // the comment and the URL stays as text.
            string json = Lines(Parse("paths.json", "{\n  // See https://x.org/a\n  \"path\": \"C:\\\\Temp\\\\\",\n  \"url\": \"http://x.org/a\"\n}\n"));
            Assert.Contains("    comment:  See https://x.org/a\n", json);
            Assert.Contains("  url\thttp://x.org/a\n", json);
            // A key containing a dot is placed as one key, with the position printed for it as a
            // whole.
            Assert.Contains("  Greeting.Text at 1:20, length 5", Lines(Parse("dots.resjson", "{\n  \"Greeting.Text\": \"Hello\"\n}\n")));
        }

        [Fact]
        public void ParsePlacesValuesAndKeysWithLowercaseUnicodeEscapes()
        {
            // The output shows the decoded characters, while length 9 is that of Caf plus the
            // six-character escape as written in the file, not the four decoded characters.
            string json = Lines(Parse("escapes.json", "{\n  \"k\\u00e9y\": \"Caf\\u00e9\"\n}\n"));
            Assert.Contains("  k\u00e9y\tCaf\u00e9\n", json);
            Assert.Contains("  k\u00e9y at 1:15, length 9", json);
        }

        [Fact]
        public void ParsePutsApostrophesAndSolidiBackInSourcesAndPlaceholderExamplesAndPlacesValuesAfterKeysHoldingThem()
        {
            // An apostrophe and a slash in a _source value, and a slash in a key, must neither
            // change the stored text nor shift the placed position.
            string resjson = Lines(Parse("keys.resjson", "{\n  \"a\": \"A\",\n  \"_a.source\": \"Don't/go\",\n  \"menu/open\": \"Open\"\n}\n"));
            Assert.Contains("    Source = Don't/go\n", resjson);
            Assert.Contains("  menu/open at 3:16, length 4", resjson);
            // The same holds for a placeholder example inside ARB metadata.
            Assert.Contains("example: Bob's/x", Lines(Parse("keys.arb", "{\n  \"a\": \"Hi {n}\",\n  \"@a\": {\"placeholders\": {\"n\": {\"example\": \"Bob's/x\"}}}\n}\n")));
        }

        [Fact]
        public void ParseResjsonKeepsEscapedApostrophesInValuesAndPluralForms()
        {
            // \' is an escape in this text; the plain value and the one form inside the
            // single-quoted plural syntax must both show a plain apostrophe.
            string resjson = Lines(Parse("apostrophes.resjson", "{\n  \"b\": \"I can\\'t\",\n  \"f\": \"{'one': 'I don\\'t', 'other': 'x'}\"\n}\n"));
            Assert.Contains("  b\tI can't\n", resjson);
            Assert.Contains("  f.one\tI don't\n", resjson);
        }

        [Theory]
        [InlineData("paths.resjson")]
        [InlineData("paths.arb")]
        public void GenerateWritesEachValueWithJsonEscapes(string name)
        {
            // Only dir is translated. The Replace in the assert matches dir alone, because path's
            // value has \\ between Temp and its quote, so path and msg must keep their escapes
            // exactly.
            const string source = "{\n  \"path\": \"C:\\\\Temp\\\\\",\n  \"msg\": \"One\\nTwo\",\n  \"dir\": \"C:\\\\Temp\"\n}\n";
            string folder = HostRun.NewFolder();
            HostRun run = Generate(HostRun.NewFolder(), Write(folder, name, source), "dir\tC:\\\\Ordner\\\\neu\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(source.Replace("C:\\\\Temp\"", "C:\\\\Ordner\\\\neu\""), File.ReadAllText(Path.Combine(folder, "out", "de-DE", name)).Replace("\r", ""));
        }

        [Theory]
        [InlineData("quote.resjson")]
        [InlineData("quote.arb")]
        public void GenerateReplacesAWholeValueThatStartsWithAnEscapedQuoteAndHoldsALineBreak(string name)
        {
            // msg starts with an escaped quote and holds \n; the whole value must give way to
            // Hallo, and x stays as it was.
            const string source = "{\n  \"msg\": \"\\\"Save\\\" failed.\\nTry again.\",\n  \"x\": \"y\"\n}\n";
            string folder = HostRun.NewFolder();
            HostRun run = Generate(HostRun.NewFolder(), Write(folder, name, source), "msg\tHallo\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal("{\n  \"msg\": \"Hallo\",\n  \"x\": \"y\"\n}\n", File.ReadAllText(Path.Combine(folder, "out", "de-DE", name)).Replace("\r", ""));
        }

        [Fact]
        public void GenerateJsonWritesTheTranslationsIntoTheLanguageFolder()
        {
            string folder = HostRun.NewFolder();
            string file = Write(folder, "app.json", Json);
            // items.1 is the first array element, so Öffnen replaces Open and Save stays; count
            // keeps its number.
            HostRun run = Generate(HostRun.NewFolder(), file, "greeting\tHallo\nfile\tDatei\nitems.1\t\u00d6ffnen\n");

            Assert.Equal(0, run.ExitCode);
            string target = File.ReadAllText(Path.Combine(folder, "out", "de-DE", "app.json")).Replace("\r", "");
            Assert.Contains("\"greeting\": \"Hallo\"", target);
            Assert.Contains("\"file\": \"Datei\"", target);
            Assert.Contains("\"\u00d6ffnen\",\n      \"Save\"", target);
            Assert.Contains("\"count\": 3", target);
        }

        [Fact]
        public void GenerateResjsonKeepsTheLayoutAndWritesThePluralFormsOfTheTargetLanguage()
        {
            string folder = HostRun.NewFolder();
            string file = Write(folder, "app.resjson", Resjson);
            // For ru-RU the four translated forms replace the two-form source value, joined by ','
            // with no space, while the comment and the underscore entries keep their source text.
            HostRun run = Generate(HostRun.NewFolder(), file,
                "greeting\tPrivet\nfiles.one\t{0} fail\nfiles.few\t{0} faila\nfiles.many\t{0} failov\nfiles.other\t{0} faily\n", "ru-RU");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(Resjson.Replace("\"Hello\"", "\"Privet\"")
                    .Replace("{'one': '{0} file', 'other': '{0} files'}", "{'one': '{0} fail','few': '{0} faila','many': '{0} failov','other': '{0} faily'}"),
                File.ReadAllText(Path.Combine(folder, "out", "ru-RU", "app.resjson")).Replace("\r", ""));
        }

        [Fact]
        public void GenerateArbSetsTheTargetLocaleAndKeepsTheMetadata()
        {
            string folder = HostRun.NewFolder();
            string file = Write(folder, "app.arb", Arb);
            // pt-BR is written as pt_BR in @@locale, and the quotes in the translated title come
            // out escaped.
            HostRun run = Generate(HostRun.NewFolder(), file, "title\tMeine \"App\"\n", "pt-BR");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(Arb.Replace("\"en\"", "\"pt_BR\"").Replace("\"My app\"", "\"Meine \\\"App\\\"\""),
                File.ReadAllText(Path.Combine(folder, "out", "pt-BR", "app.arb")).Replace("\r", ""));
        }

        [Fact]
        public void GenerateArbKeepsTheTextBeforeAndAfterTheObject()
        {
            // Text before and after the JSON object must pass through unchanged; the locale
            // becomes de_DE for the default target.
            string source = "header line\n" + Arb + "footer line\n";
            string folder = HostRun.NewFolder();
            HostRun run = Generate(HostRun.NewFolder(), Write(folder, "app.arb", source), "title\tTitel\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(source.Replace("\"en\"", "\"de_DE\"").Replace("\"My app\"", "\"Titel\""),
                File.ReadAllText(Path.Combine(folder, "out", "de-DE", "app.arb")).Replace("\r", ""));
        }

        [Fact]
        public void SourceOptionsDialogStoresDiscardMetadataAndTheArbTargetThenHasNoMetadata()
        {
            string folder = HostRun.NewFolder();
            string data = HostRun.NewFolder();
            // The renamed key holds an apostrophe and a slash, to check that such a key still
            // comes through when metadata is left out.
            string file = Write(folder, "app.arb", Arb.Replace("\"empty\"", "\"it's/empty\""));

            // options shows SourceFileOptionsForm; the choice is stored in the data folder that
            // the generate run below shares, and the output lists it.
            HostRun options = RunWithDialog("SourceFileOptionsForm", form => Check(form, "cbDiscardMetadata"), data, "options", file);
            Assert.Equal(0, options.ExitCode);
            Assert.Contains("DoNotWriteMetadataToTarget = 1", options.Output);

            HostRun run = Generate(data, file, "title\tTitel\n");
            Assert.Equal(0, run.ExitCode);
            string target = File.ReadAllText(Path.Combine(folder, "out", "de-DE", "app.arb"));
            Assert.Contains("\"title\": \"Titel\"", target);
            Assert.DoesNotContain("@title", target);
            Assert.Contains("\"it's/empty\": \"\"", target);
            // Messages the add-in sent through AppTools are kept by the host and checked here.
            Assert.Contains("Info: Metadata and comments are not written to the target ARB file.", run.Host.AppTools.Messages);
        }

        [Fact]
        public void SetupDialogStoresDiscardCommentsInTheProjectAndTargetsThenLoseTheirComments()
        {
            string folder = HostRun.NewFolder();
            string data = HostRun.NewFolder();
            string file = Write(folder, "app.resjson", Resjson);

            // setup with PeldeZo shows SetupForm; the ticked cbDiscardComments is saved to
            // ProjectSettings.xml under Project\AddInFiles\PeldeZo in the data folder.
            HostRun setup = RunWithDialog("SetupForm", form => Check(form, "cbDiscardComments"), data, "setup", "PeldeZo");
            Assert.Equal(0, setup.ExitCode);
            XDocument settings = XDocument.Load(Path.Combine(data, "Project", "AddInFiles", "PeldeZo", "ProjectSettings.xml"));
            Assert.Equal("true", settings.Root.Element("DiscardComments").Value);

            // The same data folder, so generate reads that setting and drops the // App strings
            // comment.
            HostRun run = Generate(data, file, "greeting\tHallo\n");
            Assert.Equal(0, run.ExitCode);
            string target = File.ReadAllText(Path.Combine(folder, "out", "de-DE", "app.resjson"));
            Assert.Contains("\"greeting\": \"Hallo\"", target);
            Assert.DoesNotContain("App strings", target);
        }

        [Fact]
        public void DefaultSettingsBesideTheAddInServeProjectsWithoutSettings()
        {
            // DefaultSettings.xml beside the add-ins is shared by every test, so its prior text is
            // kept and restored in finally, or the file deleted if there was none.
            string defaults = Path.Combine(HostRun.AddInFolder, "DefaultSettings.xml");
            string kept = File.Exists(defaults) ? File.ReadAllText(defaults) : null;
            string folder = HostRun.NewFolder();
            string file = Write(folder, "app.resjson", Resjson);
            try
            {
                File.WriteAllText(defaults, "<Settings><DiscardComments>true</DiscardComments></Settings>");
                // A new data folder has no project settings, so only the defaults file asks for
                // comments to be dropped.
                Assert.Equal(0, Generate(HostRun.NewFolder(), file, "greeting\tHallo\n").ExitCode);
            }
            finally
            {
                if (kept == null)
                    File.Delete(defaults);
                else
                    File.WriteAllText(defaults, kept);
            }
            // Checked after the defaults are restored, so a failing assert cannot leave the
            // changed file behind.
            Assert.DoesNotContain("App strings", File.ReadAllText(Path.Combine(folder, "out", "de-DE", "app.resjson")));
        }

        [Fact]
        public void TargetPathRulesPutEachFormatInTheLanguageFolderAndEndAfterThree()
        {
            // Start loads and initializes the add-ins; Component fetches the Parser of the add-in
            // whose ReferFile is PeldeZo.dll, and the host is stopped at the end.
            Host host = HostRun.Start();
            Parser parser = HostRun.Component<Parser>(host, "PeldeZo.dll");
            string name = null, desc = null, path = null;

            // Indexes 0 to 2 return 0 with one rule per format, and index 3 returns -1 to end the
            // list; name keeps the last rule's name, ARB.
            Assert.Equal(0, parser.GetTargetPathRule(0, ref name, ref desc, ref path));
            Assert.Equal(@"<SrcDir>\|\<LangRgnCode>|\<SrcTitle>.json", path);
            Assert.Equal(0, parser.GetTargetPathRule(1, ref name, ref desc, ref path));
            Assert.Equal(@"<SrcDir>\|\<LangRgnCode>|\<SrcTitle>.resjson", path);
            Assert.Equal(0, parser.GetTargetPathRule(2, ref name, ref desc, ref path));
            Assert.Equal(@"<SrcDir>\|\<LangRgnCode>|\<SrcTitle>.arb", path);
            Assert.Equal("ARB", name);
            Assert.Equal(-1, parser.GetTargetPathRule(3, ref name, ref desc, ref path));
            host.Stop();
        }

        [Fact]
        public void InvalidJsonFailsWithTheAbortTextAndLogsWhy()
        {
            // The trailing comma and extra brace fail the structure check: the run exits 1, prints
            // the abort text with its code and logs the reason.
            string file = Write(HostRun.NewFolder(), "broken.json", "{ \"a\": \"b\", }}");
            HostRun run = HostRun.Run("parse", file);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("error 0x80040136: Parsing aborted: the file failed its structure check. The log tells why.", run.Output);
            Assert.Contains("Error: The file " + file + " is not a valid JSON file.", run.Host.AppTools.Messages);
        }

        [Fact]
        public void FilesWithNothingToTranslateFail()
        {
            string folder = HostRun.NewFolder();
            // A file of white space only gives an error and an empty object gives a warning, yet
            // both runs end with exit code 1.
            HostRun blank = HostRun.Run("parse", Write(folder, "blank.resjson", " \n\t\n"));
            HostRun empty = HostRun.Run("parse", Write(folder, "empty.arb", "{ }"));

            Assert.Equal(1, blank.ExitCode);
            Assert.Contains(blank.Host.AppTools.Messages, m => m.StartsWith("Error: The file ") && m.EndsWith("blank.resjson holds nothing but white space."));
            Assert.Equal(1, empty.ExitCode);
            Assert.Contains(empty.Host.AppTools.Messages, m => m.StartsWith("Warning: The file ") && m.EndsWith("empty.arb holds no ARB strings."));
        }

        [Fact]
        public void CheckTakesTheThreeExtensionsOnlyAndListRegistersTheResourceWithoutReading()
        {
            string folder = HostRun.NewFolder();
            Host host = HostRun.Start();
            Parser parser = HostRun.Component<Parser>(host, "PeldeZo.dll");
            string arb = Write(folder, "a.ARB", "not even json");
            string txt = Write(folder, "a.txt", "{}");

            // In Check mode the extension test ignores case, so a.ARB passes although its content
            // is not JSON, while a.txt is refused with a different code.
            Assert.Equal((long)0x800400AA, parser.ParseFile(arb, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), arb, enmParsingTypes.Check)));
            Assert.Equal((long)0x800400AC, parser.ParseFile(txt, enmParsingTypes.Check, new CPAICustomFile(host.CurrentProject(), txt, enmParsingTypes.Check)));
            // List mode registers the doc resource without reading entries, so Tokens stays empty
            // even for content that would not parse.
            CPAICustomFile list = new CPAICustomFile(host.CurrentProject(), arb, enmParsingTypes.List);
            Assert.Equal(0L, parser.ParseFile(arb, enmParsingTypes.List, list));
            Assert.Equal("doc", list.Resources[0].Name);
            Assert.Empty(list.Resources[0].Tokens);
            host.Stop();
        }

    }
}
