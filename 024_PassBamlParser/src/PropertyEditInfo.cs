/*
 * Classifies a parsed property as Enum, String, Integer or Boolean from its runtime type, once, in
 * the constructor, and lists the member names when it is an enum. The type comes from the
 * dependency property when there is one, otherwise from the property declaration.
 */
using System;
using System.Windows;

namespace Pass.BamlParser
{
	public class PropertyEditInfo
	{
		private Property _property;
		private RuntimeProperty _rp;
		private PropertyEditType _editType;

		public PropertyEditInfo(Property property)
		{
			_property = property;
			_rp = new RuntimeProperty(_property, null);
			GetEditType();
		}

		private void GetEditType()
		{
			Type propType = null;
			if (_rp.IsDependencyProperty)
			{
				propType = _rp.Dp.PropertyType;
			}
			else
			{
				propType = RuntimeHelper.GetTypeFromPropertyDeclaration(_property.PropertyDeclaration);
			}

			// String is the default, so unmatched types such as double, or a null type, are edited
			// as strings.
			_editType = PropertyEditType.String;
			if (typeof(Enum).IsAssignableFrom(propType))
			{
				_editType = PropertyEditType.Enum;
				return;
			}

			if (typeof(string).IsAssignableFrom(propType))
			{
				_editType = PropertyEditType.String;
				return;
			}

			// IsAssignableFrom on int is true only for int itself, so properties of type long or
			// short fall back to String.
			if (typeof(int).IsAssignableFrom(propType))
			{
				_editType = PropertyEditType.Integer;
				return;
			}

			if (typeof(bool).IsAssignableFrom(propType))
			{
				_editType = PropertyEditType.Boolean;
				return;
			}
		}

		public string[] GetEnumOptions()
		{
			if (_editType != PropertyEditType.Enum)
				return null;

			Type propType = null;
			if (_rp.IsDependencyProperty)
			{
				propType = _rp.Dp.PropertyType;
			}
			else
			{
				// For non-dependency properties, this reads PropertyInfo rather than the
				// declaration that GetEditType used, and it returns null when no PropertyInfo was
				// found.
				if (_rp.PropertyInfo == null)
					return null;

				propType = _rp.PropertyInfo.PropertyType;
			}

			Array values = Enum.GetValues(propType);
			if (values == null)
				return null;

			// For example, an enum with three members yields three names, in the order
			// Enum.GetValues returns them (sorted by underlying value).
			string[] result = new string[values.Length];
			int i = 0;
			foreach (var value in values)
			{
				result[i] = value.ToString();
				i++;
			}

			return result;
		}

		public PropertyEditType EditType
		{
			get
			{
				return _editType;
			}
		}
	}
}
