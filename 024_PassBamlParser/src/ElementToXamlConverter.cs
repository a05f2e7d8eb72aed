/*
 * Serializes an Element tree to XAML text by recursion. WriteElement writes the open tag with
 * attribute-style properties, then arguments and property elements, and WritePropertyValue
 * recurses into nested Elements and escapes every other value. Any exception while writing makes
 * ElementToXaml return null instead of partial text.
 */
using System;
using System.Collections;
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
            // Exceptions of any kind, including a null value reaching WritePropertyValue, are
            // swallowed and yield null.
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
        /// Writes the element: plain values, declarations and namespaces as attributes, a markup
        /// extension's arguments as its content (&lt;TypeExtension&gt;Window&lt;/TypeExtension&gt;),
        /// the content as it is, the other properties as property elements.
        /// </summary>
        private static void WriteElement(Element element, TextWriter writer)
        {
            writer.Write("<");
            WriteTypeName(element.TypeDeclaration, writer);
            // Deferred because every attribute must be written before the open tag's '>'.
            List<Property> subProperties = new List<Property>();
            foreach (Property property in element.Properties)
            {

                switch (property.PropertyType)
                {
                    case PropertyType.Value:
                    case PropertyType.Declaration:
                    case PropertyType.Namespace:
                        writer.Write(Space);
                        WritePropertyName(property.PropertyDeclaration, writer);
                        writer.Write("=\"");
                        WritePropertyValue(property.Value, writer);
                        writer.Write("\"");
                        break;
                    case PropertyType.Content:
                    case PropertyType.List:
                    case PropertyType.Dictionary:
                    case PropertyType.Complex:
                        subProperties.Add(property);
                        break;
                }
            }
            // With nothing to nest, the element closes itself, as in <Button Width="10"/>.
            if (subProperties.Count == 0 && element.Arguments.Count == 0)
            {
                writer.Write("/>");
                return;
            }
            writer.Write(">");
            // Arguments come first and are written back to back, so two string arguments a and b
            // appear as ab.
            foreach (object argument in element.Arguments)
                WritePropertyValue(argument, writer);
            foreach (Property property in subProperties)
            {
                // A property element is named by the type declaring the property, as in Grid.RowDefinitions.
                string tag = null;
                if (property.PropertyType != PropertyType.Content)
                {
                    tag = property.PropertyDeclaration.DeclaringType.Name + "." + property.PropertyDeclaration.Name;
                    writer.Write("<" + tag + ">");
                }
                // A list value writes each item in turn; any other value is wrapped as a one-item
                // array.
                IList items = property.Value as IList;
                foreach (object item in items ?? new object[] { property.Value })
                    WritePropertyValue(item, writer);
                if (tag != null)
                    writer.Write("</" + tag + ">");
            }
            writer.Write("</");
            WriteTypeName(element.TypeDeclaration, writer);
            writer.Write(">");
        }

        private static void WriteTypeName(TypeDeclaration decl, TextWriter writer)
        {
            // Only the bare name is written, without namespace or prefix.
            writer.Write(decl.Name);
        }

        private static void WritePropertyName(PropertyDeclaration decl, TextWriter writer)
        {
            // Names starting with xmlns: skip the dependency-property lookup; an attached property
            // gets its owner type's name in front, so owner Grid and name Row give Grid.Row.
            string name = decl.ToString();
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
                // Escape replaces <, >, &, quotes and apostrophes with entities, so a < in a value
                // is written as &lt;.
                writer.Write(System.Security.SecurityElement.Escape(value.ToString()));
            }
        }
    }
}
