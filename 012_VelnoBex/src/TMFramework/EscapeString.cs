using System.Text;

namespace TMFramework.Tools
{
    /// <summary>
    /// The escape sequences of glossary and memory files, whose lines and tab-separated columns
    /// cannot hold a tab or line break: backslash, tab, line feed and carriage return are written
    /// as \\, \t, \n and \r.
    /// </summary>
    public static class EscapeString
    {
        public static string ConvertToEscSeq(string str)
        {
            if (str == null)
                return null;
            return str.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        /// <summary>
        /// A backslash before any other character stays as it is.
        /// </summary>
        public static string ConvertFromEscSeq(string str)
        {
            if (str == null || str.IndexOf('\\') < 0)
                return str;
            StringBuilder sb = new StringBuilder(str.Length);
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '\\' && i + 1 < str.Length)
                {
                    char next = str[i + 1];
                    string plain = next == '\\' ? "\\" : next == 't' ? "\t" : next == 'n' ? "\n" : next == 'r' ? "\r" : null;
                    if (plain != null)
                    {
                        sb.Append(plain);
                        i++;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
