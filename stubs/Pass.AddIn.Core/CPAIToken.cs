// Stand-in for the host's managed API: one string of a resource with its properties. It keeps the
// source values the parser set and, once the host translated it, the translation.
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    public class CPAIToken : CPAIWrapperBase
    {
        /// <summary>Properties that hold a number and read as 0 while unset.</summary>
        private static readonly HashSet<enmTokenProperties> NumericProperties = new HashSet<enmTokenProperties>
        {
            enmTokenProperties.Translated,
            enmTokenProperties.WasModifiedByParser,
            enmTokenProperties.RetranslateState,
            enmTokenProperties.TokenProcessStatus,
        };

        private readonly Dictionary<enmTokenProperties, object> _properties = new Dictionary<enmTokenProperties, object>();
        private readonly Dictionary<string, object> _custom = new Dictionary<string, object>();
        private string _translation;

        public CPAIToken()
        {
        }

        /// <summary>Host side: a token of resource.</summary>
        public CPAIToken(CPAIResource resource)
        {
            Resource = resource;
            AttachToHost();
        }

        /// <summary>Host side.</summary>
        public CPAIResource Resource { get; private set; }

        /// <summary>Host side: the position of the token in its resource, from 1.</summary>
        public int Ordinal { get; set; }

        /// <summary>Host side: the key the translations use: the token's ID, else
        /// "resource name#position".</summary>
        public string Key
        {
            get
            {
                string id = Id;
                if (id == "")
                    return (Resource == null ? "" : Resource.Name) + "#" + Ordinal;
                // A later token with the ID of an earlier one of its resource is told apart by its
                // occurrence: "id", "id#2", ...
                int occurrence = 1;
                for (int i = 0; Resource != null && i < Ordinal - 1 && i < Resource.Tokens.Count; i++)
                {
                    if (Resource.Tokens[i].Id == id)
                        occurrence++;
                }
                return occurrence == 1 ? id : id + "#" + occurrence;
            }
        }

        private string Id
        {
            get
            {
                object id;
                return _properties.TryGetValue(enmTokenProperties.ID, out id) && id != null ? id.ToString() : "";
            }
        }

        /// <summary>Host side: the translation, null while untranslated.</summary>
        public string Translation
        {
            get { return _translation; }
        }

        /// <summary>Host side: the custom properties the parser defined.</summary>
        public Dictionary<string, object> CustomProperties
        {
            get { return _custom; }
        }

        /// <summary>Host side: gives the token its translation.</summary>
        public void Translate(string translation)
        {
            _translation = translation;
            _properties[enmTokenProperties.Translated] = (int)TranslatedState.Yes;
        }

        public void SetProperty(enmTokenProperties property, object value)
        {
            _properties[property] = value;
        }

        public object GetProperty(enmTokenProperties property)
        {
            return GetProperty(property, PropSelectionType.Default);
        }

        /// <summary>The text reads as the translation unless the source is asked for.</summary>
        public object GetProperty(enmTokenProperties property, PropSelectionType selection)
        {
            if (property == enmTokenProperties.Text && _translation != null && selection != PropSelectionType.Source)
                return _translation;
            object value;
            if (_properties.TryGetValue(property, out value))
                return value;
            return NumericProperties.Contains(property) ? (object)0 : null;
        }

        public void SetProperty(string name, object value)
        {
            _custom[name] = value;
        }

        public object GetProperty(string name, PropSelectionType selection)
        {
            object value;
            return _custom.TryGetValue(name, out value) ? value : null;
        }

        public void DefineProperty(string name, object value, PropertyFlags flags)
        {
            _custom[name] = value;
        }

        /// <summary>A property by its host id: the id of an enmTokenProperties member, or a
        /// property the host knows by number only.</summary>
        public void SetProperty(int id, object value)
        {
            SetProperty((enmTokenProperties)id, value);
        }

        public object GetProperty(int id)
        {
            return GetProperty((enmTokenProperties)id);
        }

        /// <summary>Host side: takes the properties of other that this token has not set.</summary>
        public void TakeMissingProperties(CPAIToken other)
        {
            foreach (KeyValuePair<enmTokenProperties, object> property in other._properties)
            {
                if (!_properties.ContainsKey(property.Key))
                    _properties[property.Key] = property.Value;
            }
            foreach (KeyValuePair<string, object> property in other._custom)
            {
                if (!_custom.ContainsKey(property.Key))
                    _custom[property.Key] = property.Value;
            }
        }

        /// <summary>Host side: the properties set by id.</summary>
        public Dictionary<enmTokenProperties, object> Properties
        {
            get { return _properties; }
        }

        public void SetText(string text)
        {
            SetProperty(enmTokenProperties.Text, text);
        }

        /// <summary>The text as GetProperty(Text) reads it: the translation once there is one.</summary>
        public string GetText()
        {
            return GetProperty(enmTokenProperties.Text) as string;
        }

        /// <summary>The token's custom properties (the stand-in keeps one set for every selection).</summary>
        public CPAICustomProperties GetCustomProperties(PropSelectionType selection)
        {
            return new CPAICustomProperties(_custom);
        }
    }
}
