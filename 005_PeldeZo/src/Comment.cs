/*
 * Holds one comment found by Uncommenter: its text without delimiters, whether it was single- or
 * multi-line, and the zero-based line where it ended.
 */
namespace PeldeZo {
    internal class Comment {
        internal enum CommentType {
            SingleLine,
            MultiLine
        }

        internal int LineEnd { get; private set; }
        internal string Value { get; private set; }
        internal CommentType ComType { get; private set; }

        internal Comment(int lineEnd, string value, CommentType type) {
            LineEnd = lineEnd;
            Value = value;
            ComType = type;
        }
    }
}
