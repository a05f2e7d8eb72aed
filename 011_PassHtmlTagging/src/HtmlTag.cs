/*
 * Models one markup tag or entity and converts it to and from the marker form used in tagged text.
 * FromHtmlString parses the raw text of a tag, from '<' to '>', into a name, a type, a display
 * name and an ordered list of HtmlAttribute objects. FromEntity builds a placeholder for an entity
 * such as "&nbsp;". TagHelper then sets Xid and Iid, and GetTaggedString writes the marker:
 * TAG_BEGIN, a header, TAG_DELIM-separated pieces that carry the markup, and TAG_END. The pieces
 * are built so that, joined without their two- or three-character prefixes, they give back the tag
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pass.AddIn.Core;

namespace Pass.HtmlTagging
{
    public class HtmlTag
    {
        private TagType m_type;
        /// <summary>
        /// Defaults to Cloneable, the first enum member; FromHtmlString marks only end tags
        /// NotCloneable.
        /// </summary>
        private TagClone m_clone;
        /// <summary>
        /// Written as hex in the marker; TagHelper gives each non-end tag the next number from 1.
        /// </summary>
        private int m_xid;
        /// <summary>
        /// Pairs a start tag with its end tag in post-edit text; 0 means unpaired.
        /// </summary>
        private int m_iid;
        private string m_displayName;
        private string m_tagName;
        /// <summary>
        /// True when the raw text has '/' just before '&gt;'; GetTaggedString uses it to put that
        /// slash back.
        /// </summary>
        private bool isPlaceholder;
        /// <summary>
        /// Kept in parse order, which is the order GetTaggedString writes them.
        /// </summary>
        private List<HtmlAttribute> m_attributes = new List<HtmlAttribute>();

        /// <summary>
        /// The first and last characters are cut for the display name, so "&amp;nbsp;" shows as
        /// "nbsp" while TagName keeps the whole entity, which GetTaggedString writes without
        /// '&lt;'. The entity needs at least two characters.
        /// </summary>
        public static HtmlTag FromEntity(string entity)
        {
            HtmlTag tag = new HtmlTag();
            tag.Clone = TagClone.Cloneable;
            tag.DisplayName = entity.Substring(1, entity.Length - 2);
            tag.TagName = entity;
            tag.Type = TagType.PlaceHolder;
            return tag;
        }
        private static string[] m_SingleHTMLTable = { "br", "img" };
        /// <summary>
        /// Lowercases the name before comparing, so "BR" and "Img" count; a name with a trailing
        /// slash, such as "br/", does not match.
        /// </summary>
        public static bool IsSingleHTMLTag(string str)
        {
            str = str.ToLower();
            for (int i = 0; i < m_SingleHTMLTable.Length; i++)
            {
                if (str.Equals(m_SingleHTMLTable[i]))
                {
                    return true;
                }
            }
            return false;      
        }
        /// <summary>
        /// Walks back from the character before the final '&gt;' and skips whitespace; the tag is
        /// self-closing when the first other character is '/'. For "&lt;br /&gt;" that character is
        /// '/', so the result is true; for "&lt;br&gt;" it is 'r', so false. Index 0 is never
        /// examined.
        /// </summary>
        private static bool IsTagPlacehodler(string tag)
        {
            for (int i = tag.Length - 2; i > 0; i--)
            {
                if (Char.IsWhiteSpace(tag[i]))
                    continue;
                else if (tag[i] == '/')
                    return true;
                else
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Expects the whole tag text, '&lt;' and '&gt;' included. The text between them is read
        /// with a state: 0 in the tag name, 1 between or inside attribute names, 2 inside a value.
        /// blockbegin is the start of the current token, and 0 means none; that is possible because
        /// index 0 always lies in the tag name.
        /// </summary>
        public static HtmlTag FromHtmlString(string str)
        {
            HtmlTag tag = new HtmlTag();
            tag.isPlaceholder = IsTagPlacehodler(str);
            
            int blockType = 0;
            int blockbegin = 0;
            // The quote that opened the current value, or a space when the value is unquoted and
            // ends at whitespace.
            string attQuote = " ";
            string attName = null;
            string attValue = null;

            str = str.Substring(1, str.Length - 2);
            // Any text not starting with '/' is a start tag unless it proves to be a placeholder
            // below.
            if (!str.StartsWith("/"))
            {
                tag.Type = TagType.StartTag;
                // Only a space character ends the name; with none, the whole text is the name and
                // there are no attributes.
                if (!str.Contains(" "))
                {
                    tag.TagName = str;
                    // "<b>" gives the display "b>", while "<br/>" gives TagName "br/" and the
                    // display "<br/>".
                    if (str.EndsWith("/") || IsSingleHTMLTag(tag.TagName))
                    {
                        tag.Type = TagType.PlaceHolder;
                        tag.DisplayName = "<" + str + ">";
                    }
                    else
                    {
                        tag.DisplayName = str + ">";
                    }
                    return tag;
                }
                for (int i = 0; i < str.Length; i++)
                {
                    string s = str[i].ToString();
                    // The first space ends the name. Whole text ending in '/', as in "img src='a'
                    // /", makes the tag a placeholder.
                    if (blockType == 0 && s == " ")
                    {
                        blockType = 1;
                        tag.TagName = str.Substring(0, i);
                        if (str.EndsWith("/") || IsSingleHTMLTag(tag.TagName))
                        {
                            tag.Type = TagType.PlaceHolder;
                            tag.DisplayName = "<" + tag.TagName + ">";
                        }
                        else
                        {
                            tag.DisplayName = tag.TagName + ">";
                        }
                    }
                    else if (blockType == 1)
                    {
                        // The token may start on whitespace left after the previous value, which
                        // is why names are trimmed later.
                        if (blockbegin == 0)
                        {
                            blockbegin = i;
                        }
                        if (s == "=")
                        {
                            // attName keeps any whitespace before '=', as in "href " from "href =
                            // 'x'".
                            attName = str.Substring(blockbegin, i - blockbegin);
                            blockbegin = 0;
                            blockType = 2;
                            continue;
                        }
                        // A name that whitespace ends without a '=' after it, as "checked" in
                        // "<input checked type='checkbox'>", is an attribute without a value.
                        if (Char.IsWhiteSpace(s, 0))
                        {
                            string valuelessName = str.Substring(blockbegin, i - blockbegin).Trim();
                            // A name followed by spaces and then '=' is not valueless; the scan
                            // goes on to that '='.
                            if (valuelessName != "" && !str.Substring(i).TrimStart().StartsWith("="))
                            {
                                tag.AddHtmlAttribute(valuelessName, null, false, AttributeQuotation.None);
                                blockbegin = 0;
                            }
                        }
                    }
                    // This is not an else: on the '=' character the continue above skips it, so
                    // the value starts on a later character.
                    if (blockType == 2)
                    {
                        // Whitespace after '=' is skipped. The first other character starts the
                        // value, and if it is a quote, it becomes the quote that will close the
                        // value.
                        if (blockbegin == 0)
                        {
                            if (!Char.IsWhiteSpace(s, 0))
                            {
                                blockbegin = i;
                                if (s == "\"" || s == "\'")
                                    attQuote = s;
                                else
                                    attQuote = " ";
                            }
                        }
                        // The blockbegin < i test keeps an opening quote from closing its own
                        // value.
                        if (blockbegin != 0 && (blockbegin < i || i == str.Length - 1))
                        {
                            // A value also closes at the end of the text, on its first character
                            // too, so an unquoted last value (even "1") is not lost.
                            if (s == attQuote || (attQuote == " " && Char.IsWhiteSpace(s, 0)) || i == str.Length - 1)
                            {
                                AttributeQuotation quotation = AttributeQuotation.None;
                                if (attQuote == "\"")
                                {
                                    quotation = AttributeQuotation.Double;
                                }
                                else if (attQuote == "\'")
                                {
                                    quotation = AttributeQuotation.Single;
                                }
                                // The length takes in the closing quote or space, which the Trims
                                // below remove. For "'x'" at 5..7 the length is 3.
                                attValue = str.Substring(blockbegin, i - (blockbegin - 1));
                                // Quotes of either kind are stripped from both ends; an unquoted
                                // value also loses the whitespace that closed it.
                                attValue = attValue.Trim(new char[]{'"','\x27'});
                                if (attQuote == " ")
                                    attValue = attValue.TrimEnd();
                                // For example, "img" with "alt" is editable and "img" with "src"
                                // is not; valueless attributes are added as not editable.
                                bool editable = TagHelper.IsEditable(tag.TagName, attName);
                                tag.AddHtmlAttribute(attName, attValue, editable, quotation);
                                // Back to state 1 to read the next attribute name.
                                blockType = 1;
                                blockbegin = 0;
                                attName = null;
                                attValue = null;
                            }
                        }
                    }
                }
                // A last attribute without a value, as in "<input checked>", ends with the text.
                attName = blockType == 1 && blockbegin != 0 ? str.Substring(blockbegin).TrimEnd('/').Trim() : "";
                // Only state 1 adds a name here, so text ending in state 2 with no value begun, as
                // "a href=", adds no attribute.
                if (attName != "")
                    tag.AddHtmlAttribute(attName, null, false, AttributeQuotation.None);
            }
            else
            {
                // "</b>" gives TagName "b" and display "<b"; all text after the '/' becomes the
                // name.
                tag.TagName = str.Substring(1, str.Length - 1);
                tag.DisplayName = "<" + tag.TagName;
                tag.Type = TagType.EndTag;
                // Only end tags are set NotCloneable; other tags keep the default Cloneable.
                tag.Clone = TagClone.NotCloneable;
            }
            return tag;
        }

        public string DisplayName
        {
            get
            {
                return m_displayName;
            }
            set
            {
                m_displayName = value;
            }
        }

        public string TagName
        {
            get
            {
                return m_tagName;
            }
            set
            {
                m_tagName = value;
            }
        }

        public int AttributeCount
        {
            get
            {
                return m_attributes.Count;
            }
        }

        public int Xid
        {
            get
            {
                return m_xid;
            }
            set
            {
                m_xid = value;
            }
        }

        public int Iid
        {
            get
            {
                return m_iid;
            }
            set
            {
                m_iid = value;
            }
        }

        public TagType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }

        public TagClone Clone
        {
            get
            {
                return m_clone;
            }
            set
            {
                m_clone = value;
            }
        }

        /// <summary>
        /// Writes TAG_BEGIN, a type letter, Xid and Iid in hex, a clone letter and a display text,
        /// then TAG_DELIM-separated pieces prefixed "x:" or "e:", then TAG_END. TagHelper's Untag
        /// drops the header and each prefix, so the joined pieces give back the markup. For
        /// "&lt;b&gt;" with Xid 1 and Iid 1, outside post-edit, this gives TAG_BEGIN "s0101cb&gt;"
        /// TAG_DELIM "x:=&lt;b" TAG_DELIM "x:=&gt;" TAG_END, which untags to "&lt;b&gt;".
        /// </summary>
        public string GetTaggedString(enmTagReasons reason)
        {
            StringBuilder returnString = new StringBuilder();

            returnString.Append(TagHelper.TAG_BEGIN);

            switch (Type)
            {
                case TagType.StartTag: returnString.Append("s"); break;
                case TagType.EndTag: returnString.Append("e"); break;
                // Placeholders and any other type write 'p'.
                default: returnString.Append("p"); break;
            }

            // Values below 16 get a leading zero to make two digits: 10 gives "0a" and 16 gives
            // "10", while 300 gives "12c", three digits.
            string hexValue = string.Format("{0:x}", Xid);
            if (Xid < 16)
            {
                hexValue = '0' + hexValue;
            }

            returnString.Append(hexValue);


            hexValue = string.Format("{0:x}", Iid);
            if (Iid < 16)
            {
                hexValue = '0' + hexValue;
            }
            returnString.Append(hexValue);

            switch (Clone)
            {
                case TagClone.Cloneable:
                    returnString.Append("c");
                    break;
                case TagClone.NotCloneable:
                    returnString.Append("n");
                    break;
            }
            
            if (reason == enmTagReasons.frTranslation)
            {
                if (TagName.ToUpper().Equals("BR"))
                {
                    returnString.Append("\u0005");
                }
                else
                {
                    returnString.Append(" ");
                }
            }
            else
            {
                returnString.Append(DisplayName);
            }
            
            returnString.Append(TagHelper.TAG_DELIM);
            // This piece holds the tag's opening: '<' unless it is an entity, '/' for end tags,
            // then the name.
            returnString.Append("x:=");

            // Entity tags keep their own text, such as "&nbsp;", without '<'.
            if (!TagName.StartsWith("&"))
                returnString.Append("<");

            if (Type == TagType.EndTag)
                returnString.Append('/');
            returnString.Append(TagName);

            // Post-edit keeps non-editable attributes inside the opening piece and gives an
            // editable value a piece of its own.
            if (reason == enmTagReasons.frPostEdit)
            {
                bool notOneEditable = false;
                int editableCount = 0;
                foreach (HtmlAttribute a in m_attributes)
                {
                    if (a.IsEditable)
                        editableCount++;
                }
                // notOneEditable true means the editable count is not exactly one.
                if (editableCount != 1)
                    notOneEditable = true;

                // Only when exactly one attribute is editable does its value piece get "e:"; with
                // two or more, they all get "x:".
                string _tagtype = "x:";
                foreach (HtmlAttribute a in m_attributes)
                {
                    if (a.IsEditable && !notOneEditable)
                        _tagtype = "e:";
                    else
                        _tagtype = "x:";
                    // For alt='Hi' on img this writes " alt='" TAG_DELIM "e:=Hi" TAG_DELIM "x:='",
                    // so the value stands alone between its quotes. The value is trimmed.
                    if (a.IsEditable)
                    {
                        returnString.Append(" ");
                        returnString.Append(a.Key.Trim());
                        returnString.Append("=");
                        returnString.Append(a.QuotationString);
                        returnString.Append(TagHelper.TAG_DELIM);
                        returnString.Append(_tagtype);
                        returnString.Append("=");
                        returnString.Append(a.Value.Trim());
                        returnString.Append(TagHelper.TAG_DELIM);
                        returnString.Append("x:");
                        returnString.Append("=");
                        returnString.Append(a.QuotationString);
                    }
                    else
                    {
                        returnString.Append(" ");
                        returnString.Append(a.Key.Trim());
                        // A valueless attribute writes only its key.
                        if (a.Value != null)
                        {
                            returnString.Append("=");

                            returnString.Append(a.QuotationString);
                            returnString.Append(a.Value.Trim());
                            returnString.Append(a.QuotationString);
                        }
                    }
                }

                // _tagtype holds the last attribute's choice. After an "e:" piece, the '>' gets
                // its own "x:" piece; otherwise it joins the current piece. Either way, untagging
                // gives back '>'.
                if (!TagName.StartsWith("&"))
                {
                    if (_tagtype == "x:")
                        returnString.Append(">");
                    else
                    {
                        returnString.Append(TagHelper.TAG_DELIM);
                        returnString.Append("x:=>");
                    }
                }
            }
            else
            {
                // Outside post-edit, each attribute gets its own "e:" piece, written as "e:
                // key=..." with no '=' after the prefix, so Untag keeps the leading space. Values
                // are not trimmed here.
                foreach (HtmlAttribute a in m_attributes)
                {
                    string _tagtype = "e:";
                    returnString.Append(TagHelper.TAG_DELIM);
                    returnString.Append(_tagtype);

                    returnString.Append(" ");
                    returnString.Append(a.Key.Trim());
                    if (a.Value != null)
                    {
                        returnString.Append("=");

                        returnString.Append(a.QuotationString);
                        returnString.Append(a.Value);
                        returnString.Append(a.QuotationString);
                    }
                }
                if (!TagName.StartsWith("&"))
                {
                    returnString.Append(TagHelper.TAG_DELIM);
                    returnString.Append("x:=");
                    // Restores the self-closing slash, as for "<img src='a' />", whose name "img"
                    // lacks it; a name such as "br/" already ends in one.
                    if (isPlaceholder && !TagName.EndsWith("/"))
                        returnString.Append("/");
                    returnString.Append(">");
                }
            }
            returnString.Append(TagHelper.TAG_END);
            return returnString.ToString();
        }

        /// <summary>
        /// Appends, so attributes keep the order they were added in.
        /// </summary>
        public void AddHtmlAttribute(string key, string value, bool editable, AttributeQuotation quotation)
        {
            m_attributes.Add(new HtmlAttribute(key, value, editable, quotation));
        }

        /// <summary>
        /// Zero-based index into the added order; an index out of range throws from the list.
        /// </summary>
        public HtmlAttribute GetAttribute(int index)
        {
            return m_attributes[index];
        }

        /// <summary>
        /// Compares the trimmed key without regard to case and returns the first match, or null
        /// when none matches.
        /// </summary>
        public HtmlAttribute GetAttribute(string name)
        {
            foreach (HtmlAttribute a in m_attributes)
            {
                if (String.Compare(a.Key.Trim(), name, true) == 0)
                {
                    return a;
                }
            }
            return null;
        }
    }
}
