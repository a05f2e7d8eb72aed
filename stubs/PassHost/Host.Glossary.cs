// Stand-in for the desktop localization host: the glossaries of its settings (common glossaries,
// and the project's) and the add-ins' glossary translators, which the host gets and initializes
// when it starts and destroys when it exits, as the native bridge (PAIFN_GetGlossaryTranslator and
// the GlossaryTranslator calls) does; and the glossary command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        private readonly List<KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator>> _glossaryTranslators = new List<KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator>>();
        private readonly List<CPAIGlossary> _glossaries = new List<CPAIGlossary>();

        private static readonly string[] UseNames = { "auto", "fuzzy", "concordance", "terminology", "blocked" };
        private static readonly TranslationType[] Uses =
        {
            TranslationType.AutomatedTranslation, TranslationType.FuzzyTranslation, TranslationType.Concordance,
            TranslationType.Terminology, TranslationType.BlockedWords,
        };
        private static readonly string[] ContextNames = { "common", "files", "folder" };
        private static readonly GlossaryContext[] Contexts = { GlossaryContext.CommonGlossary, GlossaryContext.ProjectGlossaryFiles, GlossaryContext.ProjectGlossaryFolder };

        /// <summary>Host side: the glossary translator of each add-in that offers one.</summary>
        public List<KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator>> GlossaryTranslators
        {
            get { return _glossaryTranslators; }
        }

        /// <summary>The glossaries of the settings, kept in the data folder: path, context, uses
        /// and enabled, separated by tabs.</summary>
        private string GlossariesFile
        {
            get { return Path.Combine(_dataFolder, "glossaries.tsv"); }
        }

        /// <summary>Reads the glossaries of the settings into the host and the project, then gets
        /// each add-in's glossary translator and initializes it.</summary>
        private void StartGlossaryTranslators()
        {
            _glossaries.Clear();
            if (File.Exists(GlossariesFile))
            {
                foreach (string line in File.ReadAllLines(GlossariesFile, Encoding.UTF8))
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length == 4)
                        _glossaries.Add(new CPAIGlossary { Path = fields[0], Context = (GlossaryContext)int.Parse(fields[1]), TransType = (TranslationType)int.Parse(fields[2]), Enabled = fields[3] == "1" });
                }
            }
            ShareGlossaries();

            foreach (KeyValuePair<LoadedAddIn, GlossaryTranslation> entry in Components<GlossaryTranslation>())
            {
                if (!Implements(entry.Key, "GetGlossaryTranslator"))
                    continue;
                IPAINetGlossaryTranslator translator = entry.Value.GetGlossaryTranslator();
                if (translator == null)
                    continue;
                int result = translator.Initialize();
                if (result != 0)
                    ReportFailure(entry.Key, result);
                _glossaryTranslators.Add(new KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator>(entry.Key, translator));
            }
        }

        private void StopGlossaryTranslators()
        {
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
                entry.Value.Destroy();
            _glossaryTranslators.Clear();
        }

        /// <summary>Hands the glossaries to the application tools (common ones) and the project, and
        /// makes them, then the project itself, the project's translation providers.</summary>
        private void ShareGlossaries()
        {
            CPAIProject project = CurrentProject();
            AppTools.Glossaries.Clear();
            project.Glossaries.Clear();
            project.TransProviders.Clear();
            foreach (CPAIGlossary glossary in _glossaries)
            {
                bool common = glossary.Context == GlossaryContext.CommonGlossary;
                (common ? AppTools.Glossaries : project.Glossaries).Add(glossary);
                project.TransProviders.Add(new KeyValuePair<CPAIGlossary, CPAIProject>(glossary, common ? null : project));
            }
            project.TransProviders.Add(new KeyValuePair<CPAIGlossary, CPAIProject>(new CPAIGlossary(), project));
        }

        private void SaveGlossaries()
        {
            List<string> lines = new List<string>();
            foreach (CPAIGlossary glossary in _glossaries)
                lines.Add(string.Join("\t", new string[] { glossary.Path, ((int)glossary.Context).ToString(), ((int)glossary.TransType).ToString(), glossary.Enabled ? "1" : "0" }));
            File.WriteAllLines(GlossariesFile, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>The project a call about glossary passes: none for a common glossary.</summary>
        private CPAIProject ProjectOf(CPAIGlossary glossary)
        {
            return glossary.Context == GlossaryContext.CommonGlossary ? new CPAIProject() : CurrentProject();
        }

        private CPAIGlossary FindGlossary(string file)
        {
            string path = Path.GetFullPath(file);
            CPAIGlossary found = _glossaries.Find(g => g.Path == path);
            if (found == null)
                throw new UsageException("no glossary " + path + " (glossary add FILE)");
            return found;
        }

        /// <summary>The glossary of --glossary FILE, else the only one there is.</summary>
        private CPAIGlossary NamedGlossary(List<string> args)
        {
            string name = OptionOr(args, "--glossary", null);
            if (name != null)
                return FindGlossary(name);
            if (_glossaries.Count != 1)
                throw new UsageException("name the glossary with --glossary FILE");
            return _glossaries[0];
        }

        private static string StateName(GlossaryState state)
        {
            switch (state)
            {
                case GlossaryState.NoIndex: return "no index";
                case GlossaryState.Indexing: return "indexing";
                case GlossaryState.Indexed: return "indexed";
                case GlossaryState.Invalid: return "index out of date";
                case GlossaryState.Error: return "error";
            }
            return "unknown";
        }

        /// <summary>Asks each translator for the index state of glossary (a glossary without path:
        /// the project's index) and prints it; with wait, first waits while it is indexing, running
        /// what the add-ins post to the host's message loop.</summary>
        private void IndexState(CPAIGlossary glossary, MessageLoop loop, int waitSeconds)
        {
            CPAIProject project = glossary.Path == null ? CurrentProject() : ProjectOf(glossary);
            DateTime timestamp = Directory.GetLastWriteTimeUtc(CurrentProject().Path);
            DateTime end = DateTime.Now.AddSeconds(waitSeconds);
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
            {
                entry.Value.GetIndexState(timestamp, glossary, project);
                while (loop != null && glossary.State == GlossaryState.Indexing && DateTime.Now < end)
                {
                    loop.Run(100);
                    entry.Value.GetIndexState(timestamp, glossary, project);
                }
                _out.WriteLine("{0}: {1}: {2}{3}", entry.Key.Init.Name, glossary.Path ?? "project index", StateName(glossary.State),
                    glossary.State == GlossaryState.Error ? " (" + glossary.StateMessage + ")" : "");
            }
        }

        /// <summary>glossary add FILE [--context common|files|folder] [--use LIST] | remove FILE |
        /// close FILE | index FILE | index --project CSV | state [FILE] | translate TEXT
        /// [--glossary FILE | --project] | store SOURCE TRANSLATION [--glossary FILE].</summary>
        public int Glossary(string action, List<string> args)
        {
            if (_glossaryTranslators.Count == 0)
                throw new UsageException("no glossary translator");
            SynchronizationContext previous = SynchronizationContext.Current;
            MessageLoop loop = new MessageLoop();
            SynchronizationContext.SetSynchronizationContext(loop);
            // Under Mono a dialog's controls put Windows Forms' context in place of the host's (.NET
            // keeps one the host set): here they leave it. Without a display no dialog shows.
            bool forms = Environment.GetEnvironmentVariable("DISPLAY") != null;
            if (forms)
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                int wait = NumberOr(args, "--wait", 60);
                switch (action)
                {
                    case "add": return AddGlossary(Path.GetFullPath(Arg(args, 0, "FILE")), args);
                    case "remove": return RemoveGlossary(Arg(args, 0, "FILE"));
                    case "close": return CloseGlossary(Arg(args, 0, "FILE"));
                    case "index": return Index(args, loop, wait);
                    case "state":
                        IndexState(args.Count > 0 && !args[0].StartsWith("--") ? FindGlossary(args[0]) : new CPAIGlossary(), null, 0);
                        return 0;
                    case "translate": return TranslateFromGlossaries(Arg(args, 0, "TEXT"), args);
                    case "store": return StoreInGlossary(Arg(args, 0, "SOURCE"), Arg(args, 1, "TRANSLATION"), args, wait);
                }
                throw new UsageException("unknown glossary action: " + action);
            }
            finally
            {
                if (forms)
                    System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        private int AddGlossary(string path, List<string> args)
        {
            if (_glossaries.Exists(g => g.Path == path))
                throw new UsageException("glossary " + path + " is there already");
            int context = Array.IndexOf(ContextNames, OptionOr(args, "--context", "common"));
            if (context < 0)
                throw new UsageException("--context is common, files or folder");
            TranslationType uses = TranslationType.None;
            foreach (string use in OptionOr(args, "--use", "auto,fuzzy,concordance,terminology").Split(','))
            {
                int index = Array.IndexOf(UseNames, use.Trim());
                if (index < 0)
                    throw new UsageException("--use takes " + string.Join(",", UseNames));
                uses |= Uses[index];
            }
            CPAIGlossary glossary = new CPAIGlossary { Path = path, Context = Contexts[context], TransType = uses, Enabled = true };
            _glossaries.Add(glossary);
            SaveGlossaries();
            ShareGlossaries();
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
                entry.Value.OnAddGlossary(glossary, ProjectOf(glossary));
            IndexState(glossary, null, 0);
            return 0;
        }

        private int RemoveGlossary(string file)
        {
            CPAIGlossary glossary = FindGlossary(file);
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
                entry.Value.OnRemoveGlossary(glossary, ProjectOf(glossary));
            _glossaries.Remove(glossary);
            SaveGlossaries();
            ShareGlossaries();
            _out.WriteLine("removed {0}", glossary.Path);
            return 0;
        }

        /// <summary>Lets the add-ins release a glossary's index.</summary>
        private int CloseGlossary(string file)
        {
            CPAIGlossary glossary = FindGlossary(file);
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
                entry.Value.CloseGlossary(glossary, ProjectOf(glossary));
            _out.WriteLine("closed {0}", glossary.Path);
            return 0;
        }

        /// <summary>Indexes a glossary, or with --project CSV the project from an export of its
        /// strings (the host hands over a copy, which the add-in may delete), and waits.</summary>
        private int Index(List<string> args, MessageLoop loop, int wait)
        {
            int failures = 0;
            string csv = OptionOr(args, "--project", null);
            CPAIGlossary glossary = csv == null ? FindGlossary(Arg(args, 0, "FILE")) : new CPAIGlossary();
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
            {
                int result;
                if (csv == null)
                {
                    result = entry.Value.CreateGlossaryIndex(glossary, ProjectOf(glossary));
                }
                else
                {
                    // a file that is not there is handed on as it is: the add-in checks it
                    string export = csv;
                    if (File.Exists(csv))
                    {
                        export = Path.Combine(CurrentProject().Path, "export.csv");
                        File.Copy(csv, export, true);
                    }
                    result = entry.Value.CreateProjectIndex(export, CurrentProject());
                }
                if (result != 0)
                {
                    ReportFailure(entry.Key, result);
                    failures++;
                }
            }
            IndexState(glossary, loop, wait);
            return failures == 0 && glossary.State == GlossaryState.Indexed ? 0 : 1;
        }

        /// <summary>Pre-translation of TEXT from the glossaries (each, or the one of --glossary), or
        /// with --project from the project's index.</summary>
        private int TranslateFromGlossaries(string text, List<string> args)
        {
            int min = NumberOr(args, "--min", 70);
            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
            {
                if (Flag(args, "--project"))
                {
                    CPAITranslations request = Request(args, TranslationType.AutomatedTranslation, false);
                    failures += Result(entry.Key, (uint)entry.Value.TranslateFromProject(CurrentProject(), text, min, request), request);
                    continue;
                }
                CPAIGlossary named = Flag(args, "--glossary") ? NamedGlossary(args) : null;
                foreach (CPAIGlossary glossary in _glossaries)
                {
                    if (named != null && glossary != named)
                        continue;
                    CPAITranslations request = Request(args, TranslationType.AutomatedTranslation, false);
                    failures += Result(entry.Key, (uint)entry.Value.TranslateFromGlossary(glossary, ProjectOf(glossary), text, min, request), request);
                }
            }
            return failures == 0 ? 0 : 1;
        }

        /// <summary>Stores a pair in a glossary, then asks the glossary for SOURCE again (as the
        /// next segment would) until the pair shows or --wait seconds passed.</summary>
        private int StoreInGlossary(string source, string translation, List<string> args, int wait)
        {
            CPAIGlossary glossary = NamedGlossary(args);
            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, IPAINetGlossaryTranslator> entry in _glossaryTranslators)
            {
                int result = entry.Value.StoreTranslation(glossary, ProjectOf(glossary), source, translation, SourceLang, TargetLang, 0);
                if (result != 0)
                {
                    ReportFailure(entry.Key, result);
                    failures++;
                    continue;
                }
                _out.WriteLine("{0}: stored \"{1}\" -> \"{2}\" in {3}", entry.Key.Init.Name, Escape(source), Escape(translation), glossary.Path);
                DateTime end = DateTime.Now.AddSeconds(wait);
                CPAITranslations request;
                do
                {
                    Thread.Sleep(100);
                    request = Request(args, TranslationType.AutomatedTranslation, false);
                    entry.Value.TranslateFromGlossary(glossary, ProjectOf(glossary), source, 100, request);
                }
                while (!request.Results.Exists(r => r.Translation == translation) && DateTime.Now < end);
                failures += Result(entry.Key, 0, request);
            }
            return failures == 0 ? 0 : 1;
        }

        /// <summary>The host's message loop: what the add-ins post to the host's thread (a
        /// BackgroundWorker's progress and completion) runs there in order while the host waits.</summary>
        public class MessageLoop : SynchronizationContext
        {
            private readonly Queue<KeyValuePair<SendOrPostCallback, object>> _posted = new Queue<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (_posted)
                {
                    _posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
                    Monitor.PulseAll(_posted);
                }
            }

            /// <summary>Runs what was posted, waiting up to milliseconds for something to come.</summary>
            public void Run(int milliseconds)
            {
                List<KeyValuePair<SendOrPostCallback, object>> posted;
                lock (_posted)
                {
                    if (_posted.Count == 0)
                        Monitor.Wait(_posted, milliseconds);
                    posted = new List<KeyValuePair<SendOrPostCallback, object>>(_posted);
                    _posted.Clear();
                }
                foreach (KeyValuePair<SendOrPostCallback, object> message in posted)
                    message.Key(message.Value);
            }
        }
    }
}
