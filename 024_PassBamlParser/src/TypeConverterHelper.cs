/*
 * Returns a TypeConverter for a WPF dependency property, a CLR property or a type. Each
 * attribute-based lookup turns the attribute's converter type name into a Type with Type.GetType
 * and builds it through GetConverterFromConverterType, which gives null for anything that is not a
 * converter. The property lookups fall back to TypeDescriptor's default converter for the
 * property's type; FromAttribute has no fallback.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;

namespace Pass.BamlParser
{
    /// <summary>
    /// Finds the TypeConverter for a property or type, as XAML does: the converter named on the
    /// property, else the one of its type.
    /// </summary>
    internal static class TypeConverterHelper
    {
        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on the converter type,
        /// or it throws.
        /// </summary>
        public static TypeConverter GetConverterFromConverterType(Type converterType)
        {
            if (converterType == null || !typeof(TypeConverter).IsAssignableFrom(converterType))
            {
                return null;
            }
            return (TypeConverter)Activator.CreateInstance(converterType);
        }

        public static TypeConverter GetConverterFromDp(DependencyProperty dp)
        {
            // The descriptor is looked up with the property's owner type; a non-null converter
            // from it wins over the type's default.
            DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromProperty(dp, dp.OwnerType);
            if (descriptor != null && descriptor.Converter != null)
            {
                return descriptor.Converter;
            }
            return TypeDescriptor.GetConverter(dp.PropertyType);
        }

        public static TypeConverter GetConverterFromPropertyInfo(PropertyInfo info)
        {
            if (info == null)
            {
                return null;
            }
            // An unresolvable ConverterTypeName makes Type.GetType return null, so this path
            // returns null and never reaches the property-type fallback below.
            TypeConverterAttribute attribute = (TypeConverterAttribute)Attribute.GetCustomAttribute(info, typeof(TypeConverterAttribute));
            if (attribute != null)
            {
                return GetConverterFromConverterType(Type.GetType(attribute.ConverterTypeName));
            }
            return TypeDescriptor.GetConverter(info.PropertyType);
        }

        /// <summary>
        /// The converter named by the type's TypeConverterAttribute, or null.
        /// </summary>
        public static TypeConverter FromAttribute(Type type)
        {
            if (type == null)
            {
                return null;
            }
            TypeConverterAttribute attribute = (TypeConverterAttribute)Attribute.GetCustomAttribute(type, typeof(TypeConverterAttribute));
            if (attribute == null)
            {
                return null;
            }
            // Type.GetType finds a name that is not assembly-qualified only in the calling
            // assembly or the core library; otherwise the result is null.
            return GetConverterFromConverterType(Type.GetType(attribute.ConverterTypeName));
        }
    }
}
