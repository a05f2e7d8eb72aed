// Stand-in for the desktop localization host: the calls to Translations components (translate,
// concordance, store, terminology, connections). Asynchronous results come back through the
// application tools with the request's cookie; the host waits for them a while.
using System;
using System.Collections.Generic;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        private static bool Flag(List<string> args, string name)
        {
            return args.Contains(name);
        }

        private static string OptionOr(List<string> args, string name, string fallback)
        {
            int i = args.IndexOf(name);
            return i >= 0 && i + 1 < args.Count ? args[i + 1] : fallback;
        }

        /// <summary>The Translations components asked: the one of --addin, else all.</summary>
        private List<KeyValuePair<LoadedAddIn, Translations>> TranslationComponents(List<string> args)
        {
            string name = OptionOr(args, "--addin", null);
            List<KeyValuePair<LoadedAddIn, Translations>> result = new List<KeyValuePair<LoadedAddIn, Translations>>(Components<Translations>(name));
            if (result.Count == 0)
                throw new UsageException("no translation add-in" + (name == null ? "" : " named " + name));
            return result;
        }

        private CPAITranslations Request(List<string> args, TranslationType type, bool async)
        {
            int max = NumberOr(args, "--max", 5);
            return async ? AppTools.BeginRequest(CurrentProject(), type, SourceLang, TargetLang, max)
                : new CPAITranslations(CurrentProject(), type, SourceLang, TargetLang, max, 0);
        }

        private void Wait(List<string> args, CPAITranslations request)
        {
            int cookie = 0;
            request.GetAsyncCookie(ref cookie);
            if (cookie != 0)
                request.WaitForResults(1000 * NumberOr(args, "--wait", 10), 1000);
        }

        /// <summary>Calls an add-in as the bridge does (Module1.HandleException): an exception is
        /// logged and becomes the bridge's failure code, and the other add-ins still get the call.</summary>
        private uint Call(LoadedAddIn loaded, string method, Func<uint> call)
        {
            try
            {
                return call();
            }
            catch (Exception ex)
            {
                AppTools.WriteLog(string.Format("Unhandled Exception in Add-In. Component='{0}' Method='{1}' Message='{2}' StackTrace='{3}'",
                    loaded.Init.Name, method, ex.Message, ex.StackTrace), ATLogType.Error);
                return 0x80040068;
            }
        }

        private int Result(LoadedAddIn loaded, uint code, CPAITranslations request)
        {
            if (code != 0)
            {
                ReportFailure(loaded, code);
                return 1;
            }
            if (request == null)
                return 0;
            List<TranslationResult> results;
            lock (request.Results)
                results = new List<TranslationResult>(request.Results);
            foreach (TranslationResult r in results)
            {
                if (r.Kind == TranslationType.Terminology)
                    _out.WriteLine("{0}: term \"{1}\" at {2}+{3} -> \"{4}\" ({5}) {6}", loaded.Init.Name, Escape(r.Source), r.From, r.Length, Escape(r.Translation), r.Origin, r.Info);
                else if (r.Kind == TranslationType.Concordance)
                    _out.WriteLine("{0}: {1}% \"{2}\" at {3}+{4} -> \"{5}\" ({6})", loaded.Init.Name, r.Match, Escape(r.Source), r.From, r.Length, Escape(r.Translation), r.Origin);
                else
                    _out.WriteLine("{0}: {1}% \"{2}\" -> \"{3}\" ({4})", loaded.Init.Name, r.Match, Escape(r.Source), Escape(r.Translation), r.Origin);
            }
            if (results.Count == 0)
                _out.WriteLine("{0}: no results", loaded.Init.Name);
            return 0;
        }

        /// <summary>translate TEXT [--sync]: a fuzzy look-up answered later, or with --sync a
        /// pre-translation answered at once.</summary>
        public int Translate(string text, List<string> args)
        {
            bool sync = Flag(args, "--sync");
            int min = NumberOr(args, "--min", 70);
            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, Translations> entry in TranslationComponents(args))
            {
                if (!Implements(entry.Key, "Translate"))
                    continue;
                CPAITranslations request = Request(args, sync ? TranslationType.AutomatedTranslation : TranslationType.FuzzyTranslation, !sync);
                uint code = Call(entry.Key, "Translate", () => entry.Value.Translate(text, min, request.MaxCount, request));
                Wait(args, request);
                failures += Result(entry.Key, code, request);
            }
            return failures == 0 ? 0 : 1;
        }

        public int Concordance(string text, List<string> args)
        {
            int min = NumberOr(args, "--min", 70);
            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, Translations> entry in TranslationComponents(args))
            {
                if (!Implements(entry.Key, "GetConcordances"))
                    continue;
                CPAITranslations request = Request(args, TranslationType.Concordance, true);
                uint code = Call(entry.Key, "GetConcordances", () => entry.Value.GetConcordances(text, min, request.MaxCount, request));
                Wait(args, request);
                failures += Result(entry.Key, code, request);
            }
            return failures == 0 ? 0 : 1;
        }

        /// <summary>store SOURCE TRANSLATION: --update N first sets the update mode
        /// (UpdateExistingTranslations); the host stays up --wait seconds (1 by default) for
        /// add-ins that store in the background.</summary>
        public int Store(string source, string translation, List<string> args)
        {
            int failures = 0;
            string update = OptionOr(args, "--update", null);
            foreach (KeyValuePair<LoadedAddIn, Translations> entry in TranslationComponents(args))
            {
                if (!Implements(entry.Key, "StoreTranslation"))
                    continue;
                if (update != null && Implements(entry.Key, "UpdateExistingTranslations"))
                    entry.Value.UpdateExistingTranslations(NumberOr(args, "--update", 0));
                CPAIToken token = new CPAIToken(null);
                token.SetProperty(enmTokenProperties.Text, source);
                token.Translate(translation);
                uint code = Call(entry.Key, "StoreTranslation", () => entry.Value.StoreTranslation(source, translation, SourceLang, TargetLang, 0, token));
                failures += Result(entry.Key, code, null);
                if (code == 0)
                    _out.WriteLine("{0}: stored \"{1}\" -> \"{2}\"", entry.Key.Init.Name, Escape(source), Escape(translation));
            }
            System.Threading.Thread.Sleep(1000 * NumberOr(args, "--wait", 1));
            return failures == 0 ? 0 : 1;
        }

        /// <summary>terminology TEXT: terms found in TEXT, answered later; --sync at once;
        /// --search TEXT as one term; --lookup opens the add-in's look-up; --store TRANSLATION
        /// stores TEXT as a term.</summary>
        public int Terminology(string text, List<string> args)
        {
            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, Translations> entry in TranslationComponents(args))
            {
                Translations component = entry.Value;
                string store = OptionOr(args, "--store", null);
                if (store != null)
                {
                    if (!Implements(entry.Key, "StoreTerminology"))
                        continue;
                    uint code = Call(entry.Key, "StoreTerminology", () => component.StoreTerminology(text, store, SourceLang, TargetLang));
                    failures += Result(entry.Key, code, null);
                    if (code == 0)
                        _out.WriteLine("{0}: stored term \"{1}\" -> \"{2}\"", entry.Key.Init.Name, Escape(text), Escape(store));
                }
                else if (Flag(args, "--lookup"))
                {
                    if (Implements(entry.Key, "LookupTerminology"))
                        failures += Result(entry.Key, Call(entry.Key, "LookupTerminology", () => component.LookupTerminology(text, SourceLang, TargetLang)), null);
                }
                else if (Flag(args, "--search"))
                {
                    if (!Implements(entry.Key, "SearchTerminology"))
                        continue;
                    CPAITranslations request = Request(args, TranslationType.Terminology, false);
                    failures += Result(entry.Key, Call(entry.Key, "SearchTerminology", () => component.SearchTerminology(text, request)), request);
                }
                else if (Flag(args, "--sync"))
                {
                    if (!Implements(entry.Key, "GetSyncTerminology"))
                        continue;
                    CPAITranslations request = Request(args, TranslationType.Terminology, false);
                    failures += Result(entry.Key, Call(entry.Key, "GetSyncTerminology", () => component.GetSyncTerminology(text, request)), request);
                }
                else
                {
                    if (!Implements(entry.Key, "GetTerminology"))
                        continue;
                    CPAITranslations request = Request(args, TranslationType.Terminology, true);
                    int cookie = 0;
                    request.GetAsyncCookie(ref cookie);
                    uint code = Call(entry.Key, "GetTerminology", () => component.GetTerminology(text, request, cookie));
                    Wait(args, request);
                    failures += Result(entry.Key, code, request);
                }
            }
            return failures == 0 ? 0 : 1;
        }

        /// <summary>connections: each component's translate data and connections; --activate ID
        /// TYPE on|off switches a connection's type first.</summary>
        public int Connections(List<string> args)
        {
            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, Translations> entry in TranslationComponents(args))
            {
                int i = args.IndexOf("--activate");
                if (i >= 0 && i + 3 >= args.Count)
                    throw new UsageException("--activate needs ID TYPE on|off");
                failures += Result(entry.Key, Call(entry.Key, "GetTransConnection", () =>
                {
                    if (i >= 0)
                    {
                        TranslationType type = (TranslationType)Enum.Parse(typeof(TranslationType), args[i + 2]);
                        entry.Value.ActivateTransConnection(args[i + 1], type, args[i + 3] == "on");
                    }
                    CPAITranslateData data = new CPAITranslateData();
                    if (Implements(entry.Key, "GetTranslateData"))
                        entry.Value.GetTranslateData(data);
                    _out.WriteLine("{0}: offers 0x{1:X}", entry.Key.Init.Name, (int)data.Type);
                    CPAITransConnection connection = new CPAITransConnection();
                    for (int index = 0; entry.Value.GetTransConnection(index, connection); index++)
                    {
                        _out.WriteLine("  {0}\t{1}\ttypes 0x{2:X}\tactive 0x{3:X}", connection.ID, connection.Name, (int)connection.Type, (int)connection.ActiveTypes);
                        connection = new CPAITransConnection();
                    }
                    return 0;
                }), null);
            }
            return failures == 0 ? 0 : 1;
        }
    }
}
