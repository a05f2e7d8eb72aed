/*
 * Builds an object tree from a loaded XAML document and binds each element and attribute to Cecil
 * type and property definitions. The constructor first reads the root element's xmlns declarations
 * and maps each prefix to one or more assemblies and CLR namespaces. It then recursively turns
 * elements into XamlObject nodes, whose attributes, property elements and text become XamlProperty
 * entries. Type lookups go through the prefix mapping and a cache, and property lookups walk base
 * types through the shared resolver. Only prefixes declared on the root element are mapped, so
 * type lookup for any other prefix returns null.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Mono.Cecil;

namespace Pass.Silverlight {
	internal class XamlDom {
		private XmlDocument _dom;
		private AssemblyDefinition _mainAssembly;
		private IAssemblyResolver _resolver;
		/// <summary>
		/// Prefix to namespace URI, taken from the root's xmlns attributes; the default namespace
		/// has the empty-string key and the x prefix is left out.
		/// </summary>
		private Dictionary<string, string> _nsMapping;
		/// <summary>
		/// Reverse map from URI to prefix; when two prefixes share a URI, the last one read wins.
		/// </summary>
		private Dictionary<string, string> _uriPrefixMapping;
		/// <summary>
		/// Prefix to the assemblies and CLR namespaces searched for element names with that prefix;
		/// a prefix whose assemblies could not be resolved has no entry.
		/// </summary>
		private Dictionary<string, AssemblyMapping> _assemblyMapping;
		/// <summary>
		/// Resolved types keyed by prefix and element name; only successful lookups are stored, so
		/// unknown names are searched again each time.
		/// </summary>
		private Dictionary<string, TypeDefinition> _typeCache = new Dictionary<string, TypeDefinition>();

		public XamlDom(XmlDocument dom, AssemblyDefinition mainAssembly, IAssemblyResolver resolver) {
			_dom = dom;
			_mainAssembly = mainAssembly;
			_resolver = resolver;
			try {
				// Initialize must run first because building the tree looks up every element name
				// in the prefix mappings it fills.
				Initialize();
				RootObject = CreateXamlObjectFromElement(_dom.DocumentElement);
			}
			catch {
				throw;
			}
		}

		public XamlObject RootObject { get; private set; }

		private void Initialize() {
			// Created before the namespace parse, which writes into it.
			_uriPrefixMapping = new Dictionary<string, string>();
			this._nsMapping = ParseXamlNamespaceMappings(_dom.DocumentElement);
			_assemblyMapping = new Dictionary<string, AssemblyMapping>();

			foreach ( KeyValuePair<string, string> ns in this._nsMapping ) {
				string prefix = ns.Key;
				string uri = ns.Value;


				// The SDK URI must be tested before the general host test below, since it also
				// starts with that host and would otherwise be bound to the core assembly only.
				if ( uri.Equals("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk") ) {
					(this._resolver as AssemblyResolver).InitSdkCache();
					NamespaceMapping mapping = null;
					AssemblyMapping assemblyMapping = new AssemblyMapping();

					// Each SDK assembly is added only if it resolves, and the resolver's SDK cache
					// is prepared just above, before any of these lookups; if none resolve, the
					// prefix stays unmapped.
					var ass = _resolver.Resolve("System.Windows.Controls, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
					if ( ass != null )
					{
						mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows.Controls");
						mapping.AddClrNS("System.Windows");
						assemblyMapping.Add("System.Windows.Controls, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", mapping);
					}

					ass = _resolver.Resolve("System.Windows.Controls.Data, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
					if (ass != null) {
						mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows.Controls");
						mapping.AddClrNS("System.Windows.Controls.Primitives");
						assemblyMapping.Add("System.Windows.Controls.Data, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", mapping);
					}

					ass = _resolver.Resolve("System.Windows.Controls.Data.Input, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
					if (ass != null) {
						mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows.Controls");
						assemblyMapping.Add("System.Windows.Controls.Data.Input, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", mapping);
					}

					ass = _resolver.Resolve("System.Windows.Controls.Input, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
					if (ass != null) {
						mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows.Controls");
						assemblyMapping.Add("System.Windows.Controls.Input, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", mapping);
					}

					ass = _resolver.Resolve("System.Windows.Controls.Navigation, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
					if (ass != null) {
						mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows.Controls");
						mapping.AddClrNS("System.Windows.Navigation");
						assemblyMapping.Add("System.Windows.Controls.Navigation, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", mapping);
					}

					ass = _resolver.Resolve("System.Windows.Data, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
					if (ass != null) {
						mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows.Data");
						assemblyMapping.Add("System.Windows.Data, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", mapping);
					}

					// Add into cache
					if (assemblyMapping.Count > 0)
						this._assemblyMapping.Add(prefix, assemblyMapping);					

				}
				else if (uri.StartsWith("http://schemas.microsoft.com/")) {
					// Any other URI on this host, including the default presentation namespace,
					// maps to the core System.Windows assembly with a fixed list of CLR
					// namespaces; if it does not resolve, the prefix stays unmapped.
					AssemblyDefinition ass = _resolver.Resolve("System.Windows, Version=2.0.5.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e");

					if (ass != null) {
						NamespaceMapping mapping = new NamespaceMapping(ass);
						mapping.AddClrNS("System.Windows");
						mapping.AddClrNS("System.Windows.Controls");
						mapping.AddClrNS("System.Windows.Controls.Primitives");
						mapping.AddClrNS("System.Windows.Data");
						mapping.AddClrNS("System.Windows.Documents");
						mapping.AddClrNS("System.Windows.Ink");
						mapping.AddClrNS("System.Windows.Input");
						mapping.AddClrNS("System.Windows.Markup");
						mapping.AddClrNS("System.Windows.Media");
						mapping.AddClrNS("System.Windows.Media.Animation");
						mapping.AddClrNS("System.Windows.Media.Imaging");
						mapping.AddClrNS("System.Windows.Shapes");
						mapping.AddClrNS("System.Windows.Automation");

						AssemblyMapping assMapping = new AssemblyMapping();
						assMapping.Add("System.Windows, Version=2.0.5.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e", mapping);
						_assemblyMapping.Add(prefix, assMapping);
					}

				}
				else if (uri.StartsWith("clr-namespace")) {
					// For 'clr-namespace:My.Controls;assembly=MyLib' this yields My.Controls and
					// MyLib; without an assembly part the main assembly is used.
					string nameSpace = null, assemblyName = null;
					ParseCustomNamespaceMapping(uri, out nameSpace, out assemblyName);
					AssemblyDefinition assemblyDef = this._mainAssembly;

					if (assemblyName != null) {
						assemblyDef = _resolver.Resolve(assemblyName);
						// An unresolvable assembly leaves the prefix unmapped, so elements using
						// it get a null ClrType rather than failing; URIs matching none of the
						// branches are ignored the same way.
						if (assemblyDef == null)
							continue;
					}

					NamespaceMapping mapping = new NamespaceMapping(assemblyDef);
					mapping.AddClrNS(nameSpace);
					AssemblyMapping assMapping = new AssemblyMapping();
					assMapping.Add(assemblyDef.FullName, mapping);
					_assemblyMapping.Add(prefix, assMapping);
				}

			}
		}

		/// <summary>
		/// Builds one node. x:Uid, x:Key and x:Name go to the node's fields; other x: attributes,
		/// xmlns attributes and markup-extension values are dropped; the remaining attributes
		/// become Value properties. ClrType is null when the prefix is unmapped or the type is not
		/// found.
		/// </summary>
		private XamlObject CreateXamlObjectFromElement(XmlElement element) {
			XamlObject xobj = new XamlObject();
			xobj.XmlElement = element;
			xobj.ClrType = GetTypeDefinitionFromElement(element.Name);

			foreach (XmlAttribute attr in element.Attributes) {
				if (attr.Name.StartsWith("x:")) {
					// Ignore Xaml language specific attributes
					// But we need x:Uid here

					if (attr.Name == "x:Uid")
						xobj.Uid = attr.Value;
					else if (attr.Name == "x:Key")
						xobj.Key = attr.Value;
					else if (attr.Name == "x:Name")
						xobj.Name = attr.Value;
					continue;
				}
				else if (attr.Name.StartsWith("xmlns")) {
					continue;
				}
				else if (IsMarkupExtensionValue(attr.Value)) {
					continue;
				}

				XamlProperty prop = GetPropertyFromAttribute(attr, xobj);
				if (prop != null)
					xobj.Properties.Add(prop);
			}

			XamlProperty content = new XamlProperty();
			List<object> cc = new List<object>();

			content.Kind = XamlPropertyType.Content;
			content.Value = cc;

			// Only Element and Text nodes are read; with whitespace preserved, whitespace-only
			// runs arrive as Whitespace or SignificantWhitespace nodes, and those, comments and
			// CDATA sections are skipped.
			foreach (XmlNode node in element.ChildNodes) {
				switch (node.NodeType) {
				// Child Element is XamlObject
				case XmlNodeType.Element:
					XmlElement ele = node as XmlElement;

					// A dotted tag such as Grid.RowDefinitions is a property element, not a child
					// object; when GetComplexPropertyFromTag returns null for an empty tag or
					// unknown owner type, the tag is dropped.
					if (ele.Name.Contains(".")) {
						XamlProperty prop = GetComplexPropertyFromTag(ele);
						if (prop != null)
							xobj.Properties.Add(prop);
					}
					else
						cc.Add(CreateXamlObjectFromElement(ele));

					break;
				// Child node is literal text or space value
				case XmlNodeType.Text:
					// The text is trimmed for the value shown to the translator, but the original
					// node is kept so a translation replaces the whole text node.
					cc.Add(new XamlLiteralNode(node, ClearWhitespaces(node.Value)));
					break;
				}
			}

			// The Content property is added only when at least one child element or text node was
			// collected.
			if (cc.Count > 0)
				xobj.Properties.Add(content);

			return xobj;
		}

		/// <summary>
		/// Only the outer braces are checked after trimming, so ' {StaticResource Title} ' matches
		/// while 'Hello {0}' does not.
		/// </summary>
		private bool IsMarkupExtensionValue(string value) {
			value = value.Trim();
			return value.StartsWith("{") && value.EndsWith("}");
		}

		/// <summary>
		/// Ordinary attributes are looked up on the owning element's type; for a dotted name such
		/// as Grid.Row, the part before the dot is resolved as the owner type and Row becomes the
		/// property name.
		/// </summary>
		private XamlProperty GetPropertyFromAttribute(XmlAttribute attribute, XamlObject parent) {
			XamlProperty prop = new XamlProperty();

			prop.Kind = XamlPropertyType.Value;
			prop.XmlNode = attribute;
			prop.Value = attribute.Value;
			prop.Name = attribute.Name;

			TypeDefinition clr = parent.ClrType;
			if (prop.Name.Contains(".")) {
				// This is an attached property: h:prop.pname1="value"
				string[] parts = prop.Name.Split('.');
				string nsAndType = parts[0];
				string[] parts2 = parts[1].Split(':');
				string ns = parts2.Length > 1 ? parts2[0] : string.Empty;
				prop.Name = parts2.Length > 1 ? parts2[1] : parts2[0];
				// Requires the computed prefix to be declared on the root, empty for Grid.Row; an
				// undeclared one makes the dictionary throw KeyNotFoundException.
				string uri = this._nsMapping[ns];

				// May be null when the owner type cannot be resolved; FindProperty then leaves the
				// property's types unset.
				clr = GetTypeDefinitionFromElement(nsAndType);
			}

			FindProperty(clr, prop.Name, prop);
			return prop;
		}

		/// <summary>
		/// Attached properties are found by their static getter: for Row this returns the resolved
		/// return type of the first static GetRow method, or null if there is none.
		/// </summary>
		private TypeDefinition FindAttachedPropertyType(TypeDefinition attachingType, string propertyName) {
			foreach (MethodDefinition method in attachingType.Methods) {
				if (method.IsStatic && method.Name == string.Format("Get{0}", propertyName)) {
					return GetTypeDefinitionFromTypeReference(method.ReturnType);
				}
			}

			return null;
		}

		private XamlProperty GetComplexPropertyFromTag(XmlElement tag) {
			if (tag.ChildNodes.Count == 0)
				return null;

			XamlProperty prop = new XamlProperty();
			prop.Kind = XamlPropertyType.Complex;

			// Splits at the first dot: 'Border.Background' gives owner Border and property name
			// Background.
			int n = tag.Name.IndexOf(".");
			string type = tag.Name.Substring(0, n);
			TypeDefinition typeDef = GetTypeDefinitionFromElement(type);

			if (typeDef == null) {
				// Element is not existed, fallback
				return null;
			}

			prop.Name = tag.Name.Substring(n + 1, tag.Name.Length - n - 1);
			FindProperty(typeDef, prop.Name, prop);

			List<object> propCol = new List<object>();
			prop.Value = propCol;

			// Child elements become nested objects and trimmed text becomes literal nodes, in
			// document order; other node types are skipped.
			foreach (XmlNode node in tag.ChildNodes) {

				if (node.NodeType == XmlNodeType.Element) {
					propCol.Add(CreateXamlObjectFromElement(node as XmlElement));
				}
				else if (node.NodeType == XmlNodeType.Text) {
					XamlLiteralNode literalNode = new XamlLiteralNode(node, ClearWhitespaces(node.Value));
					propCol.Add(literalNode);
				}
			}

			return prop;
		}

		/// <summary>
		/// Walks up the base-type chain, checking each type's directly listed interfaces for
		/// non-generic or generic IList or IDictionary; it stops with false at System.Object or at
		/// a base type that cannot be resolved.
		/// </summary>
		private bool ImplementsIListOrIDictionary(TypeDefinition type) {

			// if type is null or type is System.Object then end 

			if (type == null || type.FullName == "System.Object")
				return false;

			foreach (TypeReference t in type.Interfaces) {
				if (t.FullName == "System.Collections.IList" || t.FullName == "System.Collections.IDictionary" || t.FullName.StartsWith("System.Collections.Generic.IDictionary") || t.FullName.StartsWith("System.Collections.Generic.IList")) {
					return true;
				}
			}

			TypeDefinition baseType = GetBaseType(type);
			return ImplementsIListOrIDictionary(baseType);
		}

		/// <summary>
		/// A module scope supplies its own assembly, an assembly-name scope is resolved by its full
		/// name, and any other scope by its plain name; both outputs stay null when resolution
		/// fails.
		/// </summary>
		private void GetTypeDefinitionFromTypeReference(TypeReference reference, out TypeDefinition typeDef, out AssemblyDefinition asmDef) {
			typeDef = null;
			asmDef = null;

			IMetadataScope scope = reference.Scope;
			string scopeName = scope.Name;

			if (scope is AssemblyNameReference)
				scopeName = (scope as AssemblyNameReference).FullName;
			else if (scope is ModuleDefinition)
				asmDef = (scope as ModuleDefinition).Assembly;

			if (asmDef == null) {
				asmDef = _resolver.Resolve(scopeName);
				if (asmDef == null)
					return;
			}

			// Looks up the full name in the main module only.
			typeDef = asmDef.MainModule.GetType(reference.FullName);
		}

		private TypeDefinition GetTypeDefinitionFromTypeReference(TypeReference reference) {
			TypeDefinition typeDef;
			AssemblyDefinition assemblyDef;

			GetTypeDefinitionFromTypeReference(reference, out typeDef, out assemblyDef);

			return typeDef;
		}

		/// <summary>
		/// Leaves xamlProperty untouched when no type in the chain declares the name, which
		/// FindProperty detects through a null DeclaringType.
		/// </summary>
		private void FindClrProperty(TypeDefinition type, string propertyName, XamlProperty xamlProperty) {
			if (type == null)
				return;

			// Find in type properties
			foreach (PropertyDefinition prop in type.Properties) {
				if (prop.Name == propertyName) {
					xamlProperty.DeclaringType = GetTypeDefinitionFromTypeReference(prop.DeclaringType);
					xamlProperty.PropertyType = GetTypeDefinitionFromTypeReference(prop.PropertyType);
					break;
				}
			}
			// For attached property, we have matched property, but we also want to check inherited property
			// e.g. StackPanel.Background will match first, but we need to override it with the its base Panel.Background
			// so that the translation can be merged with other base types

			// Find it in base type
			TypeDefinition baseType = GetBaseType(type);
			// The walk also ends when GetBaseType returns null because the base type's assembly
			// could not be resolved.
			if (baseType != null && baseType.FullName != "System.Object") {
				FindClrProperty(baseType, propertyName, xamlProperty);
			}
		}

		private void FindProperty(TypeDefinition type, string propertyName, XamlProperty xamlProperty) {
			if (type == null)
				return;

			// First try to find property
			FindClrProperty(type, propertyName, xamlProperty);

			// If we still can't find it, there are two possibilities
			// 1) it is property element
			// 2) it is an attached property
			if (xamlProperty.DeclaringType == null) {				
				// PropertyType stays null when no static getter exists, which makes IsText false,
				// so such a property is never offered for translation.
				xamlProperty.PropertyType = FindAttachedPropertyType(type, propertyName);
				xamlProperty.DeclaringType = type;
				xamlProperty.IsAttachedProperty = true;
			}
		}

		private TypeDefinition GetTypeDefinitionFromElement(string elementName) {

			// Split element name and prefix
			string elementPrefix, baseName;
			SplitPrefix(elementName, out elementPrefix, out baseName);
			// 'h:Grid' splits into prefix h and name Grid, and the key becomes 'h:h:Grid'; an
			// unprefixed 'Grid' gives ':Grid' and uses the empty-prefix mapping.
			string key = string.Format("{0}:{1}", elementPrefix, elementName);

			// Find in cache first
			if (_typeCache.ContainsKey(key)) {
				return _typeCache[key];
			} // else, try to find the type

			TypeDefinition typeDef = null;
			// Names with an unmapped prefix return null without consulting any assembly.
			if (_assemblyMapping.ContainsKey(elementPrefix)) {
				AssemblyMapping asmMapping = _assemblyMapping[elementPrefix];
				typeDef = asmMapping.GetType(baseName);

				if (typeDef != null) {
					_typeCache[key] = typeDef;
					return typeDef;
				}
			}

			// not found
			return null;
		}

		/// <summary>
		/// Splits at colons: 'h:Grid' gives h and Grid, 'Grid' gives an empty prefix, and a third
		/// part, if any, is ignored.
		/// </summary>
		private void SplitPrefix(string elementName, out string prefix, out string name) {

			string[] parts = elementName.Split(':');
			if (parts.Length > 1) {
				prefix = parts[0];
				name = parts[1];
			} else {
				name = parts[0];
				prefix = string.Empty;
			}
		}

		/// <summary>
		/// The fixed offset 10 skips ';assembly=' exactly, so
		/// 'clr-namespace:App.Views;assembly=AppLib' gives App.Views and AppLib; without a
		/// semicolon the assembly stays null.
		/// </summary>
		private void ParseCustomNamespaceMapping(string mapping, out string ns, out string assembly) {
			ns = assembly = null;
			int sep = mapping.IndexOf(":");
			int sep2 = mapping.IndexOf(";");

			if (sep2 == -1)
				sep2 = mapping.Length;
			else
				assembly = mapping.Substring(sep2 + 10, mapping.Length - sep2 - 10);

			ns = mapping.Substring(sep + 1, sep2 - sep - 1);
		}

		/// <summary>
		/// Reads only the given element's own attributes: 'xmlns' maps the empty prefix and
		/// 'xmlns:local' maps 'local'.
		/// </summary>
		private Dictionary<string, string> ParseXamlNamespaceMappings(XmlElement root) {
			Dictionary<string, string> mapping = new Dictionary<string, string>();

			foreach (XmlAttribute attr in root.Attributes) {
				if (attr.Name.StartsWith("xmlns")) {
					string uri = attr.Value;
					// Prefix
					string name = string.Empty;
					int sep = attr.Name.IndexOf(":");

					if (sep > 0) {
						name = attr.Name.Substring(sep + 1, attr.Name.Length - sep - 1);
						// x is reserved for XAML spec, so we can ignore it
						if (name == "x")
							continue;
					}

					mapping.Add(name, uri);
					// Written for every prefix kept, so the reverse map has no x entry either.
					this._uriPrefixMapping[uri] = name;
				}
			}

			return mapping;
		}

		/// <summary>
		/// Expects a type that has a BaseType, and callers stop before System.Object. If the base
		/// type's scope name differs, its assembly is resolved from the scope's text and null is
		/// returned when that fails; otherwise the type's own module is searched.
		/// </summary>
		private TypeDefinition GetBaseType(TypeDefinition type) {
			ModuleDefinition module = type.Module;

			if (type.BaseType.Scope.Name != type.Scope.Name) {
				AssemblyDefinition asmDef = _resolver.Resolve(type.BaseType.Scope.ToString());
				if (asmDef == null)
					return null;
				module = asmDef.MainModule;
			}

			return module.GetType(type.BaseType.FullName);
		}

		/// <summary>
		/// Null stays null; otherwise leading and trailing whitespace is removed, so
		/// whitespace-only text becomes an empty string.
		/// </summary>
		private string ClearWhitespaces(string str) {
			if (str == null)
				return null;
			return str.Trim();
		}
	}
}
