/*
 * Creates objects from text with the type's TypeConverter. It tries the converter named by an
 * attribute first, then TypeDescriptor. If that throws, it re-resolves the type by
 * assembly-qualified name and tries again. SetContentProperty replaces Instance with the converted
 * content. For abstract types, CreateInstance creates nothing, so the content text is the only
 * source of a value.
 */
using System;
using System.ComponentModel;

namespace Pass.BamlParser
{
	/// <summary>
	/// Builder for a class that has a TypeConverter associated to it and can intsantized
	/// by the converter.
	/// </summary>
	internal class UseConverterBuilder : ClrObjectBuilder
	{
		TypeConverter _converter;
		Type _type;

		public UseConverterBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
			_type = RuntimeHelper.GetTypeFromTypeDeclaration(this.Element.TypeDeclaration);
			_converter = TypeConverterHelper.FromAttribute(_type);
			if (_converter == null)
			{
				try
				{
					_converter = TypeDescriptor.GetConverter(_type);
				}
				catch
				{
					// The retry runs outside any try block, so a second failure propagates out of
					// the constructor.
					_type = Type.GetType(_type.FullName + ", " + _type.Assembly.FullName);
					_converter = TypeDescriptor.GetConverter(_type);
				}
			}
		}

		protected override void SetContentProperty(Property property)
		{
			// With no converter, content text is ignored and Instance stays as CreateInstance left
			// it.
			if (_converter == null)
				return;

			Instance = _converter.ConvertFromInvariantString(property.Value.ToString());
		}

		protected override bool CreateInstance()
		{
			// This reports success without creating an instance, since an abstract type cannot be
			// constructed.
			if (_type.IsAbstract)
			{
				return true;
			}
			else
			{
				return base.CreateInstance();
			}
		}
	}
}
