namespace Pass.HtmlEditor
{
    using System.IO;
    using System.Text;

    public sealed partial class HtmlParser
    {
        /// <summary>
        /// Reads a PHP block on to its closing "?&gt;", since the first '&gt;' may fall inside the
        /// code. The block stays one Empty tag in the markup: its range is empty, so no segment
        /// is made, and being translatable keeps it out of the preprocessed document.
        /// </summary>
        void processPhp(StreamReader reader, StringBuilder sb)
        {
            char currChar = sb[sb.Length - 1];

            while (!(currChar == '>' && sb.Length >= 7 && sb[sb.Length - 2] == '?') && reader.Peek() >= 0)
                sb.Append(currChar = (char)reader.Read());

            _currentTag.FullTag = sb.ToString();
            _currentTag.Type = Tag.Types.Empty;
            _currentTag.IsTranslateable = true;
            _currentTag.TranslateFrom = sb.Length;
            _currentTag.TranslateTo = sb.Length;
        }
    }
}
