using System.Collections.Generic;
using System.Collections;

namespace Pass.BamlParser
{
    public class Element
    {
        private TypeDeclaration typeDeclaration;

        private IList _parameters = new ArrayList();
        private string _locComment;
        private string _locAttributes;

        private ObservableList<Property> properties = new ObservableList<Property>(); 
        private Dictionary<string, LocalizabilityInfo> _propertyLocInfoStore = new Dictionary<string, LocalizabilityInfo>();

        /// <summary>
        /// Observation stays off until SetPropertyLocInfo stores info for a property that has not
        /// been added yet.
        /// </summary>
        public Element() 
        {
            // Use the ItemAdded event on the properties list
            // to set the LocalizabilityInfo property
            properties.ItemAdded += OnPropertyAdded;
            properties.IsObservationEnabled = false;
        }

        public override string ToString()
        {
            return "<" + this.TypeDeclaration.Name + ">";
        }

        public IList Arguments
        {
            get { return _parameters; }
        }

        public ObservableList<Property> Properties
        {
            get { return properties; }
        }

        public TypeDeclaration TypeDeclaration
        {
            get
            {
                return typeDeclaration;
            }
            set
            {
                typeDeclaration = value;
            }
        }

        public string LocalizationComment
        {
            get
            {
                return _locComment;
            }
            internal set
            {
                _locComment = value;
            }
        }

        public string LocalizationAttributes
        {
            get
            {
                return _locAttributes;
            }
            internal set
            {
                _locAttributes = value;
            }
        }

        public string ToXaml()
        {
            return ElementToXamlConverter.ElementToXaml(this);
        }


        /// <summary>
        /// Content properties are matched by the key "$Content", because early items may have no
        /// declaration. When no property matches yet, the info is kept and applied on add.
        /// </summary>
        internal void SetPropertyLocInfo(string name, LocalizabilityInfo info)
        {
            foreach (Property elm in properties)
            {
                if ((elm.PropertyDeclaration != null && elm.PropertyDeclaration.Name == name)
                    // Check early added items which don't have a declaration
                        || (elm.PropertyType == PropertyType.Content && name == "$Content"))
                {
                    elm.LocalizabilityInfo = info;
                    return;
                }
            }

            // Add the localization info to our local store so that we 
            // can apply when the item gets added
            _propertyLocInfoStore[name] = info;

            // Turn on observation so that we get called
            // Observation is turned off by default because its
            // only used in a few cases
            properties.IsObservationEnabled = true;
        }

        /// <summary>
        /// A stored entry is removed once applied, so each one is used by at most one added
        /// property.
        /// </summary>
        private void OnPropertyAdded(object sender, ItemAddedArgs<Property> e)
        {
            // See if we have any localizability info
            if (_propertyLocInfoStore.Count > 0)
            {
                // The property declaration should already be loaded at this point
                // some early items might not have have one
                string propName = (e.Item.PropertyDeclaration != null) ? e.Item.PropertyDeclaration.Name : null;
                if (e.Item.PropertyType == PropertyType.Content)
                {
                    propName = "$Content";
                }

                // Properties with no declaration that are not content cannot be matched, so they
                // are skipped.
                if (propName == null)
                    return;

                if (_propertyLocInfoStore.ContainsKey(propName))
                {
                    e.Item.LocalizabilityInfo = _propertyLocInfoStore[propName];
                    _propertyLocInfoStore.Remove(propName);
                }
            }
        }
    }
}
