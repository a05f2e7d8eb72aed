using System.Collections.Generic;

namespace Pass.BamlParser
{
    /// <summary>
    /// A Key for dictionaries in the Baml Tree.
    /// </summary>
    internal class BamlKey
    {
        // List of routes to Static Resources defined underneath the Key
        private List<object> _staticResources;
        /// <summary>
        /// Null when built with the parameterless constructor. ToString then falls back to the type
        /// name.
        /// </summary>
        private string _name;

        public BamlKey()
        {
            _staticResources = new List<object>();
        }

        public BamlKey(string name)
        {
            _name = name;
            _staticResources = new List<object>();
        }

        public List<object> StaticResources
        {
            get { return _staticResources; }
        }

        public string Name
        {
            get { return _name; }
        }

        public override string ToString()
        {
            if (_name != null)
                return _name;

            return base.ToString();
        }
    }
}
