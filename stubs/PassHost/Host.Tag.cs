// Stand-in for the desktop localization host: tag / untag TEXT, the Tagging component's
// TagString / UntagString as the native bridge calls them (a null answer is a failure).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        /// <summary>Tags (or untags) text with the Tagging component of every add-in that has one
        /// and prints each answer. REASON and MODE are member names or numbers (default
        /// frTranslation, PAIA_TAGMODE_NONE); control characters are written and read as \uXXXX.</summary>
        public int Tag(List<string> args, bool tagging)
        {
            string text = UnescapeTagged(Arg(args, 0, "TEXT"));
            enmTagReasons reason = (enmTagReasons)Enum.Parse(typeof(enmTagReasons), OptionOr(args, "--reason", "frTranslation"));
            enmTagMode mode = (enmTagMode)Enum.Parse(typeof(enmTagMode), OptionOr(args, "--mode", "PAIA_TAGMODE_NONE"));

            int failures = 0;
            foreach (KeyValuePair<LoadedAddIn, Tagging> entry in Components<Tagging>())
            {
                string method = tagging ? "TagString" : "UntagString";
                if (!Implements(entry.Key, method))
                    continue;
                string result = tagging
                    ? entry.Value.TagString(text, reason, mode, 0)
                    : entry.Value.UntagString(text, reason, mode, 0);
                if (result == null)
                {
                    _out.WriteLine("{0}: {1} failed", entry.Key.Init.Name, method);
                    failures++;
                    continue;
                }
                _out.WriteLine("{0}: {1}", entry.Key.Init.Name, EscapeTagged(result));
            }
            return failures == 0 ? 0 : 1;
        }

        /// <summary>Backslashes and control characters as \\ and \uXXXX.</summary>
        public static string EscapeTagged(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\')
                    result.Append("\\\\");
                else if (char.IsControl(c))
                    result.AppendFormat("\\u{0:X4}", (int)c);
                else
                    result.Append(c);
            }
            return result.ToString();
        }

        public static string UnescapeTagged(string text)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 5 < text.Length && text[i + 1] == 'u')
                {
                    result.Append((char)int.Parse(text.Substring(i + 2, 4), NumberStyles.HexNumber));
                    i += 5;
                }
                else if (text[i] == '\\' && i + 1 < text.Length)
                {
                    result.Append(text[++i]);
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }
    }
}
