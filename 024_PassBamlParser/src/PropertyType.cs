namespace Pass.BamlParser
{
    /// <summary>
    /// How a Property of the element tree holds its value. Property.ToBinary stores it as one byte.
    /// </summary>
    public enum PropertyType
    {
        /// <summary>A plain value (an attribute).</summary>
        Value,
        /// <summary>The content: a single string, or a list of strings and elements.</summary>
        Content,
        /// <summary>A list property; the value is a list of its items.</summary>
        List,
        /// <summary>A dictionary property; the value is a list of its keyed items.</summary>
        Dictionary,
        /// <summary>A property set to one element (property element syntax or a markup extension).</summary>
        Complex,
        /// <summary>An x: directive such as x:Uid, x:Name or x:Key.</summary>
        Declaration,
        /// <summary>An xmlns declaration.</summary>
        Namespace,
        /// <summary>Literal XML content (x:XData).</summary>
        LiteralContent
    }
}
