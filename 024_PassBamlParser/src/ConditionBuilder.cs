/*
 * Sets Property and Value pairs where the Value text must be converted to the type of the named
 * dependency property. PropertyValueBuilder remembers the converter found for Property and uses it
 * to convert Value; ConditionBuilder adds nothing of its own.
 */
using System;
using System.Windows;

namespace Pass.BamlParser
{
	abstract class PropertyValueBuilder : ClrObjectBuilder
	{
		private System.ComponentModel.TypeConverter _converter = null;

		public PropertyValueBuilder(Element element, Object parent, ClrObjectBuilder parentBuilder) : base(element, parent, parentBuilder) { }


		protected override void SetValueProperty(Property property)
		{
			try
			{
				if (property.PropertyDeclaration.Name == "Property")
				{
					DependencyProperty dp = RuntimeHelper.GetDp(property.Value as PropertyDeclaration);
					_converter = TypeConverterHelper.GetConverterFromDp(dp);
					base.SetValueProperty(property);
				}

				// Relies on Property having been processed first; otherwise _converter is null,
				// the exception is swallowed and Value stays unset.
				if (property.PropertyDeclaration.Name == "Value")
				{
					object orgValue = property.Value;
					property.Value = _converter.ConvertFromInvariantString(property.Value.ToString());
					base.SetValueProperty(property);
					// Restores the original text, so the parsed Property object is unchanged
					// afterwards.
					property.Value = orgValue;
				}
			}
			catch
			{
				// ignore
			}
		}
	}

	class ConditionBuilder : PropertyValueBuilder
	{
		public ConditionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}
	}
}
