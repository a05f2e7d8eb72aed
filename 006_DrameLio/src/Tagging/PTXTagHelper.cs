/*
 * Wraps one PTX tag and splits its text into alternating static markup and translatable
 * sub-segments, so the values can be read, replaced and stitched back into the tag. The
 * constructor splits the tag, then reads two two-digit hex indexes and a start or end marker from
 * the tag head to set ExternalIndex, InternalIndex and TagType. ITDTag starts at 0 and is filled
 * in later by PTXTagHelperArray. GetPTXTag and GetITDTagAsString depend on that number, while
 * GetTranslatedPTXTag rebuilds the tag from the prefix plus the current segmentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrameLio.Tagging
{
    /// <summary>
    /// Class provides fuctions to resolved PTX tag
    /// </summary>
    public class PTXTagHelper
    {
        PTXTag _ptxTag = null;
        int _externalIndex = 0;
        int _internalIndex = 0;
        /// <summary>
        /// Everything up to and including the first U+0004 character; it is kept out of
        /// _segmentation and put back in front by GetTranslatedPTXTag.
        /// </summary>
        string _tagPrefix = String.Empty;
        /// <summary>
        /// Even indexes hold static markup and odd indexes hold editable values; the list starts
        /// and ends with a static entry.
        /// </summary>
        List<String> _segmentation = new List<String>();
        string _staticTagContent = String.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ptxTag"> reference to Paraflex tag object </param>
        public PTXTagHelper(PTXTag ptxTag)
        {
            _ptxTag = ptxTag;
            SplitTag();

            // The segmentation list alternates static text and editable text, so every
            // second entry starting at 0 is markup that translators never change.
            for (int i = 0; i < _segmentation.Count; i += 2)
            {
                _staticTagContent += _segmentation[i];
            }

            // The hex indexes start at position 2, or at 3 when the character at 2 is not a digit,
            // as when an 's' or 'e' marker sits there.
            string tag = _ptxTag.TagString;
            int nDataPos = 2;
            if (!Char.IsNumber(tag[nDataPos]))
            {
                nDataPos++;
            }

            // Each index is two hex digits, read high digit first. With data starting at 3 and the
            // digits "0a03", ExternalIndex = 0*16+10 = 10 and InternalIndex = 0*16+3 = 3.
            _externalIndex = (GetIntValue(tag[nDataPos]) * 16) + GetIntValue(tag[nDataPos + 1]);
            _internalIndex = (GetIntValue(tag[nDataPos + 2]) * 16) + GetIntValue(tag[nDataPos + 3]);
            ITDTag = 0;
            TagType = TagType.Placehoder;
            // An 's' or 'e' at position 1 or 2 marks a start or end tag; a nonzero InternalIndex
            // makes it paired and zero makes it isolated. The 'e' test runs second, so it wins if
            // both letters appear.
            if (tag[1] == 's' || tag[2] == 's')
            {
                TagType = (_internalIndex != 0) ? TagType.StartTag : TagType.IsolatedStartTag;
            }
            if (tag[1] == 'e' || tag[2] == 'e')
            {
                TagType = (_internalIndex != 0) ? TagType.EndTag : TagType.IsolatedEndTag;
            }
        }

        public TagType TagType { get; set; }

        public int ITDTag { get; set; }

        public bool MappedToTarget { get; set; }

        /// <summary>
        /// Indicates that this tag bounds nested editable fragments
        /// </summary>
        public int InternalIndex
        {
            get { return _internalIndex; }
        }

        /// <summary>
        /// Tho tag conresponds with editable fragment
        /// </summary>
        public int ExternalIndex
        {
            get { return _externalIndex; }
        }

        public string StaticTagContent
        {
            get { return _staticTagContent; }
        }
        /// <summary>
        /// Converts character of hex number to its integer analogue
        /// </summary>
        private int GetIntValue(char x)
        {
            // Digits map to 0-9; any other character is lowercased and counted from 'a', so 'a' or
            // 'A' gives 10 and 'f' gives 15.
            if (x >= '0' && x <= '9')
                return (int)x - 0x30;
            else
                return Char.ToLower(x) - 97 + 10;
        }

        /// <summary>
        /// Checks if tag corresponds to editable fragment, that is available for change by translator.
        /// </summary>
        /// str - tag string identifier.
        public bool IsEditableFragment(String str)
        {
            return str[0] == 'e';
        }

        /// <summary>
        /// Returns the index just past the first '=', so "e=Hi" gives 2; SplitTag uses it to cut
        /// the field name off the editable value.
        /// </summary>
        public int OffsetToEditableFragment(String str)
        {
            for (int i = 0; str[i] != 0; i++)
                if (str[i] == '=')
                    return i + 1;
            throw new System.ArgumentException();
        }

        public string GetPTXTag()
        {
            // Stays empty until an ITD number is assigned, so a tag left at ITDTag 0 puts an empty
            // value into a TagContainer.
            if (ITDTag == 0)
                return String.Empty;
            else
                return _ptxTag.TagString;
        }

        public int GetSubSegmentCount()
        {
            // Only odd entries are editable, so 3 entries give 1 sub-segment and 5 entries give 2.
            if (_segmentation.Count > 0)
                return (_segmentation.Count - 1) / 2;
            return 0;
        }

        public string GetSubSegment(int pos)
        {
            // pos counts editable values only: pos 0 is entry 1 and pos 1 is entry 3.
            return _segmentation[pos * 2 + 1];
        }

        public void SetSubSegment(int pos, string str)
        {
            _segmentation[pos * 2 + 1] = str;
        }

        /// <summary>
        /// Throws ArgumentException when the tag has no U+0004. After the prefix, each U+0003 or
        /// U+0004 closes a field. A field whose first character is 'e' is split at its '=' into a
        /// static name and an editable value; any other field is added to the pending static text
        /// together with its delimiter.
        /// </summary>
        public void SplitTag()
        {
            _segmentation.Clear();
            string tagString = _ptxTag.TagString;

            int i = 0;
            for (; i < tagString.Length; i++)
            {
                if (tagString[i] == '\u0004')
                    break;
            }
            if (i == tagString.Length)
                throw new System.ArgumentException();

            _tagPrefix = tagString.Substring(0, ++i);
            bool bEditableTag = true;
            string strTemp = String.Empty;
            int nPos = i;
            for (int j = i; j < tagString.Length; j++)
            {
                if (tagString[j] == '\u0003' || tagString[j] == '\u0004')
                {
                    bEditableTag = tagString[nPos] == 'e';
                    if (bEditableTag)
                    {
                        int nEditableFragmentPos = OffsetToEditableFragment(tagString.Substring(nPos));
                        strTemp += tagString.Substring(nPos, nEditableFragmentPos);
                        nPos += nEditableFragmentPos;
                        _segmentation.Add(strTemp);
                        // The value runs from after the '=' up to, but not including, the
                        // delimiter; the delimiter then starts the next static entry.
                        strTemp = tagString.Substring(nPos, j - nPos);
                        _segmentation.Add(strTemp);
                        strTemp = tagString[j].ToString();
                        nPos = j + 1;
                    }
                    else
                    {
                        strTemp += tagString.Substring(nPos, j - nPos + 1);
                        nPos = j + 1;
                    }
                }
            }
            // The pending static text is always added last, so the list keeps an odd number of
            // entries.
            _segmentation.Add(strTemp);
        }

        public string GetITDTagAsString()
        {
            string itdtag = String.Empty;
            // Dangling tags have no ITD form. Other tags render as "<n>", "</n>" or "<n/>" by
            // type, so a start tag with ITDTag 3 gives "<3>".
            if (TagType == TagType.DanglingTag)
                return itdtag;
            if (TagType == TagType.StartTag || TagType == TagType.IsolatedStartTag)
                itdtag = "<{0}>";
            else
            if (TagType == TagType.EndTag || TagType == TagType.IsolatedEndTag)
                itdtag = "</{0}>";
            else
                itdtag = "<{0}/>";
            return String.Format(itdtag, ITDTag);
        }

        public string GetTranslatedPTXTag()
        {
            // Joins the prefix and every entry, so values replaced through SetSubSegment appear in
            // the rebuilt tag.
            StringBuilder sb = new StringBuilder(_tagPrefix);
            for (int i = 0; i < _segmentation.Count; i++)
                sb.Append(_segmentation[i]);

            return sb.ToString();
        }
    }
}
