/*
 * Resolves resource markup extensions while the tree is built. The constructor finds the nearest
 * ResourceDictionaryBuilder among the ancestors. CreateInstance takes the resource key from the
 * ResourceKey property, the first argument or a nested x:Static, and creates a
 * DynamicResourceExtension for it. Under a DependencyObject parent the extension's provided value
 * is used, otherwise the extension itself. Without a parent object, and in AddToParent unless the
 * target is a dependency property, the instance is replaced by the concrete resource found first
 * in that dictionary builder, then in the builders' Resources upward, then in the application
 * resources.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Xaml;


namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for resources.
	/// </summary>
	abstract class ResourceExtensionBuilder : ClrObjectBuilder
	{
		private string _resourceKey;
		private ResourceDictionaryBuilder _resourceDictionaryBuilder;

		#region Constructor

		public ResourceExtensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
			// Searched once at construction, starting at the parent builder.
			ClrObjectBuilder builder = parentBuilder;
			while (builder != null && !(builder is ResourceDictionaryBuilder))
			{
				builder = builder.ParentBuilder;
			}
			_resourceDictionaryBuilder = builder as ResourceDictionaryBuilder;
		}
		#endregion

		#region Property/parameter handling

		protected override void SetValueProperty(Property property)
		{
			if (property.PropertyDeclaration == null)
				return;
			
			if (property.PropertyDeclaration.Name == "ResourceKey")
			{
				_resourceKey = property.Value.ToString();
			}
		}

		protected override bool CreateInstance()
		{
			// An x:Static first argument is built straight into Instance and sets no key. Any
			// other first argument supplies the key: from its ResourceKey property when it is an
			// element, or from its text otherwise.
			if (Element.Arguments.Count > 0)
			{
				Element arg = Element.Arguments[0] as Element;
				if (arg != null &&
					arg.TypeDeclaration.Name.ToLower() == "x:static")
				{
					// x:Static extension
					StaticExtensionBuilder sBuilder = new StaticExtensionBuilder(arg, null, this);
					Instance = sBuilder.BuildObject();
				}
				else
				{
					// dynamic/static resource extension
					if (_resourceKey == null)
					{
                        if (arg != null)
						    _resourceKey = GetResourceKeyFromExtensionElement(arg);
                        else
                        {
                            // Assumption: the argument is the resource key itself
                            _resourceKey = Element.Arguments[0].ToString();
                        }
					}
				}
			}
			else if (Element.Arguments.Count == 0)
			{
                // With no arguments, the key must come from the extension element's own
                // ResourceKey value property.
                _resourceKey = GetResourceKeyFromExtensionElement(Element);
			}

			if (_resourceKey != null)
			{
				// ProvideValue is called with a null service provider; ParentBuilder is
				// dereferenced on this path, so a parent builder is required here.
				DynamicResourceExtension staticResourceExtension = new DynamicResourceExtension(_resourceKey);

				// If the parent is a DependencyObject -> provide the value, otherwise keep the extension itself..
				if (ParentBuilder.Instance is DependencyObject)
				{
					Instance = staticResourceExtension.ProvideValue(null);
				}
				else
				{
					Instance = staticResourceExtension;
				}
				// ..without a parent the Instance-Object is resolved to the concrete resource.
				if (Parent == null)
				{
					SetInstanceToConcreteResource();
				}
			}
			return true;
		}

		/// <summary>
		/// Gets Resource key from ResourceKey-tag.
		/// </summary>
		/// <param name="element">Element (not arg-element)</param>
		/// <returns></returns>
		private string GetResourceKeyFromExtensionElement(Element element)
		{
			foreach(Property prop in element.Properties)
			{
				if (prop.PropertyType == PropertyType.Value &&
					prop.PropertyDeclaration.Name == "ResourceKey")
				{
					return prop.Value.ToString();
				}
			}
			return null;
		}
		#endregion

		#region Child setting

		/// <summary>
		/// A DynamicResourceExtension aimed at a dependency property is assigned as is, which keeps
		/// the resource reference. Otherwise the concrete resource replaces it before the normal
		/// attach.
		/// </summary>
		protected override void AddToParent(BuildingContext context)
		{
			if (Instance is DynamicResourceExtension)
			{
				RuntimeProperty runtimeProperty = new RuntimeProperty(context.ParentProperty, Parent);
				if (runtimeProperty.IsDependencyProperty)
				{
					runtimeProperty.SetValue(Instance);
					return;
				}
			}
			SetInstanceToConcreteResource();
			base.AddToParent(context);
		}
		
		/// <summary>
		/// Lookup failures, including exceptions, leave Instance unchanged.
		/// </summary>
		private void SetInstanceToConcreteResource()
		{
			if (_resourceKey == null)
				return;

			try
			{
				object instance = null;
				if (_resourceDictionaryBuilder != null)
				{
					instance = _resourceDictionaryBuilder.BuildChildByKey(_resourceKey);
				}
				if (instance == null)
				{
					instance = FindParentResource(_resourceKey);
				}
				if (instance != null)
				{
					Instance = instance;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Checks this builder first, then each ancestor's Resources, then
		/// Application.Current.Resources; Application.Current must be non-null when no builder
		/// holds the key.
		/// </summary>
		private object FindParentResource(object resKey)
		{
			ClrObjectBuilder builder = this;
			while (builder != null)
			{
				if (builder.Resources != null && builder.Resources.ContainsKey(resKey))
				{
					return builder.Resources.GetResource(resKey);
				}
				builder = builder.ParentBuilder;
			}
			if (Application.Current.Resources != null && Application.Current.Resources.Contains(resKey))
			{
				return Application.Current.Resources[resKey];
			}
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Adds nothing to the base; it is the concrete type for the resource extension logic.
	/// </summary>
	class DynamicResourceExensionBuilder : ResourceExtensionBuilder
	{
		#region Constructor

		public DynamicResourceExensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
				: base(element, parent, parentBuilder)
		{
		} 
		#endregion
	}
}
