namespace Pass.HtmlEditor
{
    using System.Collections.Generic;

    /// <summary>
    /// One attribute of a meta tag; the value is written back on export.
    /// </summary>
    public class MetaAttribute
    {
        public MetaAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// A meta tag of a page with its attributes.
    /// </summary>
    public class MetaTag
    {
        List<MetaAttribute> _attributes = new List<MetaAttribute>();

        public List<MetaAttribute> Attributes
        {
            get { return _attributes; }
        }

        /// <summary>
        /// True when the tag has a "name" attribute (in any case); name is its value.
        /// </summary>
        public bool HasNameAttribute(out string name)
        {
            foreach (MetaAttribute attribute in _attributes)
            {
                if (attribute.Name.ToLower() == "name")
                {
                    name = attribute.Value;
                    return true;
                }
            }
            name = null;
            return false;
        }
    }

    /// <summary>
    /// The meta tags of a page in document order.
    /// </summary>
    public class MetaTagCollection : List<MetaTag>
    {
    }
}
