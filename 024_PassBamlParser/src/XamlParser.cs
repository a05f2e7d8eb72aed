/*
 * Builds an Element tree from XAML text by walking an XmlReader node by node. Each element tag
 * resolves to a CLR type through the XAML type mapper and is linked to the element on top of a
 * shared stack. It is then pushed, so its attributes and children land on it. Attributes become
 * Property entries found by reflection, and StaticResource or DynamicResource values become nested
 * extension Elements. A property-element tag such as Button.Content switches the stack into
 * complex mode, so the children inside it fill that property instead of the parent's content list.
 * End tags pop the stack, but the root stays on it until the constructor pops it into RootElement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Windows;
using System.Windows.Markup;
using System.IO;

namespace Pass.BamlParser
{
    public class XamlParser : IWpfParser
    {
        /// <summary>
        /// Every attached-property owner name is resolved against this single WPF presentation
        /// namespace, whatever prefix the markup uses; an element, and the owner of a property
        /// element, against its own namespace, and this one when it has none.
        /// </summary>
        private const string DefaultNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        /// <summary>
        /// Set once, in the constructor, from the single entry left on the stack after parsing.
        /// </summary>
        private Element _rootElement;
        /// <summary>
        /// The top of this stack is the element now receiving attributes, text and children; the
        /// stack also tracks complex mode.
        /// </summary>
        private Stack _stack = new Stack();
        /// <summary>
        /// Resolves an XML namespace plus tag name to a CLR type; every type lookup in the parser
        /// goes through it.
        /// </summary>
        private XamlTypeMapper _typeMapper = XamlTypeMapper.DefaultMapper;

        /// <summary>
        /// Parses the whole stream before returning. The stream must hold a root element:
        /// ElementEnd never pops the last entry, and the Pop below takes it, so with no element the
        /// stack is empty and Pop throws.
        /// </summary>
        public XamlParser(Stream xamlStream)
        {
            XmlTextReader reader = new XmlTextReader(xamlStream);

            this.Parse(reader);

            _stack.Pop(out _rootElement);
        }   

        private void Parse(XmlReader reader)
        {
            while (reader.Read())
            {
                // Taken from the name before dispatch, so the matching end tag, whose Name is the
                // same dotted name, ends complex mode instead of popping an element.
                bool isComplex = reader.Name.Contains(".");
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        this.ReadElement(reader);
                        break;
                    // Whitespace-only runs arrive as Whitespace nodes under the reader's default
                    // handling and fall through the switch, so only real text reaches Content.
                    case XmlNodeType.Text:
                        this.Content(reader.Value.Trim());
                        break;
                } 
                // A self-closing tag produces no EndElement node, so IsEmptyElement stands in for
                // it. It is read on the element node because IterrateAttributes moved back there,
                // so <Button/> is pushed and popped in the same pass.
                if (reader.NodeType == XmlNodeType.EndElement || reader.IsEmptyElement)
                {
                    if (isComplex)
                    {
                        this.ComplexTagEnd();
                    }
                    else
                    {
                        this.ElementEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Called only when the element has attributes, so the first move lands on one and the loop
        /// runs at least once. MoveToElement returns the reader to the element so Parse can still
        /// read IsEmptyElement.
        /// </summary>
        private void IterrateAttributes(XmlReader reader)
        {
            reader.MoveToFirstAttribute();
            do
            {
                this.ReadAttribute(reader);
            } while (reader.MoveToNextAttribute());
            reader.MoveToElement();
        }

        /// <summary>
        /// Matching ignores case: xmlns, every xmlns:prefix declaration and x:Class are dropped
        /// before any property lookup.
        /// </summary>
        private bool DisregardAttribute(string name)
        {
            name = name.ToLower().Trim();
            if (name.StartsWith("xmlns"))
            {
                return true;
            }
            if (name == "x:class")
            {
                return true;
            }
            return false;
        }

        private void ReadAttribute(XmlReader reader)
        {
            string name = reader.Name;
            string value = reader.Value;

            if (this.DisregardAttribute(name))
            {
                return;
            }
            // A dotted name is an attached property: Grid.Row="1" splits into owner Grid and
            // property Row. Only the first two parts are used.
            if (name.Contains("."))
            {
                string[] parts = name.Split(new char[] { '.' });
                this.AttachedAttribute(parts[0], parts[1], value);
            }
            else
                this.Attribute(name, value);

        }

        /// <summary>
        /// Adds the property to whichever element is on top of the stack, so it must run while that
        /// element is the one being read.
        /// </summary>
        private void PushProperty(Property property)
        {
            Element element = null;
            Type elementType = null;
            _stack.Peek(out element, out elementType);
            element.Properties.Add(property);
        }

        /// <summary>
        /// Splits an Owner.Name pair and builds the property through CreateAttachedProperty, which
        /// resolves Owner in the presentation namespace.
        /// </summary>
        private void ReadAttachedProperty(string name, string value, Type parentType)
        {
            string[] parts = name.Split(new char[] { '.' });
            string attachedType = parts[0];

            name = parts[1];


            Property property = this.CreateAttachedProperty(attachedType, name);
            property.Value = value;

            this.PushProperty(property);
        }

        private void ReadComplexElement(XmlReader reader)
        {
            // LocalName drops any prefix, so <Button.Content> gives owner Button and property
            // Content.
            string[] parts = reader.LocalName.Split(new char[] { '.' });

            string type = parts[0];
            string name = parts[1];

            this.ComplexTagStart(reader.NamespaceURI.Length > 0 ? reader.NamespaceURI : DefaultNamespace, type, name);
        }

        private void ReadElement(XmlReader reader)
        {
            string name = reader.Name;

            // Property-element tags have no Element of their own, and their attributes are not
            // read.
            if (name.Contains("."))
            {
                ReadComplexElement(reader);
                return;
            }

            // Attributes are read after ElementStart has pushed the new element, so they land on
            // it and not on its parent.
            this.ElementStart(reader.NamespaceURI.Length > 0 ? reader.NamespaceURI : DefaultNamespace, reader.LocalName);

            if (reader.HasAttributes)
            {
                this.IterrateAttributes(reader);
            }
        }

        /// <summary>
        /// Returns the element's first Content property with exists true. Otherwise it returns a
        /// fresh Content property named after contentProp, not yet added, and leaves adding it to
        /// the caller.
        /// </summary>
        private Property GetOrCreateContentProperty(Element element, PropertyInfo contentProp, out bool exists)
        {
            exists = false;
            
            for (int i = 0; i < element.Properties.Count; i++)
            {
                if (element.Properties[i].PropertyType == PropertyType.Content)
                {
                    exists = true;
                    return element.Properties[i];
                }
            }

            Property result = this.CreateProperty(contentProp);
            result.PropertyType = PropertyType.Content;

            return result;
        }

        private Property CreateAttachedProperty(string type, string name)
        {
            Type atType = _typeMapper.GetType(XamlParser.DefaultNamespace, type) as Type;
            return this.CreateProperty(atType, name);
        }

        /// <summary>
        /// The declaration names the owner type passed in, with its namespace and assembly full
        /// name, and the property starts as a plain Value property.
        /// </summary>
        private Property CreateProperty(Type attachedType, string name)
        {

            TypeDeclaration typeDeclaration = new TypeDeclaration(attachedType.Name, attachedType.Namespace, attachedType.Assembly.FullName);
            Property result = new Property(PropertyType.Value);
            PropertyDeclaration propDeclaration = new PropertyDeclaration(name, typeDeclaration);
            result.PropertyDeclaration = propDeclaration;

            return result;
        }

        /// <summary>
        /// Uses the declaring type, so an inherited property points at the base class that defines
        /// it: Button's Content resolves to ContentControl.
        /// </summary>
        private Property CreateProperty(PropertyInfo pi)
        {
            Type declType = pi.DeclaringType;

            TypeDeclaration typeDeclaration = new TypeDeclaration(declType.Name, declType.Namespace, declType.Assembly.FullName);
            Property result = new Property(PropertyType.Value);
            PropertyDeclaration propDeclaration = new PropertyDeclaration(pi.Name, typeDeclaration);
            result.PropertyDeclaration = propDeclaration;

            return result;
        }

        /// <summary>
        /// The content property is looked up from the type on top of the stack, and both callers
        /// pass that same top element as parent. Items are appended to one list, so
        /// &lt;StackPanel&gt;&lt;Button/&gt;&lt;Button/&gt;&lt;/StackPanel&gt; yields a single
        /// Content property holding an ArrayList of two Elements, in document order.
        /// </summary>
        private void AddToContentProperty(object content, Element parent)
        {
            Type parentType = null;
            Element element = null;
            _stack.Peek(out element, out parentType);

            PropertyInfo contentProp = RuntimeHelper.GetContentProperty(parentType);

            bool exists;
            Property property = GetOrCreateContentProperty(parent, contentProp, out exists);

            IList values = null;

            // An existing list is reused so text and child elements build up in order; a new
            // ArrayList is made on first use.
            if (property.Value is IList)
            {
                values = property.Value as IList;
            }
            else
            {
                values = new ArrayList();
            }

            values.Add(content);
            property.Value = values;

            // Only a newly created property is attached, so the element never holds two Content
            // entries.
            if (!exists)
                parent.Properties.Add(property);
        }
        public Element RootElement
        {
            get { return _rootElement; }
        }

        private void ElementStart(string xmlNamespace, string elementStr)
        {
            Element element = new Element();
            // The Element records the type as a name, namespace and assembly triple, while the
            // Type itself travels on the stack for later reflection.
            Type objectType = _typeMapper.GetType(xmlNamespace, elementStr) as Type;

            TypeDeclaration elementTypeDeclaration = new TypeDeclaration(objectType.Name, objectType.Namespace,
                objectType.Assembly.FullName);
            element.TypeDeclaration = elementTypeDeclaration;

            // The root has no parent. Every other element is linked to its parent before being
            // pushed, so it is in the tree before its own attributes are read.
            if (_stack.Count > 0)
            {
                Element parentElement = null;
                Type parentType = null;
                _stack.Peek(out parentElement, out parentType);


                // ComplexMode is set by the opening tag of a property element, so the child
                // elements inside it become that property's value instead of parent content.
                if (_stack.ComplexMode)
                {
                    // This is the property ComplexTagStart pushed: attributes of the
                    // property-element tag are not read, and children's properties go to the
                    // children, so nothing is added to the parent after it.
                    Property lastProperty = parentElement.Properties[parentElement.Properties.Count - 1];
                    this.SetPropertyValue(lastProperty, element);
                }
                else
                {
                    this.AddToContentProperty(element, parentElement);
                }
            }

            // Pushed last, so ComplexMode above was checked at the parent's depth, not at the new
            // one.
            _stack.Push(element, objectType);
        }
        /// <summary>
        /// Value and Complex hold one object, so a later child replaces an earlier one. Any other
        /// kind, such as List or Dictionary, gathers values into an ArrayList, so two RowDefinition
        /// children give a list of two.
        /// </summary>
        private void SetPropertyValue(Property property, object value)
        {
            if (property.PropertyType == PropertyType.Value || property.PropertyType == PropertyType.Complex)
            {
                property.Value = value;
            }
            else
            {
                ArrayList values = property.Value as ArrayList;
                if (values == null)
                {
                    values = new ArrayList();
                }
                values.Add(value);
                property.Value = values;
            }
        }

        private void ElementEnd()
        {
            // Keeps the root on the stack when its end tag arrives, for the constructor to pop
            // into RootElement.
            if (_stack.Count > 1)
            {
                _stack.Pop();
            }
        }

        private void Attribute(string name, string value)
        {
            Element element;
            Type type;

            _stack.Peek(out element, out type);

            Property property = null;

            // An x: prefix in any case, as in x:Name or x:Key, becomes a Declaration property
            // carrying only its name, with no type looked up.
            if (name.ToLower().StartsWith("x:"))
            {
                property = new Property(PropertyType.Declaration);
                PropertyDeclaration propDeclaration = new PropertyDeclaration(name);
                property.PropertyDeclaration = propDeclaration;
            }
            else
            {
                // Matched by reflection on the CLR type of the element on top of the stack.
                PropertyInfo propInfo = type.GetProperty(name);
                // Event handlers and attributes of other prefixes (mc:Ignorable, d:DesignWidth)
                // name no property of the element and are passed over.
                if (propInfo == null)
                    return;
                property = this.CreateProperty(propInfo);
            }

            // The raw text is stored first. ParseExtensionString replaces it with an Element for
            // resource extensions and leaves it as text for any other braces.
            property.Value = value;

            ExtensionParser parser = new ExtensionParser();

            if (ExtensionParser.IsExtensionString(value))
            {
                parser.ParseExtensionString(property, value);
            }
            
            this.PushProperty(property);
        }

        private void ComplexTagStart(string xmlNamespace, string type, string name)
        {
            // Set first, recording the owning element's current depth, so its children and not
            // deeper ones see complex mode.
            _stack.ComplexMode = true;

            Element element;
            Type etype;

            _stack.Peek(out element, out etype);

            // The owner comes from the tag, not from the element on the stack, so
            // <Grid><FrameworkElement.Resources> declares the property on FrameworkElement.
            Type objectType = this._typeMapper.GetType(xmlNamespace, type);

            PropertyInfo propInfo = objectType.GetProperty(name);
            Property property = CreateProperty(propInfo);

            PropertyType pType = PropertyType.Complex;
            
            // The property's CLR type picks how children are stored. IList types, such as a
            // panel's Children, become List; IDictionary types, such as Resources, become
            // Dictionary; anything else becomes Complex, holding a single value.
            if (typeof(IList).IsAssignableFrom(propInfo.PropertyType))
            {
                pType = PropertyType.List;
            }
            else if (typeof(IDictionary).IsAssignableFrom(propInfo.PropertyType))
            {
                pType = PropertyType.Dictionary;
            }

            property.PropertyType = pType;

            PushProperty(property);
        }

        /// <summary>
        /// Pops the depth ComplexTagStart recorded; it runs for the end tag or the empty tag of the
        /// same property element.
        /// </summary>
        private void ComplexTagEnd()
        {
            _stack.ComplexMode = false;
        }

        /// <summary>
        /// Text always goes to the content list of the element on top; ComplexMode is not consulted
        /// here.
        /// </summary>
        private void Content(string content)
        {
            Element element;
            Type type;

            _stack.Peek(out element, out type);

            this.AddToContentProperty(content, element);
        }

        /// <summary>
        /// Builds a Value property whose declaration names the owner type and stores the text as
        /// is; unlike Attribute, no markup-extension parsing happens here.
        /// </summary>
        private void AttachedAttribute(string type, string name, string value)
        {
            Type tp = _typeMapper.GetType(XamlParser.DefaultNamespace, type) as Type;
            // An owner of another prefix (local:Helper.Text) is not found there and is passed over.
            if (tp == null)
                return;

            Property property = new Property(PropertyType.Value);

            TypeDeclaration typeDeclaration = new TypeDeclaration(tp.Name, tp.Namespace, tp.Assembly.FullName);

            property.PropertyDeclaration = new PropertyDeclaration(name, typeDeclaration);
            property.Value = value;

            this.PushProperty(property);
        }

        public List<string> ReferencedAssemblies
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        internal class ExtensionParser
        {
            /// <summary>
            /// True for text that starts with { and ends with }, except the {} escape:
            /// "{StaticResource Brush1}" is true and "{}{literal}" is false. A lone "{" is false
            /// because it does not end with }, and leading whitespace makes it false because
            /// nothing is trimmed here.
            /// </summary>
            public static bool IsExtensionString(string value)
            {
                if (value.StartsWith("{"))
                {
                    if (value.Length > 1)
                    {
                        if (value[1] == '}')
                        {
                            return false;
                        }
                    }
                    
                    if (value.EndsWith("}"))
                    {
                        return true;
                    }
                }
                return false;
            }

            public void ParseExtensionString(Property property, string value)
            {
                value = value.Trim();
                // After the braces are stripped, the text up to the first whitespace is the
                // extension name and the rest, trimmed, is its argument, so "{StaticResource Brush1}"
                // gives name StaticResource and argument "Brush1".
                value = value.Trim(new char[] { '{', '}' });

                Type resourceType = null;

                string resourceName = null;
                string arg = null;

                int position = 0;
                for (; position < value.Length && !char.IsWhiteSpace(value[position]); position++)
                    resourceName += value[position];

                arg = value.Substring(position, value.Length - position).Trim();
                // Only StaticResource and DynamicResource become elements. Any other extension, or
                // empty text whose resourceName stays null, reaches default and returns with the
                // property left as plain text.
                switch (resourceName)
                {
                    case "StaticResource":
                        resourceType = typeof(StaticResourceExtension);
                        break;
                    case "DynamicResource":
                        resourceType = typeof(DynamicResourceExtension);
                        break;
                    default:
                        return;

                }

                // Becomes Complex so its value is read as one nested Element, not as text.
                property.PropertyType = PropertyType.Complex;
                property.Value = this.CreateResourceExtension(resourceType, arg);
            }

            /// <summary>
            /// Builds a bare Element of the extension type, with the key text as its single
            /// argument and no properties.
            /// </summary>
            private Element CreateResourceExtension(Type extensionType, object arg)
            {
                Element element = new Element();
                element.Arguments.Add(arg);
                TypeDeclaration typeDeclaration = new TypeDeclaration(extensionType.Name, extensionType.Namespace, extensionType.Assembly.FullName);
                element.TypeDeclaration = typeDeclaration;
                return element;
            }
        }

        /// <summary>
        /// Two parallel stacks of elements and their CLR types, kept in step by every Push and Pop,
        /// so one Peek yields a matching pair.
        /// </summary>
        internal class Stack
        {
            private Stack<Element> _elementStack = new Stack<Element>();
            private Stack<Type> _elementTypeStack = new Stack<Type>();

            /// <summary>
            /// The depth of each element whose property-element tag is open: ComplexMode is true
            /// while that element is at the top, so not for the children of its children.
            /// </summary>
            private Stack<int> _complexDepths = new Stack<int>();

            public bool ComplexMode
            {
                get { return _complexDepths.Count > 0 && _complexDepths.Peek() == Count; }
                // Each true must be matched by a later false, because false pops the last recorded
                // depth and Stack<int>.Pop throws when none is left. Example: a Grid at depth 1
                // opens <Grid.RowDefinitions>, which records 1. The getter is true while Count is
                // 1, false once a RowDefinition is pushed and Count is 2, and true again when that
                // child ends.
                set { if (value) _complexDepths.Push(Count); else _complexDepths.Pop(); }
            }
            public void Pop(out Element element, out Type type)
            {
                element = _elementStack.Pop();
                type = _elementTypeStack.Pop();
            }
            /// <summary>
            /// Pops both stacks but returns only the element.
            /// </summary>
            public void Pop(out Element element)
            {
                element = _elementStack.Pop();
                _elementTypeStack.Pop();
            }

            public void Pop()
            {
                _elementStack.Pop();
                _elementTypeStack.Pop();
            }

            public void Peek(out Element element, out Type type)
            {
                element = _elementStack.Peek();
                type = _elementTypeStack.Peek();
            }

            public void Peek(out Element element)
            {
                element = _elementStack.Peek();
                _elementTypeStack.Peek();
            }

            public void Push(Element element, Type type)
            {
                _elementStack.Push(element);
                _elementTypeStack.Push(type);
            }

            /// <summary>
            /// Empties both element stacks; recorded complex depths are left as they are.
            /// </summary>
            public void Clear()
            {
                _elementStack.Clear();
                _elementTypeStack.Clear();
            }

            /// <summary>
            /// Counts elements only; this is the depth ComplexMode records and compares.
            /// </summary>
            public int Count
            {
                get { return _elementStack.Count; }
            }
        }
    }
}
