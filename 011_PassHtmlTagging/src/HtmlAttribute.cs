/*
 * Holds one attribute parsed from a tag: its key, its value (null when FromHtmlString finds no
 * value), whether it is editable, and how its value was quoted. The constructor sets all four, and
 * nothing changes them afterwards. QuotationString turns the quotation into the character written
 * back around the value.
 */
using System;

namespace Pass.HtmlTagging
{
    public class HtmlAttribute
    {
        /// <summary>
        /// The key may keep whitespace from the tag text, such as "href " in "href = 'x'"; readers
        /// trim it before use.
        /// </summary>
        private string m_key;
        private string m_value;
        private AttributeQuotation _quotation;
        public string QuotationString
        {
            get
            {
                switch (_quotation)
                {
                    // None and Double both give a double quote, so an unquoted "width=10" is
                    // written back as width="10"; a value outside the enum gives null.
                    case AttributeQuotation.None:
                    case AttributeQuotation.Double:
                        return "\"";
                    case AttributeQuotation.Single:
                        return "'";
                    default:
                        return null;
                }
            }
        }
        private bool m_editable = true;

        public HtmlAttribute(string key, string value, bool editable, AttributeQuotation quotation)
        {
            m_key = key;
            m_value = value;
            m_editable = editable;
            _quotation = quotation;
        }

        public AttributeQuotation Quotation
        {
            get
            {
                return _quotation;
            }
        }

        public string Key
        {
            get
            {
                return m_key;
            }
        }

        public string Value
        {
            get
            {
                return m_value;
            }
        }

        public bool IsEditable
        {
            get
            {
                return m_editable;
            }
        }
    }
}
