/*
 * Runs the QuickIndex add-in end to end through the host, either as a separate run against a data
 * folder (HostRun.RunIn) or as an in-process Host started and stopped around direct calls.
 * Glossary writes a tab-separated file whose first line holds the language columns, and Indexed
 * adds that file to a fresh data folder and indexes it, so later commands find it through that
 * folder's settings. Export writes a project export for the project index. The tests check
 * translation scores, storing, concordance, terminology, token checks, out-of-date detection and
 * failing exits by matching output text. A few tests go past the host to the source storage and
 * the file logger directly.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Pass.AddIn.Core;
using PassHost;
using VelnoBex.TMInternals;
using Xunit;

namespace Backend.Tests
{
    /// <summary>012 (with 031 and 008): the QuickIndex glossary and project index add-in, run from
    /// the host stand-in.</summary>
    public class QuickIndexTests
    {
        private static string Glossary(string folder, string name, params string[] entries)
        {
            string path = Path.Combine(folder, name);
            // The header names the source then the target language, and each entry is
            // source<TAB>target; the file is written as UTF-8 with a trailing newline.
            File.WriteAllText(path, "1033\t1031\n" + string.Join("\n", entries) + "\n", Encoding.UTF8);
            return path;
        }

        /// <summary>A data folder whose settings hold the glossary, added and indexed.</summary>
        private static string Indexed(string glossary, params string[] addOptions)
        {
            // A new data folder is used each time, so no settings or indexes from other tests are
            // seen.
            string data = HostRun.NewFolder();
            List<string> add = new List<string> { "glossary", "add", glossary };
            // Extra options such as --use are appended after the path, so they only affect the add
            // command.
            add.AddRange(addOptions);
            Assert.Equal(0, HostRun.RunIn(data, add.ToArray()).ExitCode);
            HostRun index = HostRun.RunIn(data, "glossary", "index", glossary);
            Assert.Equal(0, index.ExitCode);
            // Indexing reports each glossary by its path, so this ties success to this glossary.
            Assert.Contains(glossary + ": indexed", index.Output);
            return data;
        }

        private static string Export(string folder)
        {
            string csv = Path.Combine(folder, "export.csv");
            // The first line gives only the source language, and each row is a string
            // id<TAB>source text; the id later shows up as "string Greeting" in result origins.
            File.WriteAllText(csv, "1033\nGreeting\tHello world\nQuit\tClose the window\n");
            return csv;
        }

        [Fact]
        public void IndexedGlossaryTranslatesExactAndFuzzy()
        {
            string glossary = Glossary(HostRun.NewFolder(), "terms.txt", "file\tDatei", "Open file\tDatei öffnen");
            string data = Indexed(glossary);

            // With --min 100, only exact matches are asked for.
            HostRun exact = HostRun.RunIn(data, "glossary", "translate", "Open file", "--min", "100");
            Assert.Contains("100% \"Open file\" -> \"Datei öffnen\" (Glossary: terms.txt", exact.Output);
            // A plain translate, without the glossary command, must still reach the indexed
            // glossary and return the near match.
            HostRun fuzzy = HostRun.RunIn(data, "translate", "Open files");
            Assert.Contains("90% \"Open file\" -> \"Datei öffnen\"", fuzzy.Output);
        }

        [Fact]
        public void ProjectIndexedFromAnExportTranslatesFromTheProject()
        {
            string folder = HostRun.NewFolder();
            string data = HostRun.NewFolder();

            HostRun index = HostRun.RunIn(data, "glossary", "index", "--project", Export(folder));
            Assert.Equal(0, index.ExitCode);
            Assert.Contains("project index: indexed", index.Output);
            HostRun run = HostRun.RunIn(data, "glossary", "translate", "Hello worlds", "--project");
            // Project matches print empty source and target texts, and their origin names the
            // project id and the string id; the id varies, hence the regex.
            Assert.Matches("91% \"\" -> \"\" \\(project \\d+, string Greeting\\)", run.Output);
        }

        [Fact]
        public void StoredPairIsFoundAgain()
        {
            string glossary = Glossary(HostRun.NewFolder(), "terms.txt", "file\tDatei");
            string data = Indexed(glossary);

            // A single run both stores the pair and reports a 100% hit for it, and the following
            // separate run checks that the pair stayed in the data folder.
            HostRun run = HostRun.RunIn(data, "glossary", "store", "Close window", "Fenster schließen", "--wait", "10");
            Assert.Contains("stored \"Close window\" -> \"Fenster schließen\"", run.Output);
            Assert.Contains("100% \"Close window\" -> \"Fenster schließen\"", run.Output);
            Assert.Contains("100% \"Close window\" -> \"Fenster schließen\"", HostRun.RunIn(data, "glossary", "translate", "Close window").Output);
        }

        [Fact]
        public void AStoreForALanguageTheGlossaryLacksLeavesItAnswering()
        {
            string glossary = Glossary(HostRun.NewFolder(), "terms.txt", "file\tDatei");
            StringWriter output = new StringWriter();
            Host host = new Host(HostRun.AddInFolder, Indexed(glossary), output);
            host.Start();
            // The store is aimed at a language the glossary lacks, then the target is switched
            // back, to check that the translator still answers for the original pair.
            host.TargetLang = 1036;
            host.Glossary("store", new List<string> { "Close window", "Fermer", "--wait", "1" });
            host.TargetLang = 1031;
            host.Glossary("translate", new List<string> { "file" });
            host.Stop();
            Assert.Contains("100% \"file\" -> \"Datei\"", output.ToString());
        }

        [Fact]
        public void AStoreAfterAFailedOneIsFoundInTheNextSession()
        {
            string data = Indexed(Glossary(HostRun.NewFolder(), "terms.txt", "file\tDatei"));
            // This store targets a language the glossary lacks and is expected to fail; its exit
            // code is not checked.
            HostRun.RunIn(data, "--target", "fr-FR", "glossary", "store", "Close window", "Fermer", "--wait", "1");

            // A store in the next session must still succeed and be found at 100%.
            HostRun run = HostRun.RunIn(data, "glossary", "store", "Open window", "Fenster öffnen", "--wait", "10");
            Assert.Contains("100% \"Open window\" -> \"Fenster öffnen\"", run.Output);
        }

        [Fact]
        public void ConcordanceAndTerminologyFindTheGlossaryAndTheProject()
        {
            string folder = HostRun.NewFolder();
            string glossary = Glossary(folder, "terms.txt", "file\tDatei", "Open file\tDatei öffnen", "Save\tSpeichern");
            string data = Indexed(glossary);
            HostRun.RunIn(data, "glossary", "index", "--project", Export(folder));

            HostRun concordance = HostRun.RunIn(data, "concordance", "file");
            Assert.Contains("100% \"file\" at 0+0 -> \"Datei\"", concordance.Output);
            // The expected 44% equals the 4 characters of "file" over the 9 of "Open file"; "Save"
            // shares no word with the query and must not appear.
            Assert.Contains("44% \"Open file\" at 0+0 -> \"Datei öffnen\"", concordance.Output);
            Assert.DoesNotContain("Save", concordance.Output);
            HostRun terms = HostRun.RunIn(data, "terminology", "Please open file, say Hello world.");
            // "at 7+9" is offset and length in the input: "Please " is 7 characters, and "open
            // file" is 9, matched regardless of case; the "file" inside it is not reported on its
            // own.
            Assert.Contains("term \"Open file\" at 7+9 -> \"Datei öffnen\"", terms.Output);
            Assert.DoesNotContain("term \"file\"", terms.Output);
            // "Hello world" starts after "Please open file, say ", which is 22 characters, and is
            // 11 long; it comes from the project index.
            Assert.Matches("term \"Hello world\" at 22\\+11 -> \"\" \\(project \\d+, string Greeting\\)", terms.Output);
        }

        [Fact]
        public void TokenCheckReportsMissingTermsAndBlockedWordsOfTheirGlossariesOnly()
        {
            string folder = HostRun.NewFolder();
            string terms = Glossary(folder, "terms.txt", "file\tDatei");
            string blocked = Glossary(folder, "blocked.txt", "delete\tkillen");
            // The terms glossary serves terminology and the blocked one serves blocked words only,
            // so each reported problem comes from its own glossary.
            string data = Indexed(terms, "--use", "terminology");
            HostRun.RunIn(data, "glossary", "add", blocked, "--use", "blocked");
            HostRun.RunIn(data, "glossary", "index", blocked);
            string xliff = Path.Combine(folder, "app.xlf");
            File.WriteAllText(xliff, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<xliff version=\"1.2\" xmlns=\"urn:oasis:names:tc:xliff:document:1.2\"><file datatype=\"xml\" source-language=\"en-US\" original=\"App\">" +
                "<header><tool tool-id=\"MAT\"/></header><body><group id=\"R\">" +
                "<trans-unit id=\"Delete\"><source>Delete the file</source></trans-unit>" +
                "<trans-unit id=\"Open\"><source>Open file</source></trans-unit></group></body></file></xliff>\n");
            string tsv = Path.Combine(folder, "de.tsv");
            // Translations are keyed by trans-unit id: Delete lacks the term Datei even though its
            // source has "file", and contains the blocked "killen"; Open is clean.
            File.WriteAllText(tsv, "Delete\tDie Akte killen\nOpen\tDatei öffnen\n");

            HostRun run = HostRun.RunIn(data, "check", xliff, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            // Carriage returns are removed so the line comparison holds for either line ending;
            // exactly two lines are expected, both for Delete, in this order.
            string[] lines = run.Output.Replace("\r", "").Trim().Split('\n');
            Assert.Equal(new[] {
                "GARLETOR Elnemex QuickIndex: Delete: Missing term Datei in translation",
                "GARLETOR Elnemex QuickIndex: Delete: Blocked word killen in target String" }, lines);
        }

        [Fact]
        public void LookUpsAskOnlyTheGlossariesOfTheirUseAndLanguages()
        {
            string folder = HostRun.NewFolder();
            // A blocked-words glossary must not answer lookups, and a glossary with another source
            // language answers only when that source is chosen with --source.
            string data = Indexed(Glossary(folder, "blocked.txt", "delete\tkillen"), "--use", "blocked");
            string french = Path.Combine(folder, "fr.txt");
            File.WriteAllText(french, "1036\t1031\nfichier\tDatei\n");
            HostRun.RunIn(data, "glossary", "add", french);
            HostRun.RunIn(data, "glossary", "index", french);

            Assert.DoesNotContain("killen", HostRun.RunIn(data, "glossary", "translate", "delete").Output);
            Assert.DoesNotContain("killen", HostRun.RunIn(data, "terminology", "Please delete it").Output);
            Assert.DoesNotContain("Datei", HostRun.RunIn(data, "glossary", "translate", "fichier").Output);
            Assert.Contains("100% \"fichier\" -> \"Datei\"", HostRun.RunIn(data, "--source", "fr-FR", "glossary", "translate", "fichier").Output);
        }

        [Fact]
        public void ProjectGlossaryAddedAgainIsIndexedAndItsChangeMakesItOutOfDate()
        {
            string glossary = Glossary(HostRun.NewFolder(), "terms.txt", "file\tDatei");
            string data = HostRun.NewFolder();
            StringWriter output = new StringWriter();
            Host host = new Host(HostRun.AddInFolder, data, output);
            host.Start();
            // Adding, removing and adding the glossary again with a context must leave it
            // registered, so indexing and translating still work.
            host.Glossary("add", new List<string> { glossary, "--context", "files" });
            host.Glossary("remove", new List<string> { glossary });
            host.Glossary("add", new List<string> { glossary, "--context", "files" });
            host.Glossary("index", new List<string> { glossary });
            host.Glossary("translate", new List<string> { "file" });
            host.Translate("file", new List<string> { "--addin", "VelnoBex.dll" });
            host.Stop();
            // Splitting gives one more piece than matches, so 3 pieces means two 100% answers: one
            // from the glossary translate and one from Translate limited to the named add-in DLL.
            Assert.Equal(3, output.ToString().Split(new[] { "100% \"file\" -> \"Datei\"" }, System.StringSplitOptions.None).Length);

            // Appending an entry after indexing must mark the index out of date.
            File.AppendAllText(glossary, "save\tspeichern\n");
            Assert.Contains(glossary + ": index out of date", HostRun.RunIn(data, "glossary", "state", glossary).Output);
        }

        [Fact]
        public void SourceSideCheckNamesTheBlockedWordOfTheSource()
        {
            string data = Indexed(Glossary(HostRun.NewFolder(), "blocked.txt", "delete\tkillen"), "--use", "blocked");
            Host host = new Host(HostRun.AddInFolder, data, new StringWriter());
            host.Start();
            // The token is built by hand on a scan file's resource, so no file is read; it is then
            // passed to the TokenCheck component of each loaded add-in.
            CPAIResource resource = new CPAICustomFile(host.CurrentProject(), "app.xlf", enmParsingTypes.Scan).HandleResource("R", "R");
            CPAIToken token = resource.GetToken(0, true);
            token.SetProperty(enmTokenProperties.Text, "Delete the file");
            CPAITokenCheck checker = new CPAITokenCheck();
            foreach (KeyValuePair<LoadedAddIn, Pass.AddIn.Framework.TokenCheck> entry in host.Components<Pass.AddIn.Framework.TokenCheck>())
                entry.Value.CheckToken(token, resource, checker);
            host.Stop();

            // Only the source holds a blocked word, so exactly one error is expected, naming the
            // source side.
            Assert.Equal("Blocked word delete in Source String", Assert.Single(checker.Errors).Value);
        }

        [Fact]
        public void ProjectIndexIsOpenedByTheStartEventAndClosedByTheExitEvent()
        {
            string data = HostRun.NewFolder();
            // A separate run builds the project index; the in-process host must then open it when
            // it starts.
            HostRun.RunIn(data, "glossary", "index", "--project", Export(HostRun.NewFolder()));
            Host host = new Host(HostRun.AddInFolder, data, new StringWriter());
            host.Start();
            IPAINetGlossaryTranslator translator = host.GlossaryTranslators[0].Value;
            CPAIProject project = host.CurrentProject();

            CPAITranslations open = new CPAITranslations(project, TranslationType.AutomatedTranslation, 1033, 1031, 5, 0);
            translator.TranslateFromProject(project, "Hello world", 100, open);
            host.Stop();
            CPAITranslations closed = new CPAITranslations(project, TranslationType.AutomatedTranslation, 1033, 1031, 5, 0);
            // The same translator is asked again after Stop and must return nothing, which shows
            // that the exit event closed the project index.
            translator.TranslateFromProject(project, "Hello world", 100, closed);

            Assert.Equal("project " + project.Id + ", string Greeting", Assert.Single(open.Results).Origin);
            Assert.Empty(closed.Results);
        }

        [Theory]
        [InlineData("file\tDatei", "file\tDatei", "file\tAkte")]
        [InlineData("file\tAkte", "file\tDatei", "file\tDatei")]
        public void EqualEntriesAnswerOncePerTranslation(string first, string second, string third)
        {
            // Across both cases, two rows give Datei and one gives Akte in varying order; equal
            // pairs must answer once, while a different target still answers.
            string glossary = Glossary(HostRun.NewFolder(), "terms.txt", first, second, third);
            string data = Indexed(glossary);

            HostRun run = HostRun.RunIn(data, "glossary", "translate", "file");
            // One less than the number of split pieces is the number of Datei answers.
            Assert.Equal(1, run.Output.Split(new[] { "-> \"Datei\"" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("-> \"Akte\"", run.Output);
        }

        [Fact]
        public void ChangedGlossaryIsOutOfDateAndABadLanguageFailsTheIndex()
        {
            string folder = HostRun.NewFolder();
            string glossary = Glossary(folder, "terms.txt", "file\tDatei");
            string data = Indexed(glossary);
            File.AppendAllText(glossary, "save\tspeichern\n");
            Assert.Contains(glossary + ": index out of date", HostRun.RunIn(data, "glossary", "state", glossary).Output);

            string bad = Path.Combine(folder, "bad.txt");
            // The target column holds a language the indexing rejects, so the index fails with
            // exit code 1 and an error naming that number, and no index folder is left beside the
            // file.
            File.WriteAllText(bad, "1033\t99999\nfile\tDatei\n");
            HostRun.RunIn(data, "glossary", "add", bad);
            HostRun index = HostRun.RunIn(data, "glossary", "index", bad);
            Assert.Equal(1, index.ExitCode);
            Assert.Contains(bad + ": no index", index.Output);
            Assert.Contains(index.Host.AppTools.Messages, m => m.StartsWith("Error: ") && m.Contains("99999"));
            Assert.False(Directory.Exists(bad + ".GlossaryIndex"));
        }

        [Fact]
        public void GlossaryColumnsFollowTheHeaderLanguages()
        {
            string glossary = Path.Combine(HostRun.NewFolder(), "terms.txt");
            // Columns are read by header position: the Note column lies between source and target
            // and must not be output, while Datei and Akte both sit in the 1031 column.
            File.WriteAllText(glossary, "1033\tNote\t1031\t1036\nfile\tsome note\tDatei\nfile\t\tAkte\tfichier\n");
            string data = Indexed(glossary);

            HostRun run = HostRun.RunIn(data, "glossary", "translate", "file");
            Assert.Contains("-> \"Datei\"", run.Output);
            Assert.Contains("-> \"Akte\"", run.Output);
            Assert.DoesNotContain("some note", run.Output);
        }

        [Fact]
        public void SourceStorageGivesBackEveryStringAsStored()
        {
            string folder = HostRun.NewFolder();
            // Backslash escapes in the file (\t, \\, \n) must be decoded on load, and the empty
            // string and repeated non-ASCII words check that indexes stay aligned.
            string[] strings = { "Tab\\there", "", "back\\\\slash", "Größe ändern", "Größe ändern und Größe", "line\\nbreak" };
            string sources = Path.Combine(folder, "Sources.txt");
            // Written as UTF-16 little-endian without a byte order mark, one string per CRLF-ended
            // line.
            File.WriteAllText(sources, string.Join("\r\n", strings) + "\r\n", new UnicodeEncoding(false, false));

            new TMSourceStorage().Create(folder, new System.Globalization.CultureInfo(1033), sources);
            TMSourceStorage loaded = new TMSourceStorage();
            loaded.Load(folder);

            string[] expected = { "Tab\there", "", "back\\slash", "Größe ändern", "Größe ändern und Größe", "line\nbreak" };
            // Strings are fetched by their zero-based line position.
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], loaded.GetSourceString(i));
            Assert.Equal(1033, loaded.SourceLanguage);
        }

        [Fact]
        public void AMissingExportFailsTheProjectIndex()
        {
            // A missing export must fail with exit code 1 and the add-in's error code in the
            // output.
            HostRun index = HostRun.Run("glossary", "index", "--project", Path.Combine(HostRun.NewFolder(), "missing.csv"));
            Assert.Equal(1, index.ExitCode);
            Assert.Contains("error 0x00000001", index.Output);
        }

        [Fact]
        public void AnExportOfAnUnknownLanguageFailsTheProjectIndex()
        {
            string csv = Path.Combine(HostRun.NewFolder(), "export.csv");
            File.WriteAllText(csv, "99999\nGreeting\tHello world\n");
            HostRun index = HostRun.Run("glossary", "index", "--project", csv);
            Assert.Equal(1, index.ExitCode);
            Assert.DoesNotContain("project index: indexed", index.Output);
        }

        /// <summary>008's log file, written at once.</summary>
        private class LogFile : PExceptionLogger.PFileEventHandler
        {
            public LogFile(string file) : base(file, 1) { }

            public void Write(string text)
            {
                // Each text is passed to the base handler's log method at Error level.
                log(new PExceptionLogger.PLoggerMessage { Message = text, LogLevel = PExceptionLogger.eLogLevel.Error });
            }
        }

        [Fact]
        public void ALogFileCutBackAtItsLimitKeepsItsNewestEntries()
        {
            string file = Path.Combine(HostRun.NewFolder(), "app.log");
            LogFile log = new LogFile(file);
            // Sixty entries go past the file's limit, so the file is cut back: entry 54 must
            // remain, entry 0 must be gone, and the cut must leave no NUL characters.
            for (int i = 0; i < 60; i++)
                log.Write("entry " + i);
            // The logger is shut down before the file is read back.
            log.shutdown();

            string text = File.ReadAllText(file);
            Assert.Contains("[entry 54 ]", text);
            Assert.DoesNotContain("[entry 0 ]", text);
            Assert.DoesNotContain("\0", text);
        }

        [Fact]
        public void IndexingAgainAfterYesToItsQuestionRebuildsTheIndex()
        {
            string glossary = Glossary(HostRun.NewFolder(), "terms.txt", "file\tDatei");
            string data = Indexed(glossary);
            HostRun index;
            // Indexing a glossary that is already indexed asks a question first, so a timer
            // answers Yes to any open message box every 500 ms while the run, kept alive by --wait
            // 20, is going.
            using (new System.Threading.Timer(state =>
            {
                try
                {
                    foreach (Form box in HostRun.OpenForms().Where(f => f.GetType().Name == "MessageBoxForm"))
                        box.BeginInvoke(new System.Action(() => box.DialogResult = DialogResult.Yes));
                }
                catch (System.InvalidOperationException)
                {
                    // The box closed meanwhile: the next round answers.
                }
            }, null, 500, 500))
                index = HostRun.RunIn(data, "glossary", "index", glossary, "--wait", "20");
            Assert.Equal(0, index.ExitCode);
            Assert.Contains(glossary + ": indexed", index.Output);
        }
    }
}
