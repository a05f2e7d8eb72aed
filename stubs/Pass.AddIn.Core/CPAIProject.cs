// Stand-in for the host's managed API: an in-memory project with its source files, languages and
// the translations the host hands back on Generate (token key -> text).
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    public class CPAIProject : CPAIWrapperBase
    {
        private readonly List<CPAICustomFile> _files = new List<CPAICustomFile>();
        private readonly Dictionary<string, string> _translations = new Dictionary<string, string>();
        private readonly Dictionary<string, Dictionary<string, object>> _fileOptions = new Dictionary<string, Dictionary<string, object>>();

        public CPAIProject()
        {
        }

        /// <summary>Host side: a project in folder path with one source and one target language.</summary>
        public CPAIProject(string name, string path, int sourceLang, int targetLang)
        {
            Name = name;
            Path = path;
            SourceLang = sourceLang;
            TargetLang = targetLang;
            AttachToHost();
        }

        public string Name { get; private set; }
        public string Path { get; private set; }
        public int SourceLang { get; private set; }
        public int TargetLang { get; private set; }

        /// <summary>Host side: the source files of the project.</summary>
        public List<CPAICustomFile> Files
        {
            get { return _files; }
        }

        /// <summary>Host side: the options of a source file (its custom properties), on the source or
        /// the target side, by name.</summary>
        public Dictionary<string, object> GetFileOptions(string sourceFile, bool target)
        {
            string key = (target ? "target|" : "source|") + sourceFile;
            Dictionary<string, object> options;
            if (!_fileOptions.TryGetValue(key, out options))
            {
                options = new Dictionary<string, object>();
                _fileOptions[key] = options;
            }
            return options;
        }

        /// <summary>Host side: a file option by name, of the side asked for.</summary>
        public object GetFileOption(string sourceFile, string name, bool target)
        {
            object value;
            return GetFileOptions(sourceFile, target).TryGetValue(name, out value) ? value : null;
        }

        /// <summary>Host side: every file's options, by "source|file" or "target|file".</summary>
        public Dictionary<string, Dictionary<string, object>> FileOptions
        {
            get { return _fileOptions; }
        }

        /// <summary>Host side: the token with key that a scan of sourceFile stored, else null.</summary>
        public CPAIToken FindToken(string sourceFile, string key)
        {
            foreach (CPAICustomFile file in _files)
            {
                if (file.SourceFile != sourceFile)
                    continue;
                foreach (CPAIResource resource in file.Resources)
                {
                    foreach (CPAIToken token in resource.Tokens)
                    {
                        if (token.Key == key)
                            return token;
                    }
                }
            }
            return null;
        }

        /// <summary>Host side: the translation of each token, by the token's key.</summary>
        public Dictionary<string, string> Translations
        {
            get { return _translations; }
        }

        /// <summary>The path of the add-in's file name kept with the project (it may not exist yet).</summary>
        public string GetResFile(CPAIAddIn addin, string name)
        {
            return System.IO.Path.Combine(Path, "AddInFiles", addin.FolderName, name);
        }

        /// <summary>Keeps a copy of file as the add-in's file name of the project.</summary>
        public void StoreResFile(CPAIAddIn addin, string name, string file)
        {
            string target = GetResFile(addin, name);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(target));
            System.IO.File.Copy(file, target, true);
        }

        private static int _lastId;
        private int _id;
        private readonly List<CPAIGlossary> _glossaries = new List<CPAIGlossary>();
        private readonly List<KeyValuePair<CPAIGlossary, CPAIProject>> _transProviders = new List<KeyValuePair<CPAIGlossary, CPAIProject>>();

        /// <summary>Host side: the number the host gives the open project; 0 for a project object
        /// the host did not hand out.</summary>
        public int Id
        {
            get
            {
                if (_id == 0 && Attached)
                    _id = System.Threading.Interlocked.Increment(ref _lastId);
                return _id;
            }
        }

        /// <summary>Host side: the project's glossaries.</summary>
        public List<CPAIGlossary> Glossaries
        {
            get { return _glossaries; }
        }

        /// <summary>Host side: the sources the project takes translations from: glossaries with the
        /// project they belong to (null for a common glossary), or a project (a glossary without
        /// path).</summary>
        public List<KeyValuePair<CPAIGlossary, CPAIProject>> TransProviders
        {
            get { return _transProviders; }
        }

        public object GetProperty(ProjectProperties property)
        {
            switch (property)
            {
                case ProjectProperties.ProjectId:
                    return Id;
                case ProjectProperties.ProjectName:
                    return Name;
                case ProjectProperties.Path:
                    return Path;
            }
            return null;
        }

        /// <summary>The project's glossary at index; null past the last.</summary>
        public CPAIGlossary GetGlossary(int index)
        {
            return index >= 0 && index < _glossaries.Count ? _glossaries[index] : null;
        }
    }
}
