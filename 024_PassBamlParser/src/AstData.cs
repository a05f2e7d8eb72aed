using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pass.BamlParser
{
    #region Ast-Data

    /// <summary>
    /// Describes a type, like Button in <Button>Hello</Button>. Contains every information required
    /// to create an instance of this type, like assembly name, or a code dom provider indicator.
    /// </summary>
    public class TypeDeclaration
    {
        /// <summary>
        /// Creates a type with no namespace or assembly; both are set to empty strings rather than
        /// left null.
        /// </summary>
        public TypeDeclaration(string name)
        {
            this.name = name;
            namespaceName = String.Empty;
            assembly = String.Empty;
        }
        
        public TypeDeclaration(string name, string namespaceName, string assembly)
        {
            this.name = name;
            this.namespaceName = namespaceName;
            this.assembly = assembly;
        }

        /// <summary>
        /// Only the bare type name is returned, so two types with the same name in different
        /// namespaces print alike.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Gets the name of the assembly. 
        /// </summary>
        /// <value>The assembly.</value>
        public string Assembly
        {
            get { return assembly; }
            set { assembly = value; }
        }

        /// <summary>
        /// Gets the name of this type.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets the t type namespace.
        /// </summary>
        /// <value>The namespace.</value>
        public string Namespace
        {
            get { return namespaceName; }
            set { namespaceName = value; }
        }
        
        private bool _isCustomType;
        /// <summary>
        /// Gets or sets whether this type is commes from a local assembly.
        /// Custom types e.g. are prefixed with a namespace like "custom:MyControl".
        /// </summary>
        /// <value><c>true</c> if this instance is custom type; otherwise, <c>false</c>.</value>
        public bool IsCustomType
        {
            get { return _isCustomType; }
            set { _isCustomType = value; }
        }

        private KnownElements _knownElement;

        internal KnownElements KnownElement
        {
            get { return _knownElement; }
            set { _knownElement = value; }
        }

        /// <summary>
        /// Stores the type id as a known element; the cast from Int16 to the enum cannot throw, so
        /// the catch never runs and unknown ids are kept as unnamed enum values.
        /// </summary>
        public void SetTypeId(Int16 typeId)
        {
            try
            {
                this._knownElement = (KnownElements)typeId;
            }
            catch
            {
            }
        }

        private string assembly;
        private string name;
        private string namespaceName;
    }

    /// <summary>
    /// A resource element which will be defined in .resx file.
    /// </summary>
    public class ResourceElement : ICloneable
    {
        private string _uid;
        private string _text = null;
        private ResourceName _linkedResourceName = null;
        private string _propertyName = null;
        private int? _listIndex = null;
        private Property _elementDefinition = null;
        private TypeConverter _converter = null;

        /// <summary>
        /// Null means no localizability information is known; true only when the definition is
        /// marked unmodifiable.
        /// </summary>
        public bool? IsReadOnly
        {
            get
            {
                if (_elementDefinition == null || _elementDefinition.LocalizabilityInfo == null)
                {
                    return null;
                }

                return (_elementDefinition.LocalizabilityInfo.Modifiability == System.Windows.Modifiability.Unmodifiable);
            }
        }

        public bool IsFrameworkElement { get; set; }

        /// <summary>
        /// Creates an instance of the ResourceElement class.
        /// </summary>
        /// <param name="uid">The x:uid of this element.</param>
        public ResourceElement(string uid)
        {
            Construct(uid, null, null);
        }

        /// <summary>
        /// Creates an instance of the ResourceElement class.
        /// </summary>
        /// <param name="uid">The x:uid of this element.</param>
        /// <param name="propertyName">WPF property of this element.</param>
        public ResourceElement(string uid, string propertyName)
        {
            Construct(uid, null, propertyName);
        }

        /// <summary>
        /// Creates an instance of the ResourceElement class.
        /// </summary>
        /// <param name="uid">The x:uid of this element.</param>
        /// <param name="text">Data for this element.</param>
        /// <param name="propertyName">WPF property of this element.</param>
        public ResourceElement(string uid, string text, string propertyName)
        {
            Construct(uid, text, propertyName);
        }

        /// <summary>
        /// Constructs the element.
        /// </summary>
        /// <param name="uid">The x:uid of this element.</param>
        /// <param name="text">Data for this element.</param>
        /// <param name="propertyName">WPF property of this element.</param>
        public void Construct(string uid, string text, string propertyName)
        {
            _uid = uid;
            _text = text;
            _propertyName = propertyName;
        }

        private readonly ResourcePropertyCollection _properties = new ResourcePropertyCollection();
        
        /// <summary>
        /// Gets or sets the list index.
        /// Use to put the text to the right index in a list.
        /// </summary>
        /// <value>The list index.</value>
        public int? ListIndex
        {
            get { return _listIndex; }
            set { _listIndex = value; }
        }

        /// <summary>
        /// The localization comment encountered in the source Xaml \
        /// </summary>
        public string LocalizationComment
        {
            get;
            internal set;
        }

        /// <summary>
        /// The localization attributes encountered in the source Xaml
        /// </summary>
        public string LocalizationAttributes
        {
            get;
            internal set;
        }

        /// <summary>
        /// Collects all inherited resource properties.
        /// </summary>
        /// <value>The properties.</value>
        public ResourcePropertyCollection Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Gets or sets the element definition.
        /// </summary>
        /// <value>The definition.</value>
        public Property ElementDefinition
        {
            get { return _elementDefinition; }
            set { _elementDefinition = value; }
        }

        /// <summary>
        /// Gets or sets the data for this element.
        /// </summary>
        /// <value>A text (e.g. for a button, a label, ...)</value>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Gets or sets whether the text is used by another resource element.
        /// </summary>
        /// <value>The name of the linked resource.</value> 
        public ResourceName LinkedResourceName
        {
            get { return _linkedResourceName; }
            set { _linkedResourceName = value; }
            
        }

        /// <summary>
        /// Gets the x:uid.
        /// </summary>
        /// <value>The uid.</value>
        public string Uid
        {
            get { return _uid; }
        }

        /// <summary>
        /// Gets or sets the property name.
        /// </summary>
        /// <value>The property.</value>
        public string ElementPropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        /// <summary>
        /// Gets the name of the displayed uid in the resx file.
        /// </summary>
        /// <value>The display id.</value>
        public string DisplayId
        {
            // Builds the resx key as uid plus property, e.g. uid "btnOk" with property "Content"
            // gives "btnOk.Content"; with no property the bare uid is used.
            get 
            {
                if (_propertyName == null)
                {
                    return _uid;
                }

                return _uid + "." + _propertyName;
            }
        }

        /// <summary>
        /// Gets or sets the type converter. 
        /// </summary>
        /// <value>The converter.</value>
        public TypeConverter Converter
        {
            get { return _converter; }
            set { _converter = value; }
        }

        /// <summary>
        /// The clone shares the converter, element definition and linked resource name with the
        /// original. Properties are not copied here, and IsFrameworkElement, LocalizationComment
        /// and LocalizationAttributes are not copied either.
        /// </summary>
        public object Clone()
        {
            return new ResourceElement(_uid)
            {
                _text = this._text,
                _linkedResourceName = this._linkedResourceName,
                _propertyName = this._propertyName,
                _listIndex = this._listIndex,
                _converter = this._converter,
                _elementDefinition = this._elementDefinition
            };
        }

        /// <summary>
        /// Unlike DisplayId, an empty property name also falls back to the bare uid.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_propertyName))
            {
                return _uid + "." + _propertyName;
            }

            return _uid;
        }
    }

    /// <summary>
    /// Collects ResourceElements.
    /// </summary>
    public class ResourceElementCollection : IEnumerable<ResourceElement> 
    {
        /// <summary>
        /// Keeps insertion order; duplicates are only prevented by callers that check Contains
        /// first.
        /// </summary>
        private List<ResourceElement> _list = new List<ResourceElement>();

        IEnumerator<ResourceElement> IEnumerable<ResourceElement>.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        /// <summary>
        /// Adds a resource element.
        /// </summary>
        /// <param name="element">The element.</param>
        public void Add(ResourceElement element)
        {
            _list.Add(element);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the ResourceElementCollection.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the entire ResourceElementCollection.</returns>
        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        /// <summary>
        /// Gets the <see cref="ResourceElement"/> at the specified index.
        /// </summary>
        /// <value></value>
        public ResourceElement this[int index]
        {
            get { return _list[index]; }
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get { return _list.Count; }
        }

        /// <summary>
        /// Determines if the given element exsists in the list.
        /// </summary>
        /// <param name="element">The element to search for.</param>
        /// <returns>
        /// 	<c>true</c> if the specified element is found; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(ResourceElement element)
        {
            return _list.Contains(element);
        }

        /// <summary>
        /// Removes the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        public void Remove(ResourceElement element)
        {
            _list.Remove(element);
        }
    }

    /// <summary>
    /// Collects properties.
    /// </summary>
    public class ResourcePropertyCollection : IEnumerable<Property>
    {
        private List<Property> _list = new List<Property>();

        /// <summary>
        /// Adds the specified property.
        /// </summary>
        /// <param name="property">The property.</param>
        public void Add(Property property)
        {
            _list.Add(property);
        }

        /// <summary>
        /// Gets or sets the <see cref="Property"/> at the specified index.
        /// </summary>
        /// <value></value>
        public Property this[int index]
        {
            get { return _list[index]; }
            set { _list[index] = value; }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the ResourcePropertyCollection.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the entire ResourcePropertyCollection.</returns>
        public IEnumerator<Property> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    /// <summary>
    /// Defines the resource tree.
    /// This class is used to create the resource-file (.resx) after the ResourceTreeFactory created
    /// the resource tree. The ResourceTreeFactory creates for every localizable element a resource
    /// element. 
    /// </summary>
    public class ResourceTree : ICloneable
    {
        private ResourceElementCollection _elementCollection = new ResourceElementCollection();
        private Dictionary<string, ResourceElement> _rootElements = new Dictionary<string, ResourceElement>();
        private Dictionary<string, ResourceElement> _emptyElements = new Dictionary<string, ResourceElement>();
        private List<string> _addedUids = new List<string>();

        /// <summary>
        /// Gets the list of x:uid's which have already been processd.
        /// </summary>
        /// <value></value>
        public List<string> GetAddedUids
        {
            get { return _addedUids; }
        }

        /// <summary>
        /// Gets the item assigned with the given x:uid.
        /// </summary>
        /// <value>
        /// The specified item.
        /// </value>
        public ResourceElementCollection Elements
        {
            get { return _elementCollection; }
        }

        /// <summary>
        /// Determines whether a specified x:uid has been processed.
        /// </summary>
        /// <param name="uid">The uid to search for.</param>
        /// <returns>
        /// 	<c>true</c> if the x:uid exists; otherwise, <c>false</c>.
        /// </returns>
        public bool HasUidEntry(string uid)
        {
            return _addedUids.Contains(uid);
        }

        private bool _isApplicationDefinition = false;

        /// <summary>
        /// Indicates whether the resource-tree originates from a WPF-application.
        /// </summary>
        public bool IsApplicationDefinition
        {
            get { return _isApplicationDefinition; }
            internal set { _isApplicationDefinition = value; }
        }

        /// <summary>
        /// Repeated calls with the same uid reuse the same element, so a later text on that uid
        /// overwrites the earlier text and property name.
        /// </summary>
        internal void AddText(string uid, Property property, int? listIndex)
        {
            ResourceElement tmpElement = GetElement(uid, true);

            tmpElement.Text = property.Value.ToString();
            string propName = property.PropertyDeclaration != null ? property.PropertyDeclaration.Name : null;

            // Content without a declared property gets the key "_Content", which TreeWriter
            // recognises when writing back.
            if (propName == null && property.PropertyType == PropertyType.Content)
            {
                propName = "_Content";
            }

            tmpElement.ElementPropertyName = propName;
            tmpElement.ElementDefinition = property;
            if (listIndex != null)
            {
                tmpElement.ListIndex = listIndex.Value;
            }

            AddToCollection(tmpElement, uid);
            _rootElements[uid] = tmpElement;
        }

        /// <summary>
        /// Stores one string item of a list value; the key gets the index, e.g. index 2 gives
        /// "_Content(2)", which TreeWriter parses back into a list index.
        /// </summary>
        internal void AddTextFromList(string uid, Property property, int listIndex)
        {
            ResourceElement tmpElement = GetElement(uid, true);

            tmpElement.Text = (property.Value as IList)[listIndex] as string;
            string propName = property.PropertyDeclaration != null ? property.PropertyDeclaration.Name : null;

            if (propName == null && property.PropertyType == PropertyType.Content)
            {
                propName = "_Content(" + listIndex.ToString() + ")";
            }

            tmpElement.ElementPropertyName = propName;
            tmpElement.ElementDefinition = property;
            tmpElement.ListIndex = listIndex;

            AddToCollection(tmpElement, uid);
            _rootElements[uid] = tmpElement;
        }

        /// <summary>
        /// Records a reference to a resource instead of literal text. If the extension has no
        /// arguments, the method returns without filling in the element, although GetElement has
        /// already moved it into the root elements.
        /// </summary>
        internal void AddTextFromStaticResource(string uid, Property property, int listIndex, bool staticResourceExtension)
        {
            ResourceElement tmpElement = GetElement(uid, true);

            ResourceName resName = null;

            if ((property.Value as Element).Arguments != null &&
                (property.Value as Element).Arguments.Count > 0)
            {
                // In WPV4 the vklaueOffset was not correct. That's why sometimes a resource
                // name came out even if it was a local uid.
                resName = (property.Value as Element).Arguments[0] as ResourceName;

                // In some cases, in WPF4, the StaticResource is returned as string instead
                // of ResourceName therefore skip if resulting name equals null. This will lgo
                // for the resource element as "clean text" resource.
                if (resName == null)
                {
                    // Only a StaticResource extension whose argument arrived as a plain string
                    // gets a marked linked name; a static extension then keeps a null linked name.
                    if (staticResourceExtension)
                    {
                        resName = new ResourceName("<<L1nkedR3sourc3>>." + 
                            ((property.Value as Element).Arguments[0] as string));
                    }
                }
            }
            else 
            {
                return;
            }

            tmpElement.LinkedResourceName = resName;
            string propName = property.PropertyDeclaration != null ? property.PropertyDeclaration.Name : null;

            if (propName == null && property.PropertyType == PropertyType.Content)
            {
                propName = "_Content(" + listIndex.ToString() + ")";
            }

            tmpElement.ElementPropertyName = propName;
            tmpElement.ElementDefinition = property;
            tmpElement.ListIndex = listIndex;

            AddToCollection(tmpElement, uid);
            _rootElements[uid] = tmpElement;
        }

        /// <summary>
        /// Non-text localizable values are attached to the element for the uid, creating an empty
        /// element when none exists yet.
        /// </summary>
        internal void AddProperty(string uid, Property property)
        {
            ResourceElement tmpElement = GetElement(uid, false);
            tmpElement.Properties.Add(property);
        }

        /// <summary>
        /// Adds an element with a uid.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns>The created element.</returns>
        internal ResourceElement AddEmptyUidElement(string uid)
        {
            ResourceElement tmpElement = new ResourceElement(uid);
            _emptyElements[uid] = tmpElement;
            AddToCollection(tmpElement, uid);
            return tmpElement;
        }

        /// <summary>
        /// Uids that were never added receive no comment or attributes.
        /// </summary>
        internal void SetLocalizationCommentAndAttributes(string uid, string comment, string attributes)
        {
            if (_emptyElements.ContainsKey(uid))
            {
                _emptyElements[uid].LocalizationComment = comment;
                _emptyElements[uid].LocalizationAttributes = attributes;
            }
            else if (_rootElements.ContainsKey(uid))
            {
                _rootElements[uid].LocalizationComment = comment;
                _rootElements[uid].LocalizationAttributes = attributes;
            }

            // No need to insert comments otherwise, with the exception of the x:uid-only
            // code (empty elements)
        }

        /// <summary>
        /// For text, an empty element is promoted to a root element so the same object keeps its
        /// place in the collection. For non-text, an existing element is returned or a new empty
        /// one is registered.
        /// </summary>
        private ResourceElement GetElement(string uid, bool isText)
        {
            if (isText)
            {
                // should override an empty element.
                ResourceElement element = null;
                if (_emptyElements.ContainsKey(uid))
                {
                    element = _emptyElements[uid];
                    _emptyElements.Remove(uid);
                    _rootElements[uid] = element;
                }
                else
                {
                    element = new ResourceElement(uid);
                    _rootElements[uid] = element;
                }

                return element;
            }
            else
            {
                if (_rootElements.ContainsKey(uid))
                {
                    return _rootElements[uid];
                }
                else if (_emptyElements.ContainsKey(uid))
                {
                    return _emptyElements[uid];
                }
                else
                {
                    ResourceElement tmp = new ResourceElement(uid);
                    _emptyElements[uid] = tmp;
                    AddToCollection(tmp, uid);
                    return tmp;
                }
            }
        }

        /// <summary>
        /// Both checks keep the collection and the uid list free of duplicates when one uid is
        /// added several times; Contains compares by reference.
        /// </summary>
        private void AddToCollection(ResourceElement element, string uid)
        {
            if (!_elementCollection.Contains(element))
            {
                _elementCollection.Add(element);
            }

            if (!_addedUids.Contains(uid))
            {
                _addedUids.Add(uid);
            }
        }

        /// <summary>
        /// Properties are copied by reference into the cloned elements. The uid list and the root
        /// and empty maps are left empty, so lookups by uid on the clone start fresh.
        /// </summary>
        public object Clone()
        {
            ResourceTree tmp = new ResourceTree();
            int index = 0;

            foreach (ResourceElement item in Elements)
            {
                tmp.Elements.Add(item.Clone() as ResourceElement);

                foreach (Property prp in item.Properties)
                {
                    tmp.Elements[index].Properties.Add(prp);
                }

                index++;
            }

            return tmp;
        }
    }
    # endregion
}
