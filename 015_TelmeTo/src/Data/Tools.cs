using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TelmeTo.Data
{
    /// <summary>
    /// Misc tool function
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// Convert a text to escape sequence text
        //  like "\n" is converted to "\\n"
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ConvertToEscSec(string text)
        {
            //the order of replacing escape characters is essential
            text = text.Replace("\\", @"\\");
            // Backslashes are doubled first because the replacements below insert backslashes that
            // must not be doubled again. Otherwise a newline would end up as \\n instead of \n.
            text = text.Replace("\n", @"\n");
            text = text.Replace("\r", @"\r");
            text = text.Replace("\t", @"\t");
            return text;
        }

        /// <summary>
        /// Convert a text with escape sequences to normal text
        /// like "\\n" is converted to "\n"
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ConvertFromEscSec(string text)
        {
            // Text with no backslash comes back unchanged. A null text throws.
            if (text.IndexOf('\\') < 0)
                return text;
            int count = text.Length;
            StringBuilder result = new StringBuilder(count);
            int i = 0;
            while (i < count)
            {
                char ch = text[i];
                // A lone trailing backslash is kept. An unknown escape drops the backslash, so \q
                // becomes q. ConvertFromEscSec(ConvertToEscSec(s)) always returns s.
                if (ch == '\\' && i < count - 1)
                {
                    char ch1 = text[i + 1];
                    switch (ch1)
                    {
                        case '\\':
                            result.Append(@"\");
                            break;
                        case 'n':
                            result.Append("\n");
                            break;
                        case 'r':
                            result.Append("\r");
                            break;
                        case 't':
                            result.Append("\t");
                            break;
                        default:
                            result.Append(ch1);
                            break;
                    }
                    // Skips the character after the backslash, which has already been consumed.
                    i++;
                }
                else
                    result.Append(ch);
                i++;
            }
            return result.ToString();
        }

        public static ushort HiWord(uint val)
        { 
            // For example, 0x12345678 gives 0x1234.
            return (ushort)(val >> 16); 
        }

        public static ushort LoWord(uint val) 
        { 
            // For example, 0x12345678 gives 0x5678.
            return (ushort) (val & 0xFFFF); 
        }


        /// <summary>
        /// Creates a relative path from one file or folder to another.
        /// </summary>
        /// <param name="fromDirectory">
        ///   Contains the directory that defines the start of the relative path.
        /// </param>
        /// <param name="toPath">
        ///   Contains the path that defines the endpoint of the relative path.
        /// </param>
        /// <returns>
        ///   The relative path from the start directory to the end path.
        /// </returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static string RelativePathTo(string fromDirectory, string toPath)
        {
            if (fromDirectory == null) 
                throw new ArgumentNullException("fromDirectory");

            if (toPath == null) 
                throw new ArgumentNullException("toPath");

            bool isRooted = Path.IsPathRooted(fromDirectory) 
                && Path.IsPathRooted(toPath);

            // When both paths are rooted and the roots differ (compared case-insensitively), there
            // is no relative form, so toPath is returned unchanged.
            if (isRooted)
            {
                bool isDifferentRoot = 
                    string.Compare(Path.GetPathRoot(fromDirectory), Path.GetPathRoot(toPath), true) != 0;

                if (isDifferentRoot)
                    return toPath;
            }

            List<string> relativePath = new List<string>();
            // Splits only on DirectorySeparatorChar; AltDirectorySeparatorChar is not treated as a
            // separator.
            string[] fromDirectories = fromDirectory.Split(Path.DirectorySeparatorChar);

            string[] toDirectories = toPath.Split(Path.DirectorySeparatorChar);

            int length = System.Math.Min(fromDirectories.Length, toDirectories.Length);

            int lastCommonRoot = -1;

            // find common root
            for (int x = 0; x < length; x++)
            {
                if (string.Compare(fromDirectories[x], toDirectories[x], true) != 0)
                    break;

                lastCommonRoot = x;
            }
            // When even the first segment differs, toPath is returned as given.
            if (lastCommonRoot == -1)
                return toPath;

            // add relative folders in from path
            for (int x = lastCommonRoot + 1; x < fromDirectories.Length; x++)
                if (fromDirectories[x].Length > 0)
                    relativePath.Add("..");

            // add to folders to path
            for (int x = lastCommonRoot + 1; x < toDirectories.Length; x++)
                relativePath.Add(toDirectories[x]);

            // create relative path
            string[] relativeParts = new string[relativePath.Count];
            relativePath.CopyTo(relativeParts, 0);

            // Identical paths give an empty string.
            return string.Join(Path.DirectorySeparatorChar.ToString(), relativeParts);
        }

    }

}
