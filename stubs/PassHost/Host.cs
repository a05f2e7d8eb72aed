// Stand-in for the desktop localization host: loading the add-ins and routing host calls to
// their components as the native bridge (009_part/src/Module1.cs) does.
using System;
using System.Collections.Generic;
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public class UsageException : Exception
    {
        public UsageException(string message) : base(message) { }
    }

    /// <summary>One add-in the host found and initialized.</summary>
    public class LoadedAddIn
    {
        public int Index;
        public string AssemblyPath;
        public CPAIInit Init;
        public CPAIAddIn PAIAddIn;
    }

    public partial class Host
    {
        public const string Usage =
            "usage: PassHost [--source LANG] [--target LANG] COMMAND ...\n" +
            "  list\n" +
            "  parse FILE\n" +
            "  generate FILE TARGET --translations TSV\n" +
            "  options FILE [source|target]\n" +
            "  setup ADDIN\n" +
            "  translate TEXT [--sync] [--addin A] [--min N] [--max N] [--wait S]\n" +
            "  concordance TEXT [--addin A] [--min N] [--max N] [--wait S]\n" +
            "  store SOURCE TRANSLATION [--addin A] [--update N] [--wait S]\n" +
            "  terminology TEXT [--sync | --search | --lookup | --store TRANSLATION] [--addin A]\n" +
            "  connections [--addin A] [--activate ID TYPE on|off]\n" +
            "  license MODULE EDITION\n" +
            "  glossary add FILE [--context common|files|folder] [--use auto,fuzzy,concordance,terminology,blocked]\n" +
            "  glossary remove FILE | close FILE | index (FILE | --project CSV) [--wait S] | state [FILE]\n" +
            "  glossary translate TEXT [--glossary FILE | --project] [--min N]\n" +
            "  glossary store SOURCE TRANSLATION [--glossary FILE] [--wait S]\n" +
            "  check FILE [--translations TSV]\n" +
            "  tag TEXT [--reason REASON] [--mode MODE]\n" +
            "  untag TEXT [--reason REASON] [--mode MODE]\n" +
            "  resource TYPE FILE [TARGET --translations TSV]\n" +
            "  tool info | execute INDEX | export FILE | sync MODE [FILE] [--addin A] [--languages L,L] [--folder DIR] [--silent]\n" +
            "";

        private readonly string _addInFolder;
        private readonly string _dataFolder;
        private readonly TextWriter _out;
        private readonly List<LoadedAddIn> _addIns = new List<LoadedAddIn>();
        private bool _started;
        private static int _addInsFound;

        public Host(string addInFolder, string dataFolder, TextWriter output)
        {
            _addInFolder = addInFolder;
            _dataFolder = dataFolder;
            _out = output;
            AppTools = new CPAIApplicationTools();
            SourceLang = 1033;
            TargetLang = 1031;
        }

        public CPAIApplicationTools AppTools { get; private set; }
        public List<LoadedAddIn> AddIns { get { return _addIns; } }
        public int SourceLang { get; set; }
        public int TargetLang { get; set; }
        /// <summary>The project the commands work in, made on the first use.</summary>
        public CPAIProject Project { get; private set; }

        /// <summary>Runs one command line: options, then the command and its arguments.</summary>
        public int Run(string[] args)
        {
            List<string> rest = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--source" || args[i] == "--target")
                {
                    if (i + 1 >= args.Length)
                        throw new UsageException(args[i] + " needs a language, e.g. de-DE");
                    int lang = AppTools.GetLangID(args[++i], LanguageCodeTypes.LCCT_RFC3066);
                    if (args[i - 1] == "--source") SourceLang = lang; else TargetLang = lang;
                }
                else
                {
                    rest.Add(args[i]);
                }
            }
            if (rest.Count == 0)
                throw new UsageException("no command");

            string command = rest[0];
            rest.RemoveAt(0);
            Start();
            try
            {
                switch (command)
                {
                    case "list": return List();
                    case "parse": return Parse(Arg(rest, 0, "FILE"));
                    case "generate": return Generate(Arg(rest, 0, "FILE"), Arg(rest, 1, "TARGET"), Option(rest, "--translations"));
                    case "options": return Options(Arg(rest, 0, "FILE"), rest.Count > 1 && rest[1] == "target");
                    case "setup": return Setup(Arg(rest, 0, "ADDIN"));
                    case "tag": return Tag(rest, true);
                    case "untag": return Tag(rest, false);
                    case "resource": return CustomResource(rest);
                    case "translate": return Translate(Arg(rest, 0, "TEXT"), rest);
                    case "concordance": return Concordance(Arg(rest, 0, "TEXT"), rest);
                    case "store": return Store(Arg(rest, 0, "SOURCE"), Arg(rest, 1, "TRANSLATION"), rest);
                    case "terminology": return Terminology(Arg(rest, 0, "TEXT"), rest);
                    case "connections": return Connections(rest);
                    case "license": return License(Number(rest, 0, "MODULE"), Number(rest, 1, "EDITION"));
                    case "glossary": return Glossary(Arg(rest, 0, "ACTION"), rest.GetRange(1, rest.Count - 1));
                    case "check": return Check(Arg(rest, 0, "FILE"), rest);
                    case "tool": return Tool(Arg(rest, 0, "ACTION"), rest.GetRange(1, rest.Count - 1));
                }
                throw new UsageException("unknown command: " + command);
            }
            finally
            {
                Stop();
            }
        }

        private static string Arg(List<string> args, int index, string name)
        {
            if (index >= args.Count || args[index].StartsWith("--"))
                throw new UsageException("missing " + name);
            return args[index];
        }

        private static int Number(List<string> args, int index, string name)
        {
            int number;
            if (!int.TryParse(Arg(args, index, name), out number))
                throw new UsageException(name + " is a number");
            return number;
        }

        /// <summary>The number after the option name, else fallback.</summary>
        private static int NumberOr(List<string> args, string name, int fallback)
        {
            int i = args.IndexOf(name);
            return i >= 0 && i + 1 < args.Count ? Number(args, i + 1, name) : fallback;
        }

        private static string Option(List<string> args, string name)
        {
            int i = args.IndexOf(name);
            if (i < 0 || i + 1 >= args.Count)
                throw new UsageException("missing " + name);
            return args[i + 1];
        }

        /// <summary>Finds the add-ins (as the host's first EnumAddIns does), hands each its tools
        /// and host record, initializes it, and tells the Events components the program started.</summary>
        public void Start()
        {
            if (_started)
                return;
            _started = true;

            // The framework keeps one list per process and numbers the add-ins of each scan on
            // from the last; this host takes those its own scan added.
            int first = _addInsFound;
            AddInManager.DetermineAddIns(_addInFolder, AppTools);
            int last = CountAddIns();
            _addInsFound = last;

            for (int index = first; index < last; index++)
            {
                AddInToken token = AddInManager.GetAddInToken(index);
                LoadedAddIn loaded = new LoadedAddIn();
                loaded.Index = index;
                loaded.AssemblyPath = token.Path;
                loaded.PAIAddIn = new CPAIAddIn(Path.Combine(_dataFolder, Path.GetFileNameWithoutExtension(token.Path)));
                loaded.Init = new CPAIInit();
                AddInManager.InitializeAddIn(index, AppTools, loaded.PAIAddIn);

                AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(index);
                if (addIn == null)
                    continue;
                int result = addIn.Initialize(loaded.Init, AppTools, loaded.PAIAddIn);
                if (result != 0)
                {
                    ReportFailure(loaded, result);
                    continue;
                }
                _addIns.Add(loaded);
            }

            StartGlossaryTranslators();
            foreach (KeyValuePair<LoadedAddIn, Events> entry in Components<Events>())
                entry.Value.OnProjectEvent(ElnemexEvent.PE_STARTED_PROGRAM, CurrentProject());
        }

        /// <summary>Tells the Events components the program exits, then exits every add-in.</summary>
        public void Stop()
        {
            if (!_started)
                return;
            _started = false;
            foreach (KeyValuePair<LoadedAddIn, Events> entry in Components<Events>())
                entry.Value.OnProjectEvent(ElnemexEvent.PE_EXIT_PROGRAM, CurrentProject());
            StopGlossaryTranslators();
            foreach (KeyValuePair<LoadedAddIn, AddIn> entry in Components<AddIn>())
                entry.Value.Exit();
            _addIns.Clear();
        }

        private static int CountAddIns()
        {
            int count = 0;
            while (AddInManager.GetAddInToken(count) != null)
                count++;
            return count;
        }

        public CPAIProject CurrentProject()
        {
            if (Project == null)
            {
                string path = Path.Combine(_dataFolder, "Project");
                Directory.CreateDirectory(path);
                Project = new CPAIProject("Project", path, SourceLang, TargetLang);
                LoadOptions(Project, OptionsFile);
                AppTools.Projects.Add(Project);
            }
            return Project;
        }

        /// <summary>The component of type T of every add-in that offers one (of the add-in named
        /// addIn only, when given).</summary>
        public IEnumerable<KeyValuePair<LoadedAddIn, T>> Components<T>(string addIn = null) where T : AddInComponent
        {
            foreach (LoadedAddIn loaded in _addIns)
            {
                T component = AddInManager.RequestAddInComponent<T>(loaded.Index);
                if (component != null && (addIn == null || loaded == FindAddIn(addIn)))
                    yield return new KeyValuePair<LoadedAddIn, T>(loaded, component);
            }
        }

        /// <summary>Whether the add-in implements method, as the host asks before each call.</summary>
        public static bool Implements(LoadedAddIn loaded, string method)
        {
            return !AddInManager.DisregardMethod(loaded.Index, method);
        }

        /// <summary>Prints a failure code with the add-in's GetErrorText.</summary>
        public void ReportFailure(LoadedAddIn loaded, long code)
        {
            string text = string.Empty;
            AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(loaded.Index);
            if (addIn != null)
                addIn.GetErrorText(code, ref text);
            _out.WriteLine("error 0x{0:X8}: {1}", (uint)code, text);
        }
    }
}
