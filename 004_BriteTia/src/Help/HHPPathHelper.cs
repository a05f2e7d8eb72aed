/*
 * Turns relative paths from a help project into full paths below the source folder, the folder of
 * the .hhp file, or below the target folder, the folder of the target file.
 */
using System;
using Pass.AddIn.Core;
using System.IO;
using PassLib;

namespace BriteTia.Help
{
    public class HHPPathHelper
    {
        private char[] _InvalidChars = Path.GetInvalidPathChars();

        public HHPPathHelper(string hhppath, string targetfile)
        {
            SourceDirectory = Path.GetDirectoryName(hhppath);
            // Without a target file TargetDirectory stays null and GetTargetFilePath returns null.
            if (!string.IsNullOrEmpty(targetfile))
            {
                TargetDirectory = Path.GetDirectoryName(targetfile);
            }
        }

        public string GetSourceFilePath(string relpath)
        {
            // Absolute paths come back unchanged. Paths with '*' or '?' after the first character
            // are only combined, so wildcard patterns survive for directory searches.
            if (PlPath.IsAbsolutePath(relpath))
            {
                return relpath;
            }
            string source = Path.Combine(SourceDirectory, relpath);
            if (source.IndexOfAny(new[] { '*', '?' }) > 0)
            {
                return source;
            }
            // HTML entities in a reference are decoded, for example "a&amp;b.htm" becomes
            // "a&b.htm".
            source = System.Net.WebUtility.HtmlDecode(source);
            return Path.GetFullPath(source);
        }

        public string GetTargetFilePath(string relpath)
        {
            if (string.IsNullOrEmpty(TargetDirectory))
            {
                return null;
            }
            // An absolute path keeps only its file name, so "D:\img\a.png" becomes
            // TargetDirectory\a.png. Unlike the source side, no HTML decoding is applied.
            if (PlPath.IsAbsolutePath(relpath))
            {
                relpath = Path.GetFileName(relpath);
            }
            string target = Path.Combine(TargetDirectory, relpath);
            if (target.IndexOfAny(new[] { '*', '?' }) > 0)
            {
                return target;
            }
            return Path.GetFullPath(target);
        }

        public string SourceDirectory { get; set; }
        private string TargetDirectory { get; set; }
    }
}
