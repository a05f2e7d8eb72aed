using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace TelmeTo.Translation
{
    /// <summary>
    /// A host string (inline tags framed by STX and ETX) in the server's form: each tag becomes a
    /// numbered placeholder, <ph id="1"/> for the first. The same object turns the server's
    /// strings back, putting this string's tags in for the placeholders it numbered.
    /// </summary>
    public class TagString
    {
        private const char STX = '\u0002';
        private const char ETX = '\u0003';

        private static readonly Regex Placeholder = new Regex("<ph id=\"([0-9]+)\"/>");

        private readonly List<string> _tags = new List<string>();

        /// <summary>
        /// With source, a translation numbered by its source (as 006's store handler maps the
        /// target's tags): a tag of the source's takes the source's number (each once), any other
        /// tag a number after the source's.
        /// </summary>
        public TagString(string ptxString, TagString source = null)
        {
            var free = source == null ? new List<string>() : new List<string>(source._tags);
            var ws = new StringBuilder();
            int i = 0;
            while (i < ptxString.Length)
            {
                int end = ptxString[i] == STX ? ptxString.IndexOf(ETX, i) : -1;
                if (end < 0)
                {
                    // Text, or an STX that no ETX closes: taken as text.
                    ws.Append(ptxString[i]);
                    i++;
                    continue;
                }
                _tags.Add(ptxString.Substring(i, end - i + 1));
                int n = free.IndexOf(_tags[_tags.Count - 1]);
                if (n >= 0)
                    free[n] = null;
                ws.Append("<ph id=\"").Append(n >= 0 ? n + 1 : free.Count + _tags.Count).Append("\"/>");
                i = end + 1;
            }
            WSString = ws.ToString();
        }

        /// <summary>The string as the server keeps it.</summary>
        public string WSString { get; private set; }

        /// <summary>
        /// A server string in the host's form: placeholder n becomes this string's n-th tag; a
        /// placeholder this string has no tag for stays as it is.
        /// </summary>
        public string MakePTXString(string wsString)
        {
            if (wsString == null)
                return null;
            return Placeholder.Replace(wsString, m =>
            {
                int n = int.Parse(m.Groups[1].Value);
                return n >= 1 && n <= _tags.Count ? _tags[n - 1] : m.Value;
            });
        }
    }
}
