/*
 * Turns a few FrameworkElement properties back into BAML converter property records, each with a
 * fixed attribute id, converter id 0xC3 and the property value's text; properties it does not know
 * produce null.
 */
namespace Pass.BamlParser.Parser
{
    internal static class RecordFactory
    {
        /// <summary>
        /// The lookup key is the declaring type's Namespace.Type followed by the property name, as
        /// in System.Windows.FrameworkElement.FlowDirection; the match is exact and case-sensitive.
        /// </summary>
        public static BamlRecord ProducePropertyRecord(Property property)
        {
            string propName = string.Format("{0}.{1}.{2}", property.PropertyDeclaration.DeclaringType.Namespace,
                                                    property.PropertyDeclaration.DeclaringType.Name,
                                                    property.PropertyDeclaration.Name);
            switch(propName)
            {  
                case "System.Windows.FrameworkElement.FlowDirection":
                    return ProduceFlowDirectionProperty(property);
                case "System.Windows.FrameworkElement.HorizontalAlignment":
                    return ProduceHorizontalAlignmentProperty(property);
                case "System.Windows.FrameworkElement.VerticalAlignment":
                    return ProduceVerticalAlignmentProperty(property);
            }

            // Any other property yields null, so callers must check the result.
            return null;
        }

        private static BamlRecord ProduceFlowDirectionProperty(Property property)
        {
            // Value must be non-null because it is read through ToString; a null Value throws
            // NullReferenceException here.
            BamlRecordPropertyWithConverter rec = new BamlRecordPropertyWithConverter()
                                                      {
                                                          AttributeId = 0x2E,
                                                          ConverterId = 0xC3,
                                                          Value = property.Value.ToString()
                                                      };
            return rec;
        }

        private static BamlRecord ProduceHorizontalAlignmentProperty(Property property)
        {
            // The record's Value carries the property's own value.
            BamlRecordPropertyWithConverter rec = new BamlRecordPropertyWithConverter()
                                                      {
                                                          AttributeId = 0x30,
                                                          ConverterId = 0xC3,
                                                          Value = property.Value.ToString()
                                                      };
            return rec;
        }

        private static BamlRecord ProduceVerticalAlignmentProperty(Property property)
        {
            // Same shape as the two records above; only the attribute id differs.
            BamlRecordPropertyWithConverter rec = new BamlRecordPropertyWithConverter()
            {
                AttributeId = 0x38,
                ConverterId = 0xC3,
                Value = property.Value.ToString()
            };
            return rec;
        }

        private static BamlRecord ProduceMarginProperty(Property property)
        {
            BamlRecordPropertyWithConverter rec = new BamlRecordPropertyWithConverter()
            {
                AttributeId = 0x31,
                ConverterId = 0xC3
            };
            return rec;
        }
    }
}
