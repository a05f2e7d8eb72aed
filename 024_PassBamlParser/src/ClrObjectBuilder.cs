/*
 * Base builder that turns a parsed element tree into live CLR and WPF objects. BuildObject runs
 * InternalBuildObject, which resolves the element type, creates the instance, attaches it to the
 * parent object according to the building context, dispatches each property that is not
 * disregarded to a virtual setter by property kind, and finally calls BuildFinished. Nested
 * elements get their own builders, which keep a ParentBuilder link used for upward searches. When
 * an endpoint is defined, visual instances are wrapped in an open/close visual scope, and objects
 * carrying an x:Uid are reported to it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using TelneRo.ReflectionHelper;


namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for commonly objects.
	/// </summary>
	internal class ClrObjectBuilder
	{
		#region members

		protected Element					Element;
		protected object					Parent;
		internal object						Instance;
		protected IBuilderEndPoint			Endpoint;
		/// <summary>
		/// Link to the builder that requested this one; FindParent and resource lookups walk it
		/// upward until it is null.
		/// </summary>
		internal ClrObjectBuilder	ParentBuilder;

		/// <summary>
		/// Tells AddToParent how to attach the instance: Child adds it to a list or to the parent's
		/// content, ComplexProperty sets the property held in ParentProperty, and List attaches
		/// nothing because SetListProperty adds the result itself.
		/// </summary>
		internal enum BuildingContextType
		{
			Child,															// Default
			ComplexProperty,
			List
		}

		/// <summary>
		/// Passed down from the parent builder; ParentProperty is only set by the two-argument
		/// constructor, which is used for ComplexProperty and List contexts.
		/// </summary>
		internal class BuildingContext
		{
			public BuildingContextType			Type;
			public Property						ParentProperty;

			public BuildingContext(BuildingContextType type)
			{
				Type = type;
			}


			public BuildingContext(BuildingContextType type, Property parentProperty)
			{
				Type = type;
				ParentProperty = parentProperty;
			}			
		}
		
		private Uri							_location;
		private string						_resourceName;
		
		private ResourceDictionaryBuilder	_resources;

		private string						_uid;
		private bool						_isVisual;
		private BuildingContext				_context;
		private Type						_elementType;

		/// <summary>
		/// Not assigned in this class; when it is non-null at a CreateInstance failure,
		/// InternalBuildObject rethrows it.
		/// </summary>
		protected Exception                 _lastException;

		#endregion

		#region Properties
		
		public ResourceDictionaryBuilder Resources
		{
			get { return _resources; }
			set { _resources = value; }
		}

		protected BuildingContext Context
		{
			get { return _context; }
		}

		protected Type ElementType
		{
			get { return _elementType; }
		}
	
		#endregion

		#region Constructor

		public ClrObjectBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
		{
			Parent = parent;
			Element = element;
			ParentBuilder = parentBuilder;
		}

		public ClrObjectBuilder(Element element, ClrObjectBuilder parentBuilder)
		{
			Parent = null;
			Element = element;
			ParentBuilder = parentBuilder;
		}

		#endregion Constructor
	
		#region Public methods
		
		public void DefineEndpoint(IBuilderEndPoint endpoint)
		{
			Endpoint = endpoint;
		}

		protected virtual void InternalBuildObject(BuildingContext context)
		{
			_context = context;

			// Must run before CreateInstance, which relies on _elementType for the string and
			// reflection paths.
			GetElementType();

			// Without an instance the property loop is skipped, so BuildObject returns whatever
			// Instance holds, which is null after the base CreateInstance fails.
			if (!CreateInstance())
            {
                        // the builder could not create the object -> Throw Exception 
                        if (_lastException != null)
                        {
                            // Re-Throw the Exception that leaded to the problem 
                            throw _lastException;
                        }
				return;
            }

			_isVisual = Instance is Visual;
			_uid = GetUidFromElement(Element);
			
			if (Endpoint != null && _isVisual)
			{
				Visual returnInstance = Instance as Visual;
				// The scope key is the x:Uid, or, when there is no uid, the bracketed type name
				// from MakeTextFromVisual, such as [Button].
				string key = (_uid != null) ? _uid : MakeTextFromVisual(returnInstance);

				Endpoint.OpenVisualScope(key, returnInstance);
			}

			// The instance is attached before its properties are applied, so the parent already
			// holds it while its children are built.
			if (Parent != null)
			{
				AddToParent(context);
			}

			// Declaration properties are not applied; the last one seen only triggers
			// SetUidMapping after all other properties are set.
			Property step = null;
			foreach (Property property in Element.Properties)
			{
				if(DisregardProperty(property))
					continue;

				switch (property.PropertyType)
				{
					case PropertyType.Declaration:
						step = property;
						break;
					case PropertyType.List:
						SetListProperty(property);
						break;
					case PropertyType.Content:
						SetContentProperty(property);
						break;
					case PropertyType.Value:
						SetValueProperty(property);
						break;
					case PropertyType.Complex:
						SetComplexProperty(property);
						break;
					case PropertyType.Dictionary:
						SetDictionaryProperty(property);
						break;
				}
			}

			if (step != null)
			{
				SetUidMapping(step);
			}

			// Hook for derived builders; ControlTemplateBuilder uses it to attach itself to its
			// parent only after its content is built.
			BuildFinished(context);

			if (Endpoint != null && _isVisual)
			{
				Endpoint.CloseVisualScope();
			}
		}

		private string MakeTextFromVisual(Visual visual)
		{
			return "[" + visual.GetType().Name + "]";
		}
		
		/// <summary>
		/// Names with the x: prefix are skipped, which leaves _elementType null.
		/// </summary>
		protected virtual void GetElementType()
		{
			if (!Element.TypeDeclaration.Name.StartsWith("x:"))
			{
				_elementType = RuntimeHelper.GetTypeFromTypeDeclaration(Element.TypeDeclaration);
			}
		}

		#endregion

		#region public properties
		
		public Uri Location
		{
			get { return _location; }
			set { _location = value; }
		}

		public string ResourceName
		{
			get { return _resourceName; }
			set { _resourceName = value; }
		}
		#endregion 
		
		#region Public ClrObjectBuilder Methods

		/// <summary>
		/// Builds with the Child context, so a non-null Parent receives the instance through
		/// IList.Add or RuntimeHelper.AddToParentContent.
		/// </summary>
		public object BuildObject()
		{
			BuildingContext context = new BuildingContext(BuildingContextType.Child);
			return BuildObject(context);
		}

		
		public object BuildObject(BuildingContext context)
		{
			InternalBuildObject(context);

			return Instance;			
		}
		#endregion 
		
		#region Protected virtual object creation methods.

		/// <summary>
		/// The child builder gets this builder as ParentBuilder. The endpoint, location and
		/// resource name are copied to it only when this builder has an endpoint and a builder was
		/// found.
		/// </summary>
		protected ClrObjectBuilder RequestObjectBuilder(Element element, object parent, bool defineEndPoint)
		{
			ClrObjectBuilder builder = ObjectBuilderFactory.RequestBuilder(element, parent, this);
			if (Endpoint != null && builder != null)
			{
				builder.DefineEndpoint(Endpoint);
				builder.Location = Location;
				builder.ResourceName = ResourceName;
			}
			return builder;
		}


		protected ClrObjectBuilder RequestObjectBuilder(Element element, object parent, bool definieEndPoint, bool useRootBuilder)
		{
			if (!useRootBuilder)
				return RequestObjectBuilder(element, parent, true);

			ClrObjectBuilder builder = RootContainerFactory.CreateByTree(element);
			if (Endpoint != null && builder != null)
			{
				builder.DefineEndpoint(Endpoint);
				builder.Location = Location;
				builder.ResourceName = ResourceName;
			}
			return builder;
		}


		
		
		/// <summary>
		/// Tries, in order: a known WPF element by its enum, then an empty string for string types
		/// (string has no parameterless constructor), then Activator with nonPublic true, so
		/// non-public parameterless constructors are also used. Any exception is reported through
		/// MessageAllocator and yields false with Instance null.
		/// </summary>
		protected virtual bool CreateInstance()
		{
			try
			{
				if (Element.TypeDeclaration != null && Element.TypeDeclaration.KnownElement != KnownElements.UnknownElement)
				{
					Instance = WpfElements.CreateKnownElement((KnownElements)Element.TypeDeclaration.KnownElement);
					return true;
				}
				
				if (typeof(string).IsAssignableFrom(_elementType))
				{
					Instance = string.Empty;
					return true;
				}

				Instance = Activator.CreateInstance(_elementType, true);
			} 
			catch (Exception ex)
			{
				if (_elementType != null)
				{
					MessageAllocator.Instance.SetMessage(Strings.CreateInstanceFailed + " " + _elementType.ToString(), ex);
				}
				Instance = null;
				return false;
			}
			return true;
		}

		#endregion
		
		#region Protected virtual core-methods
		
		protected virtual void AddToParent(BuildingContext context)
		{
			if (Parent != null)
			{
				// List contexts match neither branch, so nothing is attached here.
				if (context.Type == BuildingContextType.Child)
				{
					if (Parent is IList)
						(Parent as IList).Add(Instance);
					else
						RuntimeHelper.AddToParentContent(Parent, Instance);
				}
				else if (context.Type == BuildingContextType.ComplexProperty)
				{
					RuntimeProperty rtp = new RuntimeProperty(context.ParentProperty, Parent);
					rtp.SetValue(Instance);
				}
			}
		}

		#endregion


		#region Protected virtual core sub-routines

		/// <summary>
		/// The child builder gets this Instance as its parent, so its own AddToParent inserts the
		/// child; nothing is returned here.
		/// </summary>
		protected virtual void BuildChild(Element element)
		{
			ClrObjectBuilder builder = RequestObjectBuilder(element, Instance, true);
			if (builder == null)
			{
				return;
            }
			builder.Endpoint = Endpoint;
			builder.Location = Location;
			builder.BuildObject();
		}

		/// <summary>
		/// Builds with a ComplexProperty context, so the child assigns itself to complexProperty on
		/// this Instance in its AddToParent.
		/// </summary>
		protected virtual void BuildChild(Element element, Property complexProperty)
		{
			ClrObjectBuilder builder = RequestObjectBuilder(element, Instance, true);
			if (builder == null)
			{
				return;
            }
			builder.Endpoint = Endpoint;
			RuntimeProperty runtimeProperty = new RuntimeProperty(complexProperty, Instance);
			BuildingContext context = new BuildingContext(BuildingContextType.ComplexProperty, complexProperty);
			builder.InternalBuildObject(context);
		}

		protected virtual void BuildFinished(BuildingContext context)
		{
		}

		/// <summary>
		/// x:Key values are skipped here. A value that is itself a property declaration is first
		/// resolved to its DependencyProperty.
		/// </summary>
		protected virtual void SetValueProperty(Property property)
		{
			if (property.PropertyDeclaration.Name.ToString().ToLower() == "x:key")
			{
				return;
			}

			object propertyValue = property.Value;
			if (propertyValue is PropertyDeclaration)
			{
				propertyValue = RuntimeHelper.GetDp(propertyValue as PropertyDeclaration);
			}
            
			RuntimeProperty runtimeProperty = new RuntimeProperty(property, Instance);
			runtimeProperty.SetValue(propertyValue);
		}

		/// <summary>
		/// Reads the current collection from the CLR property and builds each element with a List
		/// context, so the child does not add itself. A built item whose type equals the
		/// collection's type replaces the whole collection through the setter instead of being
		/// added. A missing property or a null collection skips the list; an exception stops the
		/// remaining items and is logged.
		/// </summary>
		protected virtual void SetListProperty(Property property)
		{
			PropertyInfo info = RuntimeHelper.GetPropertyByDeclaration(property.PropertyDeclaration);
			if (info == null)
			{
				return;
			}

			IList list = property.Value as IList;
			IDynamicPropertyAccessor dynamicAccessor = DynamicPropertyAccessorContainer.RequestAccessor(info);
			IList dynamicList = (IList)dynamicAccessor.Get(Instance);

			if (dynamicList == null)
                return;


            try
            {
                foreach (Element element in list)
                {
                    ClrObjectBuilder builder = RequestObjectBuilder(element, null, true);
                    if (builder != null)
                    {
                        object instance = builder.BuildObject(new BuildingContext(BuildingContextType.List, property));
                        if (instance == null)
                            continue;

                        if (instance.GetType().Equals(dynamicList.GetType()))
                        {
                            dynamicAccessor.Set(Instance, instance);
                        }
                        else
                        {
                            dynamicList.Add(instance);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(ex, "ClrObjectBuilder.SetListProperty", "WPF Designer");
                MessageAllocator.Instance.SetMessage("ClrObjectBuilder.SetListProperty", ex);
            }
		}

		/// <summary>
		/// A non-list value is assigned to the content property directly. For a list, element items
		/// are built as children that attach themselves, and each string item is passed to the
		/// property's SetValue.
		/// </summary>
		protected virtual void SetContentProperty(Property property)
		{
			object propertyValue = property.Value;
			IList list = null;
			if (property.PropertyDeclaration != null)
			{
				PropertyInfo info = RuntimeHelper.GetPropertyByDeclaration(property.PropertyDeclaration);
			}

			if (propertyValue is IList)
			{
				list = property.Value as IList;
			}
			else
			{
				RuntimeProperty runtimeProperty = new RuntimeProperty(property, Instance);
				runtimeProperty.SetValue(propertyValue);
			}

			if (list != null)
			{
				foreach (object element in list)
				{
					if (element is Element)
					{
						BuildChild(element as Element);
					}
					else if (element is string)
					{
						RuntimeProperty runtimeProperty = new RuntimeProperty(property, Instance);
						runtimeProperty.SetValue(element);
					}
				}
			}
		}

		/// <summary>
		/// Reports the object under its x:Uid, with DependencyObjects and other reference objects
		/// sent to separate endpoint callbacks; value types, or a missing endpoint, are skipped.
		/// </summary>
		protected virtual void SetUidMapping(Property property)
		{
			if (Endpoint == null || Instance is ValueType)
				return;

			if (_uid != null)
			{
				if (Instance is DependencyObject)
				{
					Endpoint.DependencyObjectCreated(_uid, Instance as DependencyObject);
				}
				else 
				{
					Endpoint.ObjectWithUidCreated(_uid, Instance);
				}
			}
		}

		/// <summary>
		/// x:-prefixed properties are ignored. An x:Type value sets the property to the Type
		/// resolved from its first argument; any other element is built as a child that assigns
		/// itself to the property.
		/// </summary>
		protected virtual void SetComplexProperty(Property property)
		{
			if (property.PropertyDeclaration.Name.ToLower().StartsWith("x:"))
				return;

			Element element = property.Value as Element;
			if (element.TypeDeclaration.Name.ToLower() == "x:type")
			{
				TypeDeclaration tDecl = element.Arguments[0] as TypeDeclaration;
				if (tDecl == null)
				{
					return;
				}
				Type setType = RuntimeHelper.GetTypeFromTypeDeclaration(tDecl);
				RuntimeProperty rtProp = new RuntimeProperty(property, Instance);
				rtProp.SetValue(setType);
			}
			else
			{
				BuildChild(element, property);
			}
		}

		/// <summary>
		/// Each element must yield a ResourceDictionaryBuilder parented to Instance; the first
		/// element that does not ends the loop, and later elements stay unbuilt.
		/// </summary>
		protected virtual void SetDictionaryProperty(Property property)
		{
			IList list = property.Value as IList;
			if (list == null)
			{
				return;
			}
			
			foreach (Element element in list)
			{
					ResourceDictionaryBuilder resourceBuilder = ObjectBuilderFactory.RequestBuilder(element, Instance, this) as ResourceDictionaryBuilder;
				if (resourceBuilder == null)
				{
					return;
				}
				resourceBuilder.BuildObject();				
			}
		}

		#endregion	
	
		#region Protected non-virtual methods	
		
		/// <summary>
		/// Only the first property is checked: it must be a declaration named x:Uid, compared
		/// case-insensitively, and its value becomes the uid.
		/// </summary>
		private string GetUidFromElement(Element element)
		{
			if (element.Properties.Count == 0)
				return null;

			Property firstProperty = element.Properties[0];
			if (firstProperty.PropertyType != PropertyType.Declaration)
				return null;

			if (firstProperty.PropertyDeclaration == null)
				return null;

			if (firstProperty.PropertyDeclaration.Name.Equals("x:uid", StringComparison.CurrentCultureIgnoreCase))
			{
				return firstProperty.Value.ToString();
			}

			return null;
		}

		/// <summary>
		/// Returns true for properties named RoutedEvent and for those declared on
		/// System.Windows.Input.ICommand; properties without a declaration are always kept.
		/// </summary>
		protected bool DisregardProperty(Property property)
		{
			// ignoring routedEvents
			if (property.PropertyDeclaration == null)
				return false;

			string name = property.PropertyDeclaration.Name;

			switch (name)
			{
				case "RoutedEvent":
					return true;
				default :					
					break;
			}

			if (property.PropertyDeclaration != null &&
				property.PropertyDeclaration.DeclaringType != null)
			{
				string type = property.PropertyDeclaration.DeclaringType.Namespace +
					"." + property.PropertyDeclaration.DeclaringType.Name;

				if (type.Equals("System.Windows.Input.ICommand"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Starts with the direct parent, not this builder, and returns the nearest ancestor
		/// instance assignable to type, or null once the root is passed.
		/// </summary>
		internal object FindParent(Type type)
		{
			ClrObjectBuilder builder = this;
			
			for(;builder.ParentBuilder != null;builder = builder.ParentBuilder)
			{
				ClrObjectBuilder parent = builder.ParentBuilder;
				if (parent.Instance != null && type.IsAssignableFrom(parent.Instance.GetType()))
				{
					return parent.Instance;
				}
			}
			return null;
		}

		#endregion	
	}
}
