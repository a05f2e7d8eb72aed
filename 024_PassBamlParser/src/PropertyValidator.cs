/*
 * Checks whether a translated string can be turned back into a value of a BAML property's type.
 * IsPropertyTranslationValid accepts ImageSource and Source properties outright. Otherwise it uses
 * the converter type the property declares, building one through CreateTypeConverter when the
 * helper returns none. With no declared converter, IsPropertyValueGetConverter asks the converter
 * of the dependency property or CLR property instead. A conversion that returns null or throws
 * rejects the translation. In the fallback path, failing to find a converter accepts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Pass.BamlParser
{
    public class PropertyValidator
    {
        public static bool IsPropertyTranslationValid(Property property, string translation)
        {
            if (property.PropertyDeclaration != null)
            {
                // The name match is exact and case-sensitive, and matching properties skip every
                // conversion check.
                List<string> ignore = new List<string>() { "ImageSource", "Source" };

                string name = property.PropertyDeclaration.Name;

                if (ignore.Contains(name))
                {
                    return true;
                }
            }

            // No converter type is recorded, so the property's own converter decides.
            if (property.ConverterType == null)
            {
                return IsPropertyValueGetConverter(property, translation);
            }

            try
            {
                Type converterType = RuntimeHelper.GetTypeFromTypeDeclaration(property.ConverterType);

                TypeConverter converter = TypeConverterHelper.GetConverterFromConverterType(converterType);

                // If the helper has no converter for this type, one is built here; if that also
                // fails, the translation is rejected.
                if (converter == null)
                {
                    converter = CreateTypeConverter(converterType, property);
                }

                if (converter == null)
                {
                    return false;
                }

                // Parsing is culture-independent; a null result, or any exception caught below,
                // marks the translation invalid.
                return converter.ConvertFromInvariantString(translation) != null;
            }
            catch
            {
                return false;
            }
        }

        private static TypeConverter CreateTypeConverter(Type converterType, Property property)
        {
            try
            {
                // EnumConverter needs the enum type, taken from the dependency property or,
                // failing that, the CLR property. Other converter types are created through their
                // parameterless constructor.
                if (typeof(EnumConverter) == converterType)
                {
                    RuntimeProperty runtimeProperty = new RuntimeProperty(property, null);

                    Type propType = null;

                    if (runtimeProperty.IsDependencyProperty && runtimeProperty.Dp != null)
                        propType = runtimeProperty.Dp.PropertyType;
                    else if (runtimeProperty.PropertyInfo != null)
                        propType = runtimeProperty.PropertyInfo.PropertyType;

                    if (propType != null)
                        return new EnumConverter(propType);
                }
                else
                {
                    return (TypeConverter)Activator.CreateInstance(converterType);
                }
            }
            catch
            {
            }

            // Reached when no property type was found or construction threw.
            return null;
        }

        private static bool IsPropertyValueGetConverter(Property property, string translation)
        {
            TypeConverter converter = null;
            DependencyProperty dp = null;

            try
            {
                // A negative PropertyId is negated before lookup, e.g. -12 is passed as 12.
                if (property.PropertyId < 0)
                {
                    dp = WpfElements.GetDpFromId((short)(-1 * property.PropertyId));
                }
                else
                {
                    dp = RuntimeHelper.GetDp(property.PropertyDeclaration);   
                }

                // Without a dependency property, the name is looked up as a public CLR property on
                // the resolved declaring type.
                if (dp == null)
                {
                    Type type = RuntimeHelper.GetTypeFromTypeDeclaration(property.PropertyDeclaration.DeclaringType);

                    if (type != null)
                    {
                        PropertyInfo info = type.GetProperty(property.PropertyDeclaration.Name);

                        converter = TypeConverterHelper.GetConverterFromPropertyInfo(info);
                    }
                }
                else
                {
                    converter = TypeConverterHelper.GetConverterFromDp(dp);
                }

                // With no converter there is nothing to test against, so the text is accepted.
                if (converter == null)
                {
                    return true;
                }

                try
                {
                    return converter.ConvertFromInvariantString(translation) != null;
                }
                catch
                {
                    return false;
                }
            }
            catch
            {
                // Any exception while locating the property or converter accepts the translation;
                // only a failed conversion rejects it.
                return true;
            }
        }
    }
}
