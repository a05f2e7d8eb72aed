// Stand-in for the host's managed API: the options of one source file of a project, on the
// source or the target side, which a parser's options dialogs edit. The host keeps them in the
// project; each side reads only its own.
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    public class CPAIFileOptions : CPAIWrapperBase
    {
        private readonly CPAIProject _project;
        private readonly string _sourceFile;
        private readonly bool _target;

        public CPAIFileOptions()
        {
        }

        /// <summary>Host side: the options of sourceFile in project, of the target side or not.</summary>
        public CPAIFileOptions(CPAIProject project, string sourceFile, bool target)
        {
            _project = project;
            _sourceFile = sourceFile;
            _target = target;
            AttachToHost();
        }

        public object GetProperty(string name)
        {
            return _project.GetFileOption(_sourceFile, name, _target);
        }

        public object GetProperty(CustFileProperty property)
        {
            return property == CustFileProperty.SourceFile ? _sourceFile : null;
        }

        public void SetProperty(string name, object value)
        {
            _project.GetFileOptions(_sourceFile, _target)[name] = value;
        }

        public CPAIProject GetProject()
        {
            return _project;
        }

        public CPAIFileOptions GetSourceFileOptions()
        {
            return new CPAIFileOptions(_project, _sourceFile, false);
        }

        public CPAICustomProperties GetCustomProperties()
        {
            return new CPAICustomProperties(_project.GetFileOptions(_sourceFile, _target));
        }
    }

    /// <summary>A set of custom properties by name.</summary>
    public class CPAICustomProperties : CPAIWrapperBase
    {
        private readonly Dictionary<string, object> _properties;

        public CPAICustomProperties()
        {
            _properties = new Dictionary<string, object>();
        }

        /// <summary>Host side: the properties in properties.</summary>
        public CPAICustomProperties(Dictionary<string, object> properties)
        {
            _properties = properties;
            AttachToHost();
        }

        public void RemoveProperty(string name)
        {
            _properties.Remove(name);
        }

        /// <summary>The name and value of the property at index; 0 when there is one, else 1.</summary>
        public uint EnumProperties(int index, ref object name, ref object value)
        {
            if (index < 0 || index >= _properties.Count)
                return 1;
            KeyValuePair<string, object> property = System.Linq.Enumerable.ElementAt(_properties, index);
            name = property.Key;
            value = property.Value;
            return 0;
        }
    }

    /// <summary>The strings of one file of the project.</summary>
    public class CPAIStringList : CPAIWrapperBase
    {
        private readonly CPAICustomFile _file;

        public CPAIStringList()
        {
        }

        /// <summary>Host side: the string list of file.</summary>
        public CPAIStringList(CPAICustomFile file)
        {
            _file = file;
            AttachToHost();
        }

        public CPAIFileOptions GetFileOptions()
        {
            return new CPAIFileOptions(_file.Project, _file.SourceFile, false);
        }

        /// <summary>The file an add-in stored under name for the list's file (StoreResFile): the kept
        /// file, or a temporary copy of it; null when none is stored.</summary>
        public string GetResFile(CPAIAddIn addin, enmResFileStoreType type, string name)
        {
            string kept = _file.ResFilePath(name);
            if (!System.IO.File.Exists(kept))
                return null;
            if (type != enmResFileStoreType.Temp)
                return kept;
            string copy = System.IO.Path.GetTempFileName();
            System.IO.File.Copy(kept, copy, true);
            return copy;
        }
    }
}
