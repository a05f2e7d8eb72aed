// Stand-in for the desktop localization host: the add-ins' dialogs (options FILE, setup ADDIN)
// and the project's file options, which the host keeps in the project folder.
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
        private string OptionsFile
        {
            get { return Path.Combine(CurrentProject().Path, "options.tsv"); }
        }

        /// <summary>Opens the parser's source (or target) options dialog for file, keeps what it
        /// stored in the project and prints the options.</summary>
        public int Options(string file, bool target)
        {
            file = Path.GetFullPath(file);
            KeyValuePair<LoadedAddIn, Parser> parser = FindParser(file);
            CPAIFileOptions options = new CPAIFileOptions(CurrentProject(), file, target);
            int result = parser.Value.EditCustomFileOptions(new CPAIFileOptions[] { options }, target ? 2 : 1);
            if (result != 0)
            {
                ReportFailure(parser.Key, result);
                return 1;
            }
            SaveOptions();
            foreach (KeyValuePair<string, object> option in CurrentProject().GetFileOptions(file, target))
                _out.WriteLine("{0} = {1}", option.Key, Escape(option.Value));
            return 0;
        }

        /// <summary>Opens an add-in's setup (name, ident, assembly file or index).</summary>
        public int Setup(string name)
        {
            LoadedAddIn loaded = FindAddIn(name);
            AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(loaded.Index);
            CurrentProject();
            int result = addIn.Setup();
            if (result != 0)
            {
                ReportFailure(loaded, result);
                return 1;
            }
            _out.WriteLine("setup of {0} done", loaded.Init.Name);
            return 0;
        }

        public LoadedAddIn FindAddIn(string name)
        {
            foreach (LoadedAddIn loaded in _addIns)
            {
                string assembly = Path.GetFileName(loaded.AssemblyPath);
                if (name == loaded.Index.ToString()
                    || string.Equals(name, loaded.Init.Name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(name, loaded.Init.Ident, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(name, assembly, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(name, Path.GetFileNameWithoutExtension(assembly), StringComparison.OrdinalIgnoreCase))
                    return loaded;
            }
            throw new UsageException("no add-in named " + name);
        }

        /// <summary>Reads the file options the project folder keeps: side, file, name, kind
        /// (i: number, s: text) and value, separated by tabs.</summary>
        private void LoadOptions(CPAIProject project, string optionsFile)
        {
            if (!File.Exists(optionsFile))
                return;
            foreach (string line in File.ReadAllLines(optionsFile, Encoding.UTF8))
            {
                string[] fields = line.Split('\t');
                if (fields.Length != 5)
                    continue;
                string value = Unescape(fields[4]);
                project.GetFileOptions(Unescape(fields[1]), fields[0] == "target")[Unescape(fields[2])] =
                    fields[3] == "i" ? (object)int.Parse(value) : value;
            }
        }

        private void SaveOptions()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, Dictionary<string, object>> file in CurrentProject().FileOptions)
            {
                string[] key = file.Key.Split(new char[] { '|' }, 2);
                foreach (KeyValuePair<string, object> option in file.Value)
                {
                    lines.Add(string.Join("\t", new string[] { key[0], Escape(key[1]),
                        Escape(option.Key), option.Value is int ? "i" : "s", Escape(option.Value) }));
                }
            }
            File.WriteAllLines(OptionsFile, lines.ToArray(), Encoding.UTF8);
        }
    }
}
