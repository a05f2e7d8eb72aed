using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garletor.TranslationStudio.Packaging.WorldServer.FileSystem
{
    /// <summary>
    /// Provides functionality for shortening file names and paths when a
    /// storage medium has changed the maximum allowed length.
    /// </summary>
    public class FileNameShortener
    {
        /// <summary>
        /// Reduces the length of a filepath and filename to the maximum length
        /// allowed by the destination storage medium retaining file extension.
        /// </summary>
        /// <param name="filename">The file name for which to create a unique file name.</param>
        /// <param name="length">The file name length with extension.
        /// The filename (including extension) will be truncated if this is shorter than
        /// the current filename. Must be at least 5 characters.</param>
        /// <param name="truncatedFileNames">A set of truncated file names that are already in use.</param>
        /// <returns>The unique file name that was created is returned.</returns>
        public string TruncateToUniqueFileName(string filename, int length, IEnumerable<string> truncatedFileNames = null)
        {
            // Treating a null set as empty lets the first candidate be returned without a
            // collision check.
            truncatedFileNames = truncatedFileNames ?? Enumerable.Empty<string>();

            var extension = Path.GetExtension(filename);
            // Keeps the first length minus extension characters, so "report.tmx" with length 8
            // gives "repo" plus ".tmx". A length shorter than the extension, or longer than the
            // name, throws.
            var fileNameWithDirectory = filename.Substring(0, length - extension.Length);

            string truncatedFileName = fileNameWithDirectory + extension;
            int counter = 1;

            // On a case-insensitive clash, the counter replaces the trailing characters of the
            // name: "repo.tmx" taken gives "rep1.tmx", then "rep2.tmx"; at counter 10 two
            // characters are replaced.
            while (truncatedFileNames.Any(fileName => fileName.Equals(truncatedFileName, StringComparison.OrdinalIgnoreCase)))
            {
                string trimmedFileName = fileNameWithDirectory.Substring(0, fileNameWithDirectory.Length - counter.ToString().Length);
                truncatedFileName = trimmedFileName + counter.ToString() + extension;
                counter++;
            }

            return truncatedFileName;
        }

        /// <summary>
        /// Reduces the length of a filename to the maximum length
        /// allowed by the destination storage medium retaining file extension.
        /// </summary>
        /// <param name="fileName">The filename to truncate.</param>
        /// <param name="length">The filename length with extension.
        /// The filename (including extension) will be truncated if this is shorter than
        /// the current filename. Must be at least 5 characters.</param>
        /// <returns>The truncated filename.</returns>
        public string TruncateFileName(string fileName, int length)
        {
            // Truncates without any uniqueness check against other names.
            return this.TruncateToUniqueFileName(fileName, length);
        }

        /// <summary>
        /// Shortens a given file path to be within a certain length.
        /// </summary>
        /// <param name="filePath">The file path for which to create a valid file path.</param>
        /// <param name="length">The maximum length of the path to truncate to.</param>
        /// <returns>Returns a valid file path where the file name has been truncated if necessary not exceeding the given
        /// maximum length.</returns>
        public string TruncateFilePathToLength(string filePath, int length)
        {
            if (filePath.Length > length)
            {
                string fileName = Path.GetFileName(filePath);
                // Only the file name is shortened; the directory part is kept whole. Example: a
                // 50-character path limited to 45 with a 12-character name keeps 7 characters of
                // the name.
                int truncatedFileNameLength = fileName.Length - (filePath.Length - length);
                string truncatedFileName = TruncateFileName(fileName, truncatedFileNameLength);
                return GetBasePath(filePath) + truncatedFileName;
            }

            return filePath;
        }


        /// <summary>
        /// Shortens a given file path to be within a certain length.
        /// </summary>
        /// <returns>Returns a valid file path where the file name has been truncated if necessary not exceeding the given
        /// maximum length.</returns>
        public string TruncateFilePathToLength(string basePath, string fileNameBase, 
                                               string fileNameSuffix, int length)
        {
            // Only fileNameBase is shortened; basePath and fileNameSuffix are kept whole. Capping
            // length at the full length means a path already short enough is left as it is on the
            // first pass.
            string fullPath = basePath + fileNameBase + fileNameSuffix;
            length = Math.Min(fullPath.Length, length);
            List<string> truncatedFileNames = new List<string>();
            string outPath = fullPath;

            // Each name tried is added to the in-use list, so the next pass gets a counter suffix.
            // The loop repeats until no file exists at the resulting path on disk.
            do
            {
                int truncatedNameLength = fileNameBase.Length - (fullPath.Length - length);
                string truncatedFileName = TruncateToUniqueFileName(fileNameBase, truncatedNameLength, truncatedFileNames);
                outPath = basePath + truncatedFileName + fileNameSuffix;
                truncatedFileNames.Add(truncatedFileName);
            }
            while (File.Exists(outPath));

            return outPath;
        }

        /// <summary>
        /// Returns the path up to and including the last separator, so "C:\a\b.txt" gives "C:\a\".
        /// </summary>
        private string GetBasePath(string filePath)
        {
            string fileName = Path.GetFileName(filePath);
            int basePathLength = filePath.Length - fileName.Length;
            return filePath.Remove(basePathLength);
        }
    }
}
