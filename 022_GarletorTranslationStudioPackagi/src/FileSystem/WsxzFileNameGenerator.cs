using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Garletor.TranslationStudio.Packaging.WorldServer.FileSystem
{
    /// <summary>
    /// This class contains the logic to generate valid file names for 
    /// tmx files inside of a wsxz package. Because of the restrictions
    /// on path length, these names may have to be shortened.
    /// </summary>
    public class WsxzFileNameGenerator
    {
        /// <summary>
        /// Builds "&lt;name&gt;_&lt;suffix&gt;.tmx" under tmFolder. The name plus suffix is capped
        /// at 50 characters, and the whole path is kept within 240 characters. An existing file
        /// gets a counter in its name.
        /// </summary>
        public string GetValidPathForTmx(string tmxFileName, string tmFolder, string fileNameSuffix)
        {
            // The suffix is formatted first so that its length, including "_" and ".tmx", is taken
            // off the 50-character name budget.
            fileNameSuffix = string.Format("_{0}.tmx", fileNameSuffix);

            // Replace invalid file name chars before truncating name
            string filepath = ReplaceInvalidFileNameChars(tmxFileName);

            // Limit the file name length including the suffix; the path
            // will be further shortened if required.
            filepath = filepath.Substring(0, Math.Min(filepath.Length, 50 - fileNameSuffix.Length));

            // Maximum allowed path length.
            string basePath = tmFolder + Path.DirectorySeparatorChar;
            // If tmFolder plus the suffix already comes close to this limit, the name may not have
            // enough room and truncation can throw.
            var maxLength = 240;

            // Shorten the name so that the path never exceeds the maximum allowed length.
            FileNameShortener fileNameAlgorithm = new FileNameShortener();
            return fileNameAlgorithm.TruncateFilePathToLength(basePath, filepath, 
                                                              fileNameSuffix, maxLength);
        }

        /// <summary>
        /// Removes invalid file name chars from path
        /// </summary>
        private string ReplaceInvalidFileNameChars(string fileName, string replacement = "_")
        {
            // Builds a character class from both invalid sets and escapes it, so every listed
            // character is replaced. Any error from the regex returns the name unchanged.
            try
            {
                string invalidChars = new string(Path.GetInvalidFileNameChars()) +
                                        new string(Path.GetInvalidPathChars());

                var invalidCharsRegex = new Regex(string.Format("[{0}]", Regex.Escape(invalidChars)));
                return invalidCharsRegex.Replace(fileName, replacement);
            }
            catch
            {
                return fileName;
            }
        }

        /// <summary>
        /// Adds the default file extension if a file has no extension
        /// matching the default extension or the file filter.
        /// </summary>
        /// <param name="fileName">The name of the file for which to get a file name including an extension.</param>
        /// <param name="defaultFileExtension">The default file extension to add to the file name.</param>
        /// <param name="fileFilterExpression">The file filter to use when adding a file name extension to the given file name.</param>
        /// <remarks>
        /// This function is used to add a default file extension if the user does not
        /// include one in the file name. 
        /// </remarks>
        /// <returns>
        /// <para>The file name including an extension.</para>
        /// </returns>
        public static string GetFileNameWithExtension(string fileName, string defaultFileExtension, string fileFilterExpression)
        {
            // An empty fileName throws here, because index -1 is out of range.
            bool trailingDot = (fileName[fileName.Length - 1] == '.');

            if (MatchesFilter(fileName, defaultFileExtension, fileFilterExpression)) //name already has valid extension
                return fileName;

            if (string.IsNullOrEmpty(defaultFileExtension) == false)           //add default extension
            {
                // The default extension is joined so that exactly one dot separates it from the
                // name, whether the name ends with a dot and whether the extension starts with
                // one.
                bool defaultExtensionHasDot = (defaultFileExtension[0] == '.');

                if (trailingDot == false)
                {
                    return defaultExtensionHasDot ? fileName + defaultFileExtension :
                                                    fileName + "." + defaultFileExtension;
                }
                else
                {
                    return defaultExtensionHasDot ? fileName + defaultFileExtension.Substring(1) :
                                                    fileName + defaultFileExtension;
                }
            }

            return fileName;
        }


        private static bool MatchesFilter(string fileName, string defaultFileExtension,
                                          string fileFilterExpression)
        {
            // A name with no extension, including one ending in a dot, never matches the filter.
            string fileExtension = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(fileExtension))
                return false;

            fileExtension = fileExtension.Substring(1); //remove the dot

            return Array.Exists(GetFilterExtensions(defaultFileExtension, fileFilterExpression),
                delegate (string s)
                {
                    return (fileExtension.Equals(s, StringComparison.InvariantCultureIgnoreCase));
                }
            );

        }

        private static string[] GetFilterExtensions(string defaultFileExtension, string fileFilterExpression)
        {
            List<string> extensions = new List<string>(); //extension without the dot

            //Add default file extensions
            if (defaultFileExtension != null) //make sure it's no dot at the start, add that extension
            {
                if (defaultFileExtension.StartsWith("."))
                    defaultFileExtension = defaultFileExtension.Substring(1);

                extensions.Add(defaultFileExtension);
            }

            //Add filtered file extensions
            if (fileFilterExpression != null)
            {
                List<string> filterParts = new List<string>();
                string[] splitParts = fileFilterExpression.Split('|');
                // A filter such as "Text|*.txt;*.log|All|*.*" splits into an even number of parts.
                // Only the odd-index pattern parts are used; an odd count is read as one bare
                // pattern.
                if (splitParts.Length % 2 == 0) //Parts come in description/pattern pairs
                {
                    for (int i = 1; i < splitParts.Length; i += 2)
                        filterParts.Add(splitParts[i]);
                }
                else
                {
                    filterParts.Add(fileFilterExpression); //if not, just parse the whole thing
                }

                foreach (string filter in filterParts) //filter by filter, *.exe;*.txt etc
                {
                    string[] exts = filter.Split(';');
                    foreach (string ext in exts) //parse extensions of each filter
                    {
                        // Takes the text after the first dot, so "*.txt" gives "txt" and "*.*"
                        // gives "*". The "*" is then compared literally, not as a wildcard.
                        int i = ext.IndexOf('.');
                        if (i >= 0)
                            extensions.Add(ext.Substring(i + 1, ext.Length - (i + 1)));
                    }
                }
            }

            return extensions.ToArray();
        }

    }
}
