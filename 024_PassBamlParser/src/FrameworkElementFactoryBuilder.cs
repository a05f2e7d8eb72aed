/*
 * Builds FrameworkElementFactory trees for templates instead of live elements. Each element
 * becomes a factory for its resolved type. Value properties are converted from text and set as
 * dependency property values, string content becomes Text or Content, and child elements become
 * child factories built by nested FrameworkElementFactoryBuilders and appended. Factories do not
 * attach themselves to a parent object; the caller takes the root factory from BuildObject.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows;
using TelneRo.ReflectionHelper;



namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for framework element factories.
	/// </summary>
	class FrameworkElementFactoryBuilder : ClrObjectBuilder
	{
		protected override void AddToParent(BuildingContext context)
		{
			// FrameworkElementFactory does not get added through AddChild()
		}

		public FrameworkElementFactoryBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override bool CreateInstance()
		{
			Type elementType = RuntimeHelper.GetTypeFromTypeDeclaration(Element.TypeDeclaration);
			
			// Other types leave Instance null and report failure, so no setters run on a null
			// factory.
			if (typeof(FrameworkElement).IsAssignableFrom(elementType) ||
				typeof(FrameworkContentElement).IsAssignableFrom(elementType))
			{
				// Other types leave Instance null and report failure, so no setters run on a
				// null factory.
				Instance = new FrameworkElementFactory(elementType);
			}

			return Instance != null;
		}

		protected override void SetValueProperty(Property property)
		{
			// Name maps to the factory's Name. Other values go through the property's type
			// converter from string; RuntimeProperty gets no target object because only its
			// converter and dependency property are used. Values that do not convert, or have no
			// dependency property, are dropped.
			FrameworkElementFactory fact = Instance as FrameworkElementFactory;

			if (property.PropertyDeclaration != null &&
				property.PropertyDeclaration.Name == "Name")
			{
				fact.Name = property.Value.ToString();
			}
			else
			{
				RuntimeProperty runtimeProperty = new RuntimeProperty(property, null);
				string setValue = property.Value.ToString();

				if (runtimeProperty.TypeConverter != null && runtimeProperty.TypeConverter.CanConvertFrom(typeof(string)))
				{					
					object convertedValue = runtimeProperty.ConvertFromString(setValue);
					if (convertedValue != null && runtimeProperty.Dp != null)
					{
						fact.SetValue(runtimeProperty.Dp, convertedValue);
					}
				}
			}
		}

		protected override void SetContentProperty(Property property)
		{
			FrameworkElementFactory fact = Instance as FrameworkElementFactory;

			// Text content goes to TextBlock.Text for TextBlock factories and to
			// ContentControl.Content for every other type.
			if (property.Value is string)
			{
				if (fact.Type == typeof(System.Windows.Controls.TextBlock))
				{
					fact.SetValue(System.Windows.Controls.TextBlock.TextProperty, property.Value);
				}
				else
				{
					fact.SetValue(System.Windows.Controls.ContentControl.ContentProperty, property.Value);
				}
			}
			else
			{
				IList list = property.Value as IList;

				foreach (object element in list)
				{
					if (element is Element)
					{
						BuildChild(element as Element);
					}
				}
			}
		}

		/// <summary>
		/// Only Grid row and column definitions are kept; each is built as its own factory and
		/// appended as a child, and every other list item is ignored.
		/// </summary>
		protected override void SetListProperty(Property property)
		{
			IList list = property.Value as IList;
			FrameworkElementFactory fact = Instance as FrameworkElementFactory;

			foreach (Element element in list)
			{
				if (property.PropertyDeclaration.DeclaringType.Name == "Grid")
				{
					if (element.TypeDeclaration.Name == "RowDefinition" ||
						element.TypeDeclaration.Name == "ColumnDefinition")
					{
						FrameworkElementFactoryBuilder builder = new FrameworkElementFactoryBuilder(element, null, this);
						FrameworkElementFactory addFact = builder.BuildObject() as FrameworkElementFactory;
						if (addFact != null)
							fact.AppendChild(addFact);
					}
				}
			}
		}

		/// <summary>
		/// Child factories are built by a new factory builder rather than by ObjectBuilderFactory,
		/// then appended to this factory; Parent is passed down unchanged.
		/// </summary>
		protected override void BuildChild(Element element)
		{
			FrameworkElementFactory fact = Instance as FrameworkElementFactory;
			FrameworkElementFactoryBuilder builder = new FrameworkElementFactoryBuilder(element, Parent, this);
			FrameworkElementFactory buildInstance = builder.BuildObject() as FrameworkElementFactory;
			if (buildInstance != null)
				fact.AppendChild(buildInstance);
		}

		/// <summary>
		/// A complex property value is built as an ordinary object with no parent, so it does not
		/// attach itself. It is then set on the factory through the property's dependency property;
		/// SetValue failures are logged and skipped.
		/// </summary>
		protected override void BuildChild(Element element, Property complexProperty)
		{
			FrameworkElementFactory fact = Instance as FrameworkElementFactory;
			ClrObjectBuilder builder = RequestObjectBuilder(element, null, true);

			if (builder == null)
				return;

			object instance = builder.BuildObject();

			if (instance == null)
				return;
			
			DependencyProperty dp = RuntimeHelper.GetDp(complexProperty.PropertyDeclaration);
			if (dp != null)
			{
				try
				{
					fact.SetValue(dp, instance);
				}
				catch (Exception ex)
				{
                    GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(ex, "Build Child", "WPF Designer");
                    MessageAllocator.Instance.SetMessage("FrameworkElementFactoryBuilder.BuildChild", ex);
                }
			}
		}
	}
}
