using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using ReflectionHelper;

namespace Pass.BamlParser
{
    /// <summary>
    /// class ElementToXamlConverter
    /// </summary>
    internal static class ElementToXamlConverter
    {
        private const string Space = " ";

        /// <summary>
        /// Converts the element to xaml string.
        /// </summary>
        /// <param name="element"> root element.</param>
        public static string ElementToXaml(Element element)
        {
            string xaml;
            try
            {
                StringWriter writer = new StringWriter();
                WriteElement(element, writer);
                xaml = writer.ToString();
            }
            catch
            {
                xaml = null;
            }
            return xaml;
        }

        /// <summary>
        /// Writes only the opening tag and plain values. Nested properties are collected but not
        /// written.
        /// </summary>
        private static void WriteElement(Element element, TextWriter writer)
        {
            writer.Write("<");
            WriteTypeName(element.TypeDeclaration, writer);
            List<Property> subProperties = new List<Property>();
            foreach (Property property in element.Properties)
            {

                switch (property.PropertyType)
                {
                    case PropertyType.Value:
                        WritePropertyValue(property.Value, writer);
                        break;
                    case PropertyType.Content:
                    case PropertyType.List:
                    case PropertyType.Dictionary:
                    case PropertyType.Complex:
                        subProperties.Add(property);
                        break;
                }
            }
        }

        private static void WriteTypeName(TypeDeclaration decl, TextWriter writer)
        {
            writer.Write(decl.Name);
        }

        private static void WritePropertyName(PropertyDeclaration decl, TextWriter writer)
        {
            string name = decl.ToString();
            // Names starting with "xmlns:" are written as they are. Attached properties are
            // prefixed with the owner type name, as in Grid.Row.
            if (!name.StartsWith("xmlns:"))
            {
                DependencyProperty dp = RuntimeHelper.GetDp(decl);
                if (dp != null && RuntimeHelper.IsAttachedProperty(dp))
                {
                    name = string.Format("{0}.{1}",
                        dp.OwnerType.Name,
                        name);
                }
            }
            writer.Write(name);
        }

        private static void WritePropertyValue(object value, TextWriter writer)
        {
            if (value is Element)
            {
                Element element = (Element)value;
                WriteElement(element, writer);
            }
            else
            {
                writer.Write(value.ToString());
            }
        }
    }
}
