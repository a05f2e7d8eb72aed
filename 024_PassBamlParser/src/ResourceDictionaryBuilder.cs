/*
 * Builds a ResourceDictionary lazily. The constructor indexes the keyed child elements without
 * building them. BuildChildByKey builds a child on its first request and removes it from that
 * index, and later requests read the built dictionary. Merged dictionaries are found by Source,
 * first in ApplicationContext.Cache, then by loading BAML from another assembly's resources. A
 * nested builder builds each one, and its entries are copied in. The builder registers itself as
 * its parent builder's Resources, and AddToParent assigns the result to a FrameworkElement,
 * FrameworkContentElement or Style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using System.Collections;
using System.Resources;
using System.Reflection;

namespace Pass.BamlParser
{
	class ResourceDictionaryBuilder: ClrObjectBuilder
	{
		/// <summary>
		/// Holds keyed child elements that are not built yet. Entries leave this index once
		/// BuildChildByKey builds them.
		/// </summary>
		private Dictionary<object, Element> _content = new Dictionary<object, Element>();
		/// <summary>
		/// Holds the current merged dictionary's normalized source. A nested builder created while
		/// it is set reads it as its ParentSource, so relative paths inside a merged dictionary
		/// resolve against that dictionary's folder.
		/// </summary>
		private string Source;
		private string ParentSource;
		private ResourceDictionaryBuilder _parentResBuilder;
		private ResourceDictionary _resourceDictionaryInstance;

		public ResourceDictionaryBuilder(Element element, object parent, ClrObjectBuilder parentBuilder): base(element, parent, parentBuilder)
		{
			if (parentBuilder != null)
				parentBuilder.Resources = this;

			if (parentBuilder is ResourceDictionaryBuilder)
			{
				_parentResBuilder = parentBuilder as ResourceDictionaryBuilder;
				this.ParentSource = _parentResBuilder.Source;
			}

			IList content = null;
			// Only the first Content property whose value is a list is indexed.
			foreach (Property item in element.Properties)
			{
				if (item.PropertyType == PropertyType.Content)
				{
					if (item.Value is IList)
					{
						content = item.Value as IList;
						break;
					}
				}
			}

			if (content != null)
			{
				foreach (Element item in content)
				{
					object key = GetXKey(item);
					// Children with no resolvable key are never indexed. With duplicate keys, the
					// first element is kept.
					if (key != null && !_content.ContainsKey(key))
					{
						_content.Add(key, item);
					}
				}
			}
		}

		/// <summary>
		/// Expects "assembly;path". For example, "/Theme;component/Styles/Brushes.xaml" gives the
		/// resource "Theme.g.resources", the file Theme.dll beside the main assembly, and the entry
		/// "styles/brushes.baml". A source with more than one ';' is rejected.
		/// </summary>
		protected Element GetExternalDictionary(string source)
		{
			string[] parts = source.Split(';');
			if (parts.Length != 2)
			{
				return null;
			}

			string resourceName;
			string assemblyName;
			if (parts[0].StartsWith ("/")) {
				resourceName = parts [0].Substring (1) + ".g.resources";
				assemblyName = Path.GetDirectoryName (ApplicationContext.AssemblyManager.MainAssemblyFile) + '\\'
					+ parts [0].Substring(1) + ".dll";
			} else {
				resourceName = parts [0] + ".g.resources";
				// Without a leading slash, the first part is used as-is both as the file path
				// checked below and as the resource name prefix.
				assemblyName = parts [0];
			}
			if (!File.Exists (assemblyName)) {
				return null;
			}

			Assembly assembly = null;
			try
			{
				assembly = Assembly.Load(new AssemblyName() { CodeBase = assemblyName });
			}
			catch
			{
				return null;
			}

			string prefix = "component/";
			string content = parts[1].ToLower();
			content = content.Replace('\\', '/');
			if (content.EndsWith(".xaml"))
			{
				content = content.Substring(0, content.Length - 5) + ".baml";
			}
			if (content.StartsWith(prefix))
			{
				content = content.Substring(prefix.Length);
			}

			Stream stream = assembly.GetManifestResourceStream(resourceName);
			if (stream == null)
				return null;

			ResourceReader rr = new ResourceReader(stream);
			IDictionaryEnumerator iter = rr.GetEnumerator();
			Stream contentStream = null;
			// The loop does not stop at a match, and keys are compared after lowering, so the last
			// entry matching case-insensitively wins.
			while (iter.MoveNext())
			{
				if(iter.Key.ToString().ToLower().Equals (content))
				{
					contentStream = iter.Value as Stream;
				}
			}

			if(contentStream == null)
			{
				return null;
			}

			BamlProcessing baml = null;
			try
			{
				baml = new BamlProcessing(assemblyName, new Hashtable(), new Hashtable());
			}
			catch
			{
				return null;
			}
			ParseResultInfo parseResult = baml.ParseBamlTree(contentStream, resourceName);
			// The parsed tree is cached under the original source string and read back through the
			// cache's parser to get its root element.
			ApplicationContext.Cache.AddResource(contentStream, SupportedFormats.Baml, parseResult.ParseTree, source, false);

			IWpfParser parser = ApplicationContext.Cache.GetParserForResourceName(source);
			if (parser != null)
			{
				Element res = parser.RootElement;
				return res;
			}
			return null;
		}

		protected override void SetListProperty(Property property)
		{
			if (property.PropertyDeclaration.Name == "MergedDictionaries")
			{
				IList dictionaries = property.Value as IList;
				foreach (Element item in dictionaries)
				{
					// A typed subclass of ResourceDictionary is created by reflection and its
					// default entries are merged. Its Source is then ignored. If the created
					// object is not a ResourceDictionary, the Source path below is used instead.
					if (item.TypeDeclaration.Name != "ResourceDictionary")
					{
						Type type = RuntimeHelper.GetTypeFromTypeDeclaration(item.TypeDeclaration);
						ResourceDictionary dictionary = Activator.CreateInstance(type) as ResourceDictionary;
						if (dictionary != null)
						{
							AddDictionary(dictionary);
							continue;
						}
					}

					Source = GetSourceProperty(item);
					if (Source != null)
					{
						// The original text is kept for GetExternalDictionary, which does its own
						// splitting, lowering and extension change.
						string oldSource = Source;
						Source = Source.ToLower();
						NormalizeSourceString(ref Source);
						// Relative sources are joined to the parent's folder. For example,
						// ParentSource "themes/generic.baml" and Source "brushes.baml" give
						// "themes/brushes.baml".
						bool isCombineNecessary = !Source.ToLower().StartsWith("pack://");
						if (isCombineNecessary && ParentSource != null)
						{
							CombineSources();
						}

						Element resElement = null;
						if (ApplicationContext.Cache != null)
						{
							foreach (string resourceName in ApplicationContext.Cache.ResourceNames)
							{
								// Cached names are compared with spaces written as %20.
								string source = Source.Replace(" ", "%20");
								if (resourceName == source)
								{
									IWpfParser parser = ApplicationContext.Cache.GetParserForResourceName(resourceName);
									if (parser != null)
									{
										resElement = parser.RootElement;
										break;
									}
								}
							}
						}

						if (resElement == null)
						{
							resElement = GetExternalDictionary(oldSource);
						}
						
						if (resElement != null)
						{
							// The nested builder gets this builder as parentBuilder, so it reads
							// Source as its ParentSource and also becomes this builder's
							// Resources.
							ResourceDictionaryBuilder resBuilder = new ResourceDictionaryBuilder(resElement, null, this);
							ResourceDictionary dict = resBuilder.BuildObject() as ResourceDictionary;
							// Entries are copied. Keys repeated in a later merged dictionary
							// overwrite earlier values.
							AddDictionary(dict);
						}
					}
				}
			}
			else
			{
				base.SetListProperty(property);
			}
		}

		private void CombineSources()
		{
			string thisSource = this.Source;
			string parentSource = this.ParentSource;

			// If the parent has no '/', LastIndexOf gives -1, the prefix is empty and Source is
			// left unchanged.
			int lastDelimiter = parentSource.LastIndexOf("/");
			parentSource = parentSource.Substring(0, lastDelimiter + 1);
			this.Source = parentSource + thisSource;
		}

		private void NormalizeSourceString(ref string source)
		{
			// Every occurrence of "xaml" is replaced, not only the extension. The caller lowers
			// the string first.
			source = source.Replace("xaml", "baml");
			source = source.Replace("\\", "/");
		}

		private string GetSourceProperty(Element mergedDic)
		{
			// The first property named Source is returned as text. If there is none, the result is
			// null.
			for (int i = 0; i < mergedDic.Properties.Count; i++)
			{
				if (mergedDic.Properties[i].PropertyDeclaration != null )
				{
						if (mergedDic.Properties[i].PropertyDeclaration.Name == "Source")
						{
							return mergedDic.Properties[i].Value.ToString();
						}
				}
			}
			return null;
		}

		private void AddDictionary(ResourceDictionary dictionary)
		{
			ResourceDictionary instance = _resourceDictionaryInstance;
			// Before CreateInstance has run, there is no target dictionary and merged entries are
			// discarded.
			if (instance == null)
				return;

			var iter = dictionary.GetEnumerator();
			while (iter.MoveNext())
			{
				if (instance.Contains (iter.Key)) {
					instance [iter.Key] = iter.Value;
				} else {
					instance.Add(iter.Key, iter.Value);
				}
			}
		}

		protected override void AddToParent(BuildingContext context)
		{
			ResourceDictionary resources = _resourceDictionaryInstance;

			// A parent that is none of these three types does not receive the dictionary.
			if (Parent is FrameworkElement)
			{
				((FrameworkElement)Parent).Resources = resources;
				return;
			}

			if (Parent is FrameworkContentElement)
			{
				((FrameworkContentElement)Parent).Resources = resources;
				return;
			}

			if (Parent is Style)
			{
				((Style)Parent).Resources = resources;
			}
		}

		protected override void BuildChild(Element element)
		{
			ResourceDictionary dictionary = _resourceDictionaryInstance;
			object key = GetXKey(element);

			ClrObjectBuilder builder = this.RequestObjectBuilder(element, null, true);
			// When the factory disregards the element type, no builder is returned and the child
			// is skipped.
			if (builder == null)
				return;

			object resource = builder.BuildObject();
			if (resource != null)
			{
				// A resource with no key, or whose key is already present, is built but not
				// stored.
				if (key != null)
				{
					if (!dictionary.Contains(key))
					{
						dictionary.Add(key, resource);
					}
				}
			}
		}

		/// <summary>
		/// For example, the first call for "Brush" builds the pending element, removes it from the
		/// index and returns the stored value. A second call reads the dictionary directly. If the
		/// build stored nothing, the indexer result is returned.
		/// </summary>
		public object BuildChildByKey(object resourceKey)
		{
			if(_content.ContainsKey(resourceKey))
			{
				Element child = _content[resourceKey];
				this.BuildChild(child);
				_content.Remove(resourceKey);
				return _resourceDictionaryInstance[resourceKey];
			}
			else if(_resourceDictionaryInstance.Contains(resourceKey))
			{
				return _resourceDictionaryInstance[resourceKey];
			}
			return null;
		}

		protected override bool CreateInstance()
		{
			_resourceDictionaryInstance = new ResourceDictionary();
			Instance = _resourceDictionaryInstance;

			return true;
		}

		/// <summary>
		/// Returns a string key as-is. An element whose first argument reads "ComponentResourceKey"
		/// is built into a ComponentResourceKey. A TypeDeclaration argument is resolved to a Type.
		/// Anything else gives null.
		/// </summary>
		private object GetXKey(Element element)
		{
			foreach (var prop in element.Properties)
			{
				if (prop.PropertyDeclaration.Name == "x:Key")
				{
					if (prop.Value is string)
						return prop.Value;

					Element argElement = prop.Value as Element;
					if (argElement != null)
					{
						if (argElement.Arguments.Count > 0)
						{
							if (argElement.Arguments[0].ToString() == "ComponentResourceKey")
							{
								ComponentResourceKeyBuilder componentResourceKeyBuilder = new ComponentResourceKeyBuilder(argElement);
								return componentResourceKeyBuilder.BuildObject();
							}
							else
							{
								TypeDeclaration td = argElement.Arguments[0] as TypeDeclaration;
								if (td != null)
								{
									return RuntimeHelper.GetTypeFromTypeDeclaration(td);
								}
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Only built entries are checked, so children still pending in the index count as absent
		/// here.
		/// </summary>
		public bool ContainsKey(object resourceKey)
		{
			if(Instance == null)
			{
				return false;
			}
			return ((ResourceDictionary)Instance).Contains(resourceKey);
		}

		public object GetResource(object resourceKey)
		{
			if(Instance == null)
			{
				return null;
			}
			return ((ResourceDictionary)Instance)[resourceKey];
		}
	}
}
