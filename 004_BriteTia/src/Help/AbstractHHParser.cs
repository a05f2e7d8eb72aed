/*
 * Base class for the help index and contents parsers, which share these regexes for finding object
 * tags and their param name/value pairs.
 */
using System.Text.RegularExpressions;

namespace BriteTia.Help
{
    internal abstract class AbstractHHParser
    {
        protected enum HHParameterType
        {
            Unknown,
            Name,
            Local,
        }
        /// <summary>
        /// Lazy and Singleline, so each match ends at the nearest closing tag even across lines;
        /// group 1 holds the inner content.
        /// </summary>
        protected Regex MatchObjectPattern = new Regex(
            "<object.+?>(.+?)</object>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

        /// <summary>
        /// Group 1 is the param name and group 2 its value; their indexes are relative to the
        /// string that was searched, not to the whole file.
        /// </summary>
        protected Regex MatchParamPattern = new Regex(
            "<param name=\"(.+)\" value=\"(.+)\">",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        protected class Set
        {
            public int Position { get; set; }
            public int Length { get; set; }
        }

        public abstract long Parse(HHPFileParser parser, HHPPathHelper pathhelper, string relfilepath, Pass.AddIn.Core.enmParsingTypes action, Pass.AddIn.Core.CPAICustomFile customFile);
    }
}
