// Stand-in for the host's managed API: a resource of a source file and its tokens. On Generate,
// HandleToken gives the token being handled its translation from the project.
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    public class CPAIResource : CPAIWrapperBase
    {
        private readonly List<CPAIToken> _tokens = new List<CPAIToken>();
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();
        private CPAIToken _current;

        public CPAIResource()
        {
        }

        /// <summary>Host side: a resource of file.</summary>
        public CPAIResource(CPAICustomFile file, string type, string name, int lang)
        {
            File = file;
            Type = type;
            Name = name;
            Lang = lang;
            AttachToHost();
        }

        /// <summary>Host side.</summary>
        public CPAICustomFile File { get; private set; }
        /// <summary>Host side.</summary>
        public string Type { get; private set; }
        /// <summary>Host side.</summary>
        public string Name { get; private set; }
        /// <summary>Host side.</summary>
        public int Lang { get; private set; }

        /// <summary>Host side: the tokens handled so far.</summary>
        public List<CPAIToken> Tokens
        {
            get { return _tokens; }
        }

        /// <summary>Host side: the resource's properties, by name.</summary>
        public Dictionary<string, object> Properties
        {
            get { return _properties; }
        }

        /// <summary>With create, a new token for the parser to fill and hand back with HandleToken;
        /// else the handled token at index.</summary>
        public CPAIToken GetToken(int index, bool create)
        {
            if (create)
            {
                _current = new CPAIToken(this);
                return _current;
            }
            return _tokens[index];
        }

        public int GetTokenCount()
        {
            return _tokens.Count;
        }

        /// <summary>Takes the token being filled into the resource. On Generate the host looks its
        /// key up in the project's translations and sets the text and the translated state, and
        /// gives it the properties the scan stored with the token and the parser didn't set now.</summary>
        public void HandleToken()
        {
            CPAIToken token = _current;
            _current = null;
            if (token == null)
                return;
            _tokens.Add(token);
            token.Ordinal = _tokens.Count;
            if (File != null && File.Action == enmParsingTypes.Generate)
            {
                string translation;
                if (File.Project.Translations.TryGetValue(token.Key, out translation))
                    token.Translate(translation);
                CPAIToken scanned = File.Project.FindToken(File.SourceFile, token.Key);
                if (scanned != null)
                    token.TakeMissingProperties(scanned);
            }
        }

        public void SetProperty(string name, object value)
        {
            _properties[name] = value;
        }

        /// <summary>Kept under the property's name (EnumNames.Of).</summary>
        public void SetProperty(enmResourceProperties property, object value)
        {
            _properties[EnumNames.Of(property)] = value;
        }

        public object GetProperty(string name)
        {
            object value;
            return _properties.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>The string list of the resource's file.</summary>
        public CPAIStringList GetStringList()
        {
            return new CPAIStringList(File);
        }

        public void Log(ATLogType type, string text)
        {
            System.Console.Error.WriteLine(CPAIApplicationTools.LogTypeName(type) + ": " + Name + ": " + text);
        }

        /// <summary>A new token for the parser to fill, as GetToken(0, true).</summary>
        public CPAIToken GetToken()
        {
            return GetToken(0, true);
        }

        /// <summary>Host side: the resource's data, for resources that hold data.</summary>
        public CPAIResData Data { get; set; }

        /// <summary>Host side: "AddIn:IDENT" of the custom resource add-in that took the resource, else null.</summary>
        public string CustomType { get; set; }

        /// <summary>A new token to fill and hand back with HandleToken.</summary>
        public CPAIToken GetToken(int index)
        {
            return GetToken(index, true);
        }

        public CPAIProject GetProject()
        {
            return File.Project;
        }

        public void GetListInfo(ref bool target, ref CPAIListInfo info)
        {
            info = File.GetListInfo(ref target);
        }

        public CPAIResData CreateResData(byte[] data, int length, bool replace)
        {
            return File.CreateResData(data, length, replace);
        }

        public void DestroyResData(CPAIResData data)
        {
            File.DestroyResData(data);
        }

        /// <summary>Registers a resource of the same file that holds data taken from this one.</summary>
        public CPAIResource HandleInternalSubResource(object type, object name, CPAIResData data)
        {
            return File.HandleInternalResource(type, name, data);
        }

        public object GetProperty(enmDefaultResourceProperties property)
        {
            string list = File.Owner;
            switch (property)
            {
                case enmDefaultResourceProperties.PROP_RESOURCE_TYPE:
                    return CustomType ?? Type;
                case enmDefaultResourceProperties.PROP_RES_IDENIFIER:
                case enmDefaultResourceProperties.RSCP_SECTION:
                    return list;
                case enmDefaultResourceProperties.CustomEditorId:
                    return CustomType ?? list;
                case enmDefaultResourceProperties.FilePath:
                    return Name;
                case enmDefaultResourceProperties.RSCP_ContentLength:
                    return Data == null || Data.GetMem() == null ? 0 : Data.GetMem().Length;
            }
            return null;
        }

        /// <summary>A named property; a resource keeps one value for every side.</summary>
        public object GetProperty(string name, PropSelectionType selection)
        {
            return GetProperty(name);
        }
    }
}
