/*
 * Builds a Setter by handling its Property and Value itself and cancels the setter by setting
 * Instance to null whenever either cannot be resolved. Property resolves the dependency property
 * and picks a converter from it, and Value converts strings with that converter. If Property has
 * not been processed first, strings stay strings through StringConverter. The empty AddToParent
 * override keeps the setter from being attached early. BuildFinished attaches it only if Instance
 * survived.
 */
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Pass.BamlParser
{
	internal class SetterBuilder : ClrObjectBuilder
	{
		/// <summary>
		/// Set by SetProperty and used by SetValue. When it is null, SetValue falls back to a
		/// StringConverter.
		/// </summary>
		private TypeConverter _valueConverter;

		public SetterBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override void SetValueProperty(Property property)
		{
			bool processed = ProcessProperty(property);
			if (!processed)
			{
				base.SetValueProperty(property);
			}
		}

		protected override void SetComplexProperty(Property property)
		{
			bool processed = ProcessProperty(property);
			if (!processed)
			{
				base.SetComplexProperty(property);
			}
		}

		protected override void AddToParent(ClrObjectBuilder.BuildingContext context)
		{
		}

		/// <summary>
		/// Property names other than Property and Value go to the base handling. Returning false
		/// signals that.
		/// </summary>
		private bool ProcessProperty(Property property)
		{
			switch (property.PropertyDeclaration.Name)
			{
				case "Property":
					SetProperty(property);
					break;

				case "Value":
					SetValue(property);
					break;

				default:
					return false;
			}
			return true;
		}

		private void SetProperty(Property property)
		{
			if (Instance == null)
				return;

			PropertyDeclaration pd = property.Value as PropertyDeclaration;
			if (pd == null)
			{
				Instance = null;
				return;
			}

			DependencyProperty dp = RuntimeHelper.GetDp(pd);
			// Setters that target ICommand properties are dropped.
			if (dp.PropertyType == typeof(System.Windows.Input.ICommand))
			{
				this.Instance = null;
				return;
			}
			((Setter)Instance).Property = dp;
			this._valueConverter = TypeConverterHelper.GetConverterFromDp(dp);
		}

		private void SetValue(Property property)
		{
			if (Instance == null)
				return;

			object value = null;
			if (property.Value is Element)
			{
				Element element = property.Value as Element;
				if (element.TypeDeclaration.Name != "NullExtension")
				{
					ClrObjectBuilder builder = this.RequestObjectBuilder(element, this.Instance, false);
					if (builder != null)
					{
						value = builder.BuildObject(new BuildingContext(BuildingContextType.ComplexProperty, property));
						// A visual or content element as a setter value cancels the setter.
						if (value is Visual || value is ContentElement)
						{
							Instance = null;
							return;
						}
					}
				}
				else
				{
					((Setter)Instance).Value = null;
					return;
				}
			}

			else if (property.Value is string)
			{
				try
				{
					if (_valueConverter == null)
					{
						_valueConverter = new StringConverter();
					}

					value = _valueConverter.ConvertFromInvariantString(property.Value.ToString());
				}
				catch
				{
					// A conversion failure cancels the setter.
					Instance = null;
					return;
				}
			}

			((Setter)Instance).Value = value;
			// This also catches an element value for which no builder was returned, or a build
			// that produced nothing.
			if (value == null)
			{
				Instance = null;
			}
		}

		protected override void BuildFinished(BuildingContext context)
		{
			if (Instance != null)
			{
				// This calls the base AddToParent directly, bypassing the empty override in this
				// class.
				base.AddToParent(context);
			}
		}
	}
}
