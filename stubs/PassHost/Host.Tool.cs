// Stand-in for the desktop localization host: the calls to Tools components (tool info, execute,
// export, sync). The host writes the translation bundles of a scanned project, one per language,
// hands them to the export target that takes the format and keeps what the target noted on each
// file (bundles.tsv in the project folder) for the next export or synchronization.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        public const string BundleFormat = "ELNEMEX translation bundle";

        private static readonly Dictionary<string, SyncBundleMode> SyncModes = new Dictionary<string, SyncBundleMode>
        {
            { "export", SyncBundleMode.eSyncExport }, { "import", SyncBundleMode.eSyncImport },
            { "readtrans", SyncBundleMode.eSyncReadTransFile }, { "writetrans", SyncBundleMode.eSyncWriteTransFile },
            { "readupdate", SyncBundleMode.eSyncReadUpdate }, { "writeupdate", SyncBundleMode.eSyncWriteUpdate },
        };

        /// <summary>tool info | execute INDEX | export FILE | sync MODE [FILE], with --addin A,
        /// --languages L,L (default: the target language), --format F, --folder DIR (the bundles;
        /// default: the project's Bundles folder), --silent (sync).</summary>
        public int Tool(string action, List<string> args)
        {
            switch (action)
            {
                case "info": return ToolInfo(args);
                case "execute": return ToolExecute(Number(args, 0, "INDEX"), args);
                case "export": return ToolExport(Arg(args, 0, "FILE"), args);
                case "sync":
                    string mode = Arg(args, 0, "MODE");
                    if (!SyncModes.ContainsKey(mode))
                        throw new UsageException("MODE is one of " + string.Join(", ", new List<string>(SyncModes.Keys).ToArray()));
                    string file = args.Count > 1 && !args[1].StartsWith("--") ? args[1] : null;
                    return ToolSync(SyncModes[mode], file, args);
            }
            throw new UsageException("tool info | execute INDEX | export FILE | sync MODE [FILE]");
        }

        private IEnumerable<KeyValuePair<LoadedAddIn, Tools>> ToolComponents(List<string> args)
        {
            return Components<Tools>(args.Contains("--addin") ? Option(args, "--addin") : null);
        }

        private int ToolInfo(List<string> args)
        {
            foreach (KeyValuePair<LoadedAddIn, Tools> entry in ToolComponents(args))
            {
                for (int index = 0; ; index++)
                {
                    CPAIToolInfo info = new CPAIToolInfo();
                    if (entry.Value.GetToolInfo(index, ref info) != 0)
                        break;
                    _out.WriteLine("{0} tool {1}: {2}", entry.Key.Init.Name, index, EnumNames.Of(info.Type));
                }
            }
            return 0;
        }

        private int ToolExecute(int index, List<string> args)
        {
            int failed = 0;
            foreach (KeyValuePair<LoadedAddIn, Tools> entry in ToolComponents(args))
            {
                uint result = entry.Value.ExecuteTool(index, AppTools);
                _out.WriteLine("{0} tool {1}: {2}", entry.Key.Init.Name, index, result);
                if (result != 0)
                {
                    ReportFailure(entry.Key, result);
                    failed = 1;
                }
            }
            return failed;
        }

        /// <summary>The export target that takes the format, with what it asks of the export.</summary>
        private KeyValuePair<LoadedAddIn, Tools> ExportTarget(string format, List<string> args, out CPAIExportTargetData data)
        {
            foreach (KeyValuePair<LoadedAddIn, Tools> entry in ToolComponents(args))
            {
                if (!Implements(entry.Key, "ToolGetExportTargetData"))
                    continue;
                data = new CPAIExportTargetData();
                if (entry.Value.ToolGetExportTargetData(format, data))
                {
                    _out.WriteLine("export target {0} ({1}): {2}, {3}, {4}", data.TargetName, entry.Key.Init.Name,
                        data.TargetInfo, data.Flags, EnumNames.Of(data.MultiFileMode));
                    return entry;
                }
            }
            throw new UsageException("no export target takes " + format);
        }

        private int ToolExport(string file, List<string> args)
        {
            string format = args.Contains("--format") ? Option(args, "--format") : BundleFormat;
            CPAIExportTargetData data;
            KeyValuePair<LoadedAddIn, Tools> target = ExportTarget(format, args, out data);
            List<CPAIExportTargetFile> files = BundleFiles(SyncBundleMode.eSyncExport, args, true);
            if (!WriteBundles(file, files))
                return 1;

            uint result = target.Value.ToolHandleExport(format, CurrentProject(), files);
            _out.WriteLine("ToolHandleExport: {0}", result);
            KeepBundles(files, args);
            if ((data.Flags & ExpImpFlags.EIF_SUPPRESS_CLEANUP) == 0)
            {
                foreach (CPAIExportTargetFile bundle in files)
                    File.Delete(bundle.Path);
            }
            if (result != 0)
            {
                ReportFailure(target.Key, result);
                return 1;
            }
            return 0;
        }

        /// <summary>Synchronizes the bundles of the languages in mode; with FILE the host first writes
        /// them from its scan (the ones that go up).</summary>
        private int ToolSync(SyncBundleMode mode, string file, List<string> args)
        {
            CPAIExportTargetData data;
            KeyValuePair<LoadedAddIn, Tools> target = ExportTarget(BundleFormat, args, out data);
            List<CPAIExportTargetFile> files = BundleFiles(mode, args, false);
            if (file != null && !WriteBundles(file, files))
                return 1;

            int result = target.Value.ToolSynchronizeBundle(CurrentProject(), files, args.Contains("--silent"));
            _out.WriteLine("ToolSynchronizeBundle: 0x{0:X8}", result);
            KeepBundles(files, args);
            if (result != 0)
            {
                ReportFailure(target.Key, result);
                return 1;
            }
            return 0;
        }

        private string BundleFolder(List<string> args)
        {
            string folder = args.Contains("--folder") ? Path.GetFullPath(Option(args, "--folder")) : Path.Combine(CurrentProject().Path, "Bundles");
            Directory.CreateDirectory(folder);
            return folder;
        }

        private string BundlesFile
        {
            get { return Path.Combine(CurrentProject().Path, "bundles.tsv"); }
        }

        /// <summary>One file per language, with the export id and what the target noted on it the last
        /// time; a new export gets a new export id.</summary>
        private List<CPAIExportTargetFile> BundleFiles(SyncBundleMode mode, List<string> args, bool newExport)
        {
            Dictionary<string, string[]> kept = new Dictionary<string, string[]>();
            int lastExport = 0;
            if (File.Exists(BundlesFile))
            {
                foreach (string line in File.ReadAllLines(BundlesFile, Encoding.UTF8))
                {
                    string[] fields = line.Split('\t');
                    kept[fields[0]] = fields;
                    lastExport = Math.Max(lastExport, int.Parse(fields[2]));
                }
            }

            List<int> languages = new List<int>();
            if (args.Contains("--languages"))
            {
                foreach (string code in Option(args, "--languages").Split(','))
                    languages.Add(AppTools.GetLangID(code.Trim(), LanguageCodeTypes.LCCT_RFC3066));
            }
            else
                languages.Add(TargetLang);

            string folder = BundleFolder(args);
            List<CPAIExportTargetFile> files = new List<CPAIExportTargetFile>();
            foreach (int lang in languages)
            {
                CPAIExportTargetFile bundle = new CPAIExportTargetFile();
                bundle.Mode = mode;
                bundle.LangID = lang;
                bundle.Path = Path.Combine(folder, string.Format("{0}_{1}.tbulic", CurrentProject().Name, AppTools.GetLangCode(lang, LanguageCodeTypes.LCCT_RFC3066)));
                bundle.SplitID = "";
                string[] fields;
                kept.TryGetValue(lang.ToString(), out fields);
                bundle.ExportID = newExport || fields == null ? lastExport + 1 : int.Parse(fields[2]);
                bundle.ExportInfo = fields == null ? "" : fields[3];
                files.Add(bundle);
            }
            return files;
        }

        /// <summary>Writes each bundle: the strings of the scanned file (key, source text) for its
        /// language.</summary>
        private bool WriteBundles(string file, List<CPAIExportTargetFile> files)
        {
            file = Path.GetFullPath(file);
            CPAICustomFile scanned = Scan(file, FindParser(file));
            if (scanned == null)
                return false;
            foreach (CPAIExportTargetFile bundle in files)
            {
                List<string> lines = new List<string>();
                lines.Add(string.Format("# {0} {1} {2}", BundleFormat, CurrentProject().Name, AppTools.GetLangCode(bundle.LangID, LanguageCodeTypes.LCCT_RFC3066)));
                foreach (CPAIResource resource in scanned.Resources)
                {
                    foreach (CPAIToken token in resource.Tokens)
                        lines.Add(token.Key + "\t" + Escape(token.GetProperty(enmTokenProperties.Text, PropSelectionType.Source)));
                }
                File.WriteAllLines(bundle.Path, lines.ToArray(), Encoding.UTF8);
                _out.WriteLine("bundle {0} ({1} strings)", bundle.Path, lines.Count - 1);
            }
            return true;
        }

        /// <summary>Prints the files as the target left them and keeps their export id and what the
        /// target noted.</summary>
        private void KeepBundles(List<CPAIExportTargetFile> files, List<string> args)
        {
            Dictionary<string, string> kept = new Dictionary<string, string>();
            if (File.Exists(BundlesFile))
            {
                foreach (string line in File.ReadAllLines(BundlesFile, Encoding.UTF8))
                    kept[line.Split('\t')[0]] = line;
            }
            foreach (CPAIExportTargetFile bundle in files)
            {
                _out.WriteLine("  {0} {1} {2} export {3}: {4}", EnumNames.Of(bundle.Mode),
                    AppTools.GetLangCode(bundle.LangID, LanguageCodeTypes.LCCT_RFC3066), bundle.Path, bundle.ExportID, bundle.ExportInfo);
                kept[bundle.LangID.ToString()] = string.Join("\t", new string[] {
                    bundle.LangID.ToString(), bundle.Path, bundle.ExportID.ToString(), bundle.ExportInfo ?? "" });
            }
            File.WriteAllLines(BundlesFile, new List<string>(kept.Values).ToArray(), Encoding.UTF8);
        }
    }
}
