using System;
using TMFramework.Tools;

namespace PGlossaryTM
{
    /// <summary>
    /// Rates many glossary strings against one search string: the Levenshtein match rate; a string
    /// whose length alone keeps it below the minimum match is rated 0 without comparing.
    /// </summary>
    public class PGlossaryTransMem
    {
        private string m_Search;
        private int m_MinMatch;

        /// <summary>False for an empty search string, which nothing is rated against.</summary>
        public bool SetSearchString(string search, int minmatch)
        {
            if (string.IsNullOrEmpty(search))
                return false;
            m_Search = search;
            m_MinMatch = minmatch;
            return true;
        }

        public int FuzzyMatch(string str)
        {
            int longer = Math.Max(m_Search.Length, str.Length);
            if (Math.Min(m_Search.Length, str.Length) * 100 < m_MinMatch * longer)
                return 0;
            return Levenshtein.CalculateMatchRate(m_Search, str);
        }
    }
}
