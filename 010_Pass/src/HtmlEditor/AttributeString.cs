namespace Pass.HtmlEditor
{
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The first start tag of a given name (holding a given text) inside a piece of markup, with its
    /// attributes to read and change; ToString gives the markup with the changed tag.
    /// </summary>
    public class AttributeString
    {
        string _code;
        int _tagStart;
        string _tag;

        static Regex AttributePattern(string name)
        {
            return new Regex("(\\s)(" + Regex.Escape(name) + ")(\\s*=\\s*(\"[^\"]*\"|'[^']*'|[^\\s>]+))?(?=[\\s/>])", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// False when code has no start tag named tagName (in any case) that holds the text
        /// attribute.
        /// </summary>
        public bool TryParse(string tagName, string code, string attribute = "")
        {
            Match m = new Regex("<" + Regex.Escape(tagName) + "(?=[\\s/>])[^>]*>", RegexOptions.IgnoreCase).Match(code);
            while (m.Success && !m.Value.Contains(attribute))
                m = m.NextMatch();
            if (!m.Success)
                return false;
            _code = code;
            _tagStart = m.Index;
            _tag = m.Value;
            return true;
        }

        public bool HasAttribute(string name)
        {
            return AttributePattern(name).IsMatch(_tag);
        }

        /// <summary>
        /// True when the attribute is there with the value, compared without case.
        /// </summary>
        public bool HasAttribute(string name, string value)
        {
            Match m = AttributePattern(name).Match(_tag);
            if (!m.Success || !m.Groups[4].Success)
                return false;
            return string.Equals(m.Groups[4].Value.Trim('"', '\''), value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Replaces the attribute's value, or adds the attribute at the end of the tag.
        /// </summary>
        public void SetAttribute(string name, string value)
        {
            string attribute = name + "=\"" + value + "\"";
            Match m = AttributePattern(name).Match(_tag);
            string tag;
            if (m.Success)
            {
                tag = _tag.Substring(0, m.Index) + m.Groups[1].Value + attribute + _tag.Substring(m.Index + m.Length);
            }
            else
            {
                int end = _tag.EndsWith("/>") ? _tag.Length - 2 : _tag.Length - 1;
                tag = _tag.Substring(0, end).TrimEnd() + " " + attribute + _tag.Substring(end);
            }
            _code = _code.Substring(0, _tagStart) + tag + _code.Substring(_tagStart + _tag.Length);
            _tag = tag;
        }

        public override string ToString()
        {
            return _code;
        }
    }
}
