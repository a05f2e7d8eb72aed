/*
 * Converts between HTML-like text and a tagged form in which each tag or entity becomes a
 * control-character marker built by HtmlTag, and back again. CreateTaggedString scans the text,
 * cuts out tags with quote-aware detection of '>' and entities checked by ForcheckChar, and has
 * HtmlTag parse and write each one. For post-edit it scans twice over one tag list so that start
 * and end tags can share an Iid. CreateUntaggedString finds each marker between TAG_BEGIN and
 * TAG_END and has Untag rebuild the markup; for export and translation it also escapes the four
 * XML characters in plain text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pass.AddIn.Core;

namespace Pass.HtmlTagging
{
    public static class TagHelper
    {
        /// <summary>
        /// TAG_BEGIN and TAG_END bound a marker, and TAG_DELIM splits it into pieces.
        /// CreateUntaggedString reads these characters as markers wherever they occur.
        /// </summary>
        public const char TAG_BEGIN = '\x02';
        public const char TAG_END = '\x03';
        public const char TAG_DELIM = '\x04';

        /// <summary>
        /// Each row pairs an entity with its character. GetEntityString reads a row from entity to
        /// character, and CreateUntaggedString reads it from character to entity.
        /// </summary>
        public static string[,] m_entityXMLTable = new string[,]
                                                    {
                                                      {"&quot;","\u0022"}
                                                      ,{"&amp;","\u0026"}
                                                      ,{"&lt;","\u003C"}
                                                      ,{"&gt;","\u003E"}
                                                    };

        public static string[,] m_entityHTMLTable = new string[,]
                                                    { 
                                                      {"&nbsp;","\u00A0"},
                                                      {"&iexcl;","\u00A1"},
                                                      {"&cent;","\u00A2"},
                                                      {"&pound;","\u00A3"},
                                                      {"&curren;","\u00A4"},
                                                      {"&yen;","\u00A5"},
                                                      {"&brvbar;","\u00A6"},
                                                      {"&sect;","\u00A7"},
                                                      {"&uml;","\u00A8"},
                                                      {"&copy;","\u00A9"},
                                                      {"&ordf;","\u00AA"},
                                                      {"&laquo;","\u00AB"},
                                                      {"&not;","\u00AC"},
                                                      {"&shy;","\u00AD"},
                                                      {"&reg;","\u00AE"},
                                                      {"&macr;","\u00AF"},
                                                      {"&deg;","\u00B0"},
                                                      {"&plusmn;","\u00B1"},
                                                      {"&sup2;","\u00B2"},
                                                      {"&sup3;","\u00B3"},
                                                      {"&acute;","\u00B4"},
                                                      {"&micro;","\u00B5"},
                                                      {"&para;","\u00B6"},
                                                      {"&middot;","\u00B7"},
                                                      {"&cedil;","\u00B8"},
                                                      {"&sup1;","\u00B9"},
                                                      {"&ordm;","\u00BA"},
                                                      {"&raquo;","\u00BB"},
                                                      {"&frac14;","\u00BC"},
                                                      {"&frac12;","\u00BD"},
                                                      {"&frac34;","\u00BE"},
                                                      {"&iquest;","\u00BF"},
                                                      {"&Agrave;","\u00C0"},
                                                      {"&Aacute;","\u00C1"},
                                                      {"&Acirc;","\u00C2"},
                                                      {"&Atilde;","\u00C3"},
                                                      {"&Auml;","\u00C4"},
                                                      {"&Aring;","\u00C5"},
                                                      {"&AElig;","\u00C6"},
                                                      {"&Ccedil;","\u00C7"},
                                                      {"&Egrave;","\u00C8"},
                                                      {"&Eacute;","\u00C9"},
                                                      {"&Ecirc;","\u00CA"},
                                                      {"&Euml;","\u00CB"},
                                                      {"&Igrave;","\u00CC"},
                                                      {"&Iacute;","\u00CD"},
                                                      {"&Icirc;","\u00CE"},
                                                      {"&Iuml;","\u00CF"},
                                                      {"&ETH;","\u00D0"},
                                                      {"&Ntilde;","\u00D1"},
                                                      {"&Ograve;","\u00D2"},
                                                      {"&Oacute;","\u00D3"},
                                                      {"&Ocirc;","\u00D4"},
                                                      {"&Otilde;","\u00D5"},
                                                      {"&Ouml;","\u00D6"},
                                                      {"&times;","\u00D7"},
                                                      {"&Oslash;","\u00D8"},
                                                      {"&Ugrave;","\u00D9"},
                                                      {"&Uacute;","\u00DA"},
                                                      {"&Ucirc;","\u00DB"},
                                                      {"&Uuml;","\u00DC"},
                                                      {"&Yacute;","\u00DD"},
                                                      {"&THORN;","\u00DE"},
                                                      {"&szlig;","\u00DF"},
                                                      {"&agrave;","\u00E0"},
                                                      {"&aacute;","\u00E1"},
                                                      {"&acirc;","\u00E2"},
                                                      {"&atilde;","\u00E3"},
                                                      {"&auml;","\u00E4"},
                                                      {"&aring;","\u00E5"},
                                                      {"&aelig;","\u00E6"},
                                                      {"&ccedil;","\u00E7"},
                                                      {"&egrave;","\u00E8"},
                                                      {"&eacute;","\u00E9"},
                                                      {"&ecirc;","\u00EA"},
                                                      {"&euml;","\u00EB"},
                                                      {"&igrave;","\u00EC"},
                                                      {"&iacute;","\u00ED"},
                                                      {"&icirc;","\u00EE"},
                                                      {"&iuml;","\u00EF"},
                                                      {"&eth;","\u00F0"},
                                                      {"&ntilde;","\u00F1"},
                                                      {"&ograve;","\u00F2"},
                                                      {"&oacute;","\u00F3"},
                                                      {"&ocirc;","\u00F4"},
                                                      {"&otilde;","\u00F5"},
                                                      {"&ouml;","\u00F6"},
                                                      {"&divide;","\u00F7"},
                                                      {"&oslash;","\u00F8"},
                                                      {"&ugrave;","\u00F9"},
                                                      {"&uacute;","\u00FA"},
                                                      {"&ucirc;","\u00FB"},
                                                      {"&uuml;","\u00FC"},
                                                      {"&yacute;","\u00FD"},
                                                      {"&thorn;","\u00FE"},
                                                      {"&yuml;","\u00FF"}
                                                    };
        /// <summary>
        /// Entities listed here become placeholder tags in GetEntityString; only the first column
        /// is compared.
        /// </summary>
        public static string[,] m_entityTagTable = new string[,] { {"&nbsp;","160"}};

        /// <summary>
        /// Builds TAG_BEGIN "x0000c" TAG_DELIM "x:" TAG_END. Untag drops the header and the "x:"
        /// prefix of its one piece, so this marker untags to nothing.
        /// </summary>
        public static string XMLMarker()
        {
            StringBuilder returnString = new StringBuilder();
            returnString.Append(TAG_BEGIN);
            returnString.Append("x0000c");
            returnString.Append(TAG_DELIM);
            returnString.Append("x:");
            returnString.Append(TAG_END);
            return returnString.ToString();
        }


        /// <summary>
        /// Turns markup into markers. The text walk is the same in both post-edit passes, so the
        /// n-th tag found lines up with taglist[n]; tagListIndex counts that position.
        /// </summary>
        public static string _CreateTaggedString(string str, enmTagReasons reason, ref List<HtmlTag> taglist, bool filltaglist)
        {
            // State: 0 plain text, 1 inside a tag, 2 tag complete, 3 inside an entity, 4 entity
            // complete.
            int blockType = 0;
            StringBuilder returnString = new StringBuilder(str.Length);
            // xid numbers tags and entity tags from 1 in text order; iid numbers start and end
            // pairs from 1.
            int xid = 1;
            int iid = 1;
            int tagListIndex = 0;
            // Quote state inside a tag, so that a '>' within a quoted value does not end the tag.
            char startquatation = '\0';
            bool Quatation = false;
            int tagBegin = 0;
            int tagEnd = 0;

            // Post-edit output begins with the XMLMarker, which untags to nothing.
            if (reason == enmTagReasons.frPostEdit)
            {
                returnString.Append(XMLMarker());
            }

            for (int i = 0; i < str.Length; i++)
            {
                if (blockType == 0)
                {
                    // A stray '>' outside a tag is copied as-is.
                    if (!((str[i] == '<') ||
                          (str[i] == '&')))
                    {
                        blockType = 0;
                        returnString.Append(str[i]);
                        continue;
                    }

                    if (str[i] == '<')
                    {
                        blockType = 1;
                        tagBegin = i;
                    }
                    else if ((str[i] == '>') && (blockType == 1))
                    {
                        blockType = 2;
                        tagEnd = i;
                    }
                    else if (str[i] == '&')
                    {
                        // An '&' counts as an entity only if a ';' follows after nothing but
                        // letters, digits or '#'; otherwise it stays literal text.
                        if (ForcheckChar(';', str, i))
                        {
                            blockType = 3;
                            tagBegin = i;
                        }
                        else
                        {
                            blockType = 0;
                            returnString.Append(str[i]);
                            continue;
                        }
                    }
                }

                if (blockType == 1)
                {
                    // "<!" starts a comment, which ends at "-->", or a doctype, which ends at the
                    // next '>'. Either is one tag, whatever quotes it holds; without its end the
                    // "<!" passes through as text.
                    if (str[i] == '!' && tagBegin == i - 1)
                    {
                        // For "<!--a>b-->" the search is for "-->", and i moves to its '>', so the
                        // '>' after 'a' does not end the tag. That final '>' then completes the
                        // tag below.
                        int close = str.IndexOf(String.CompareOrdinal(str, i, "!--", 0, 3) == 0 ? "-->" : ">", i, StringComparison.Ordinal);
                        if (close != -1)
                        {
                            i = str.IndexOf('>', close);
                        }
                        else
                        {
                            returnString.Append(str, tagBegin, 2);
                            blockType = 0;
                            continue;
                        }
                    }

                    // Only the quote that opened a run closes it, so title="it's" keeps its
                    // apostrophe inside the value.
                    if ((str[i] == '\'') ||
                        (str[i] == '"'))
                    {
                        if (Quatation)
                        {
                            if (str[i] == startquatation)
                            {
                                startquatation = '\0';
                                Quatation = false;
                            }
                        }
                        else
                        {
                            startquatation = str[i];
                            Quatation = true;
                        }
                        continue;
                    }

                    if ((str[i] == '>') && !Quatation)
                    {
                        blockType = 2;
                        tagEnd = i;
                    }
                }

                if (blockType == 2)
                {
                    // The tag runs from '<' to '>' inclusive, which is tagEnd - tagBegin + 1
                    // characters.
                    string tag = str.Substring(tagBegin, tagEnd - (tagBegin - 1));
                    
                    HtmlTag t = HtmlTag.FromHtmlString(tag);
                    
                    // End tags take no Xid here; when paired, they share their start tag's Iid
                    // instead.
                    if (t.Type != TagType.EndTag)
                        t.Xid = xid++;
                    if (reason == enmTagReasons.frPostEdit)
                    {
                        // The first pass only collects tags. Their Iid stays 0, and this pass's
                        // output is replaced by the second pass.
                        if (filltaglist)
                        {
                            taglist.Add(t);
                        }
                        else
                        {
                            if (t.Type == TagType.StartTag)
                            {
                                int id = 0;
                                // Looks forward from this tag's own place for the first end tag
                                // with the same name, compared case-sensitively. If one is found,
                                // the start tag takes the next iid; otherwise its Iid stays 0.
                                for (int j = tagListIndex; j < taglist.Count; j++)
                                {
                                    if ((taglist[j].TagName == t.TagName) && (taglist[j].Type == TagType.EndTag))
                                    {
                                        id = iid++;
                                        // The Iid goes onto taglist[tagListIndex], this tag's
                                        // first-pass copy, so the end tag can look it up there.
                                        taglist[tagListIndex].Iid = id;
                                        break;
                                    }
                                }
                                t.Iid = id;
                            }

                            if (t.Type == TagType.EndTag)
                            {
                                int id = 0;
                                // Looks back for the nearest start tag of the same name that still
                                // holds an Iid, takes it and clears it so that it is used once.
                                // For "<b><b></b></b>" the starts get Iids 1 and 2; the first
                                // "</b>" takes 2 and the second takes 1, so pairs nest.
                                for (int j = tagListIndex; j >= 0; j--)
                                {
                                    if ((taglist[j].TagName == t.TagName) && (taglist[j].Type == TagType.StartTag) && (taglist[j].Iid > 0))
                                    {
                                        id = taglist[j].Iid;
                                        taglist[j].Iid = 0;
                                        break;
                                    }
                                }
                                // An end tag with no partner gets its own Xid.
                                if (id == 0)
                                {
                                    t.Xid = xid++;
                                }
                                t.Iid = id;
                            }
                        }
                    }

                    // Counts every tag, paired or not, in both passes, so the index stays in step
                    // with the first pass's list. Entities are not counted, and neither pass adds
                    // them to the list.
                    tagListIndex++;
                    returnString.Append(t.GetTaggedString(reason));

                    blockType = 0;
                    tagBegin = 0;
                    tagEnd = 0;
                }
                else
                {
                    // ForcheckChar already found a ';' ahead, so state 3 always reaches it.
                    if ((blockType == 3) && (str[i] == ';'))
                    {
                        blockType = 4;
                        tagEnd = i;
                    }
                    if (blockType == 4)
                    {
                        // The entity from '&' to ';' inclusive.
                        string entity = str.Substring(tagBegin, tagEnd - (tagBegin - 1));
                        object entitytag = GetEntityString(entity);
                        // An entity that becomes a tag takes the next Xid like other tags; other
                        // entities are written as text, such as "<" for "&lt;".
                        if (entitytag is HtmlTag)
                        {
                            HtmlTag tag = entitytag as HtmlTag;
                            tag.Xid = xid++;
                            returnString.Append(tag.GetTaggedString(reason));
                        }
                        else
                        {
                            returnString.Append(entitytag.ToString());
                        }
                        blockType = 0;
                        tagBegin = 0;
                        tagEnd = 0;
                    }
                }
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Runs the scan once and fills taglist. Only for post-edit text with at least one tag does
        /// it scan the same text again over the same list to set Iids; that second result is then
        /// returned.
        /// </summary>
        public static string CreateTaggedString(string str, enmTagReasons reason)
        {
            string ret;
            List<HtmlTag> taglist = new List<HtmlTag>();

            ret = _CreateTaggedString(str, reason, ref taglist, true);

            if (reason == enmTagReasons.frPostEdit && taglist.Count > 0)
            {
                ret = _CreateTaggedString(str, reason, ref taglist, false);
            }
            
            return ret;
        }

        /// <summary>
        /// Reports whether c follows start after nothing but letters, digits or '#', as the ';'
        /// of an entity does.
        /// </summary>
        private static bool ForcheckChar(char c, string str, int start)
        {
            // For "&amp;" starting at '&', the ';' is found after "amp", so the result is true. "&
            // b;" stops at the space and gives false, and so does text that ends before c. Letters
            // here include any Unicode letter.
            for (int i = start + 1, l = str.Length; i < l; i++)
            {
                if (str[i] == c)
                    return true;
                if (!Char.IsLetterOrDigit(str[i]) && str[i] != '#')
                    return false;
            }
            return false;
        }

        public static string SimpleUntagString(string str)
        {
            // "&amp;" is replaced last, so "&amp;lt;" becomes "&lt;" and not "<".
            str = str.Replace("&lt;", "<");
            str = str.Replace("&gt;", ">");
            str = str.Replace("&amp;", "&");
            return str;
        }

        public static string SimpleTagString(string str)
        {
            // '&' is escaped first, so the '&' of a newly written "&lt;" is not escaped again.
            str = str.Replace("&", "&amp;");
            str = str.Replace("<", "&lt;");
            str = str.Replace(">", "&gt;");
            return str;
        }
        

        /// <summary>
        /// Copies text and replaces each marker, from TAG_BEGIN to TAG_END, with what Untag
        /// rebuilds. For export and translation, plain-text characters found in m_entityXMLTable
        /// are written as their entities, so "a&lt;b" gives "a&amp;lt;b"; text rebuilt from markers
        /// is not escaped.
        /// </summary>
        public static string CreateUntaggedString(string str, enmTagReasons reason)
        {
            StringBuilder returnString = new StringBuilder(str.Length);
            int blockType = 0;
            int tagBegin = 0;
            int tagEnd = 0;
            string tag = null;

            for (int i = 0; i < str.Length; i++)
            {
                if (blockType == 0)
                {
                    // Each plain-text character is looked up among the table's characters; for
                    // other reasons it is copied as it stands.
                    bool foundXMlEntity = false;
                    string c = str[i].ToString();
                    if (reason == enmTagReasons.frExport ||
                        reason == enmTagReasons.frTranslation)
                    {
                        for (int j = 0; j < m_entityXMLTable.GetLength(0); j++)
                        {
                            if (m_entityXMLTable[j, 1] == c)
                            {
                                returnString.Append(m_entityXMLTable[j, 0]);
                                foundXMlEntity = true;
                                break;
                            }
                        }
                    }

                    if (foundXMlEntity)
                        continue;

                    // A TAG_BEGIN starts a marker, and its characters are held back until TAG_END.
                    if (str[i] == TagHelper.TAG_BEGIN)
                    {
                        blockType = 1;
                        tagBegin = i;
                    }
                    else
                    {
                        returnString.Append(str[i]);
                        continue;
                    }
                }

                if ((blockType == 1) && (str[i] == TagHelper.TAG_END))
                {
                    blockType = 2;
                    tagEnd = i;
                }

                if (blockType == 2)
                {
                    tag = str.Substring(tagBegin, tagEnd - (tagBegin - 1));
                    TagHelper.Untag(ref tag, reason);
                    returnString.Append(tag);
                    blockType = 0;
                    tagBegin = 0;
                    tagEnd = 0;
                    tag = null;
                }
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Splits the marker on TAG_DELIM and TAG_END. Piece 0 is the header, and the last piece is
        /// what follows TAG_END, so both are left out.
        /// </summary>
        private static void Untag(ref string tag, enmTagReasons reason)
        {
            StringBuilder outert = new StringBuilder();
            string[] tagElements = tag.Split(new char[] { TAG_DELIM, TAG_END });
            tag = tag.Remove(tag.Length - 1);
            if (tag.StartsWith("&") && tag.EndsWith(";"))
            {
                return;
            }
            
            // Each piece loses its two-character prefix and any '=' after it: "x:=<b" gives "<b",
            // "e: href='x'" gives " href='x'", and "x:" gives nothing.
            for (int i = 1; i < tagElements.Length - 1; i++)
            {
                if (tagElements[i].Length >= 3 && tagElements[i][2] == '=')
                    outert.Append(tagElements[i].Substring(3));
                else
                    outert.Append(tagElements[i].Substring(2));
            }
            
            tag = outert.ToString();
        }

        /// <summary>
        /// Returns anything not shaped like "&amp;...;" as it is. For named entities, the table
        /// entries are lowercased before they are compared with the entity as given.
        /// </summary>
        private static object GetEntityString(string entity)
        {
            if (!entity.StartsWith("&"))
                return entity;
            else if (!entity.EndsWith(";"))
                return entity;
            else
            {
                // Removes the first "0x", so "&#0x41;" becomes "&#41;".
                if (entity.IndexOf("0x") != -1)
                {
                    entity = entity.Remove(entity.IndexOf("0x"), 2);
                }
                // Numeric references, such as "&#160;", are returned unchanged as text.
                if (entity[1] == '#')
                {
                    return entity;
                }
                // A name found in m_entityTagTable becomes a placeholder tag.
                for (int i = 0; i < m_entityTagTable.GetLength(0); i++)
                {
                    if (m_entityTagTable.GetValue(i, 0).ToString().ToLower() == entity)
                    {
                        return HtmlTag.FromEntity(entity);
                    }
                }
                // The four XML entities come back as their character, so "&amp;" yields "&".
                for (int i = 0; i < m_entityXMLTable.GetLength(0); i++)
                {
                    if (m_entityXMLTable.GetValue(i, 0).ToString().ToLower() == entity)
                    {
                        return m_entityXMLTable.GetValue(i, 1).ToString();
                    }
                }
            }
            // Any other named entity, such as "&copy;", also becomes a placeholder tag.
            return HtmlTag.FromEntity(entity);
        }

        /// <summary>
        /// Entries are lowercase "element.attribute" names.
        /// </summary>
        public static string[] m_editableAttributes = new string[] { "img.alt", "p.title", "a.title" };
        /// <summary>
        /// Trims both names, joins them with '.' and lowercases the result, so ("IMG", " alt")
        /// gives "img.alt", which is editable. Only exact matches count.
        /// </summary>
        public static bool IsEditable(string elementname, string attributename)
        {
            string fullname = elementname.Trim() + '.' + attributename.Trim();
            fullname = fullname.ToLower();
            for (int i = 0; i < m_editableAttributes.Length; i++)
            {
                if (m_editableAttributes[i].Equals(fullname))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
