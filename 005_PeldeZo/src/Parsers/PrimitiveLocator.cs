namespace PeldeZo.Parsers
{
     /*
      ** For a JSON scalar string constant one is trying to find out its:
      **  - Starting line position
      **  - Starting column position
      **  - Visible length
      */
     internal class PrimitiveLocator
    {
        private string _escapedTextValue;
        private int? _offset;

        internal string Key { get; private set; }
        internal string TextValue { get; set; }
        private int EndLine { get; set; }
        private int EndColumn { get; set; }
        
        /// <summary>
        /// Leaves line and column at -1, so StartLine and StartColumn report -1 as unknown.
        /// </summary>
        internal PrimitiveLocator(string key, string textValue) : this(key, textValue, -1, -1)
        {
        }
        internal PrimitiveLocator(string key, string textValue, 
            int endLine, int endColumn)
        {
            Key = key;
            TextValue = textValue;
            EndLine = endLine;
            EndColumn = endColumn;
        }

        private string EscapedTextValue
        {
            get
            {
                if (_escapedTextValue == null)
                {
                    if (TextValue == null)
                        return null;

                    _escapedTextValue = Extensions.Escape(TextValue);
                }

                return _escapedTextValue;
            }
        }

        /// <summary>
        /// The difference in length once bracketted apostrophes and solidi are turned back, so
        /// Length matches the text as the file shows it.
        /// </summary>
        private int OffSet
        {
            get
            {
                if (!_offset.HasValue)
                {
                    // With a null value EscapedTextValue is null
                    // and there is no offset.
                    string escaped = EscapedTextValue;
                    if (escaped == null)
                        return 0;
                    int thisLen = escaped.Length;
                    Extensions.BrackettedToUnescapedApostrophe(ref escaped);
                    Extensions.BrackettedToUnescapedSolidus(ref escaped);
                    int restoredLen = escaped.Length;
                    _offset = thisLen - restoredLen;
                }
                return _offset.Value;
            }
        }

        private int EscapedLength
        {
            get
            {
                if (TextValue == null)
                    return 0;
                return EscapedTextValue.Length;
            }
        }

        internal int Length => EscapedLength - OffSet;

        /// <summary>
        /// The bracketted apostrophes and solidi of the key, which stands before the value on its
        /// line, count in the end position but not in the file.
        /// </summary>
        private int KeyOffSet
        {
            get
            {
                string key = Key;
                Extensions.BrackettedToUnescapedApostrophe(ref key);
                Extensions.BrackettedToUnescapedSolidus(ref key);
                return Key.Length - key.Length;
            }
        }

        /// <summary>
        /// The start is found by counting the escaped length back from the end position, less the
        /// key's bracketted forms; -1 is carried through as unknown.
        /// </summary>
        internal int StartColumn => EndColumn < 0 ? -1 : EndColumn - EscapedLength - KeyOffSet;

        internal int StartLine => EndLine < 0 ? -1 : EndLine;

        internal void SetEndLine(int endLine)
        {
            EndLine = endLine;
        }

        internal void SetEndColumn(int endColumn)
        {
            EndColumn = endColumn;
        }
    }
}
