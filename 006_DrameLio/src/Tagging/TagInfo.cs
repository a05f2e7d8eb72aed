using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrameLio.Tagging
{
    public class TagInfo
    {
        private Int32 _style = 0;
        private char[] _head = null;
        private List<String> _fieldArray = null;
        private String _tagCaption = string.Empty;
        private String _tagContent = string.Empty;

        public TagInfo()
        {
            _style = 0;
            // Four head characters plus a NUL terminator at index 4.
            _head = new char[5];
            _fieldArray = new List<String>();
        }

        /// <summary>
        /// Returns caption of tag
        /// </summary>
        public String TagCaption
        {
            get { return _tagCaption; }
        }

        /// <summary>
        /// Returns content of tag
        /// </summary>
        public String TagContent
        {
            get { return _tagContent; }
        }

        public int GetTagType()
        {
            return (int)_head[0];
        }

        public int GetClone()
        {
            return (int)_head[3];
        }

        public int GetFieldCount()
        {
            return _fieldArray.Count;
        }
        /// <summary>
        /// Function to parse string to extract TAG information.
        /// </summary>
        /// <param name="tagString">String to parse</param>
        /// <param name="flags">Parse flags</param>
        /// <returns>Pointer to the first pymbol after TAG. If tag can't be parsed then return value points receiced adderess</returns>
        public Int32 Parse(String tagString, StoreFlag flags)
        {
            // Strings shorter than five characters cannot hold the four-character head plus any
            // body, so 0 signals a parse failure.
            if (tagString.Length < 5)
                return 0;

            // Copying TAG head
            tagString.CopyTo(0, _head, 0, 4);
            _head[4] = '\0';

            // prepare structure members to filling
            _tagCaption = String.Empty;
            _tagContent = String.Empty;
            _fieldArray.Clear();

            string strIn = tagString.Substring(4, tagString.Length - 4);

            int nFPos = 0;
            char cCurChar = '\0';
            // deal with caption
            for (; nFPos < strIn.Length; nFPos++)
            {
                cCurChar = strIn[nFPos];
                if ((cCurChar == '\0') ||
                    (cCurChar == 0x4) ||
                    (cCurChar == 0x3))
                {
                    Int32 moveCaptionFrom = 0;
                    Int32 moveCaptionTo = nFPos;

                    if (strIn[0] == '<')
                    {
                        _style |= 0x10;
                        moveCaptionFrom = 1;
                    }
                    if (nFPos > 1)
                    {
                        if (strIn[nFPos - 1] == '>')
                        {
                            _style |= 0x1;
                            moveCaptionTo = nFPos - 1;
                        }
                    }
                    _tagCaption = strIn.Substring(moveCaptionFrom, moveCaptionTo - moveCaptionFrom);
                    break;
                }
            }
            // if end of tag caption isn't reached start to parse with other part of tag string
            if ((cCurChar != '\0') && (cCurChar != 0x3))
            {
                // start to get value of tag
                // skip separator symbol
                Int32 nPPos = nFPos + 1;
                Int32 nRecurs = 0;
                // start simple stack-based tokenizer
                nFPos = nPPos;
                for (; nFPos < strIn.Length; nFPos++)
                {
                    cCurChar = strIn[nFPos];

                    if (cCurChar == 0x2)
                    {
                        nRecurs++;
                        continue;
                    }
                    if (cCurChar == 0x3)
                    {
                        if (nRecurs <= 0)
                            break;
                        nRecurs--;
                    }
                    if ((cCurChar == 0x4) && (nRecurs == 0))
                    {
                        _fieldArray.Add(strIn.Substring(nPPos, nFPos - nPPos));
                        nPPos = nFPos + 1;
                    }
                }
                // empty stack?
                if (nRecurs != 0)
                    return 0;
                if (nPPos <= strIn.Length)
                    _fieldArray.Add(strIn.Substring(nPPos, nFPos - nPPos));
            }
            // storing content
            if ((flags & StoreFlag.storeContent) != 0)
            {
                _tagContent = tagString.Substring(0, nFPos + 4);
            }
            // The returned offset counts from the start of tagString, so it includes the
            // four-character head.
            return nFPos + 4;
        }

        /// <summary>
        /// Function to regenerate TAG string pseudo ROM structure in editable TAG string
        /// </summary>
        /// <returns>Tag string</returns>
        public String MakeTagString()
        {
            System.Text.StringBuilder res = new StringBuilder(new string(_head, 0, 4));
            if ((_style & 0x10) != 0)
                res.Append('<');

            res.Append(_tagCaption);
            if ((_style & 0x1) != 0)
                res.Append('>');

            for (int i = 0; i < _fieldArray.Count; i++)
            {
                res.Append((char)0x4);
                res.Append(_fieldArray[i]);
            }

            return res.ToString();
        }
    }

    public class TagPos
    {
        public TagPos()
        {
        }

        public int From { get; set; }
        public int Length { get; set; }
        public string TagString { get; set; }
    }

    public class TagPosArray : List<TagPos>
    {
        public TagPosArray()
        {
        }
    }
}
