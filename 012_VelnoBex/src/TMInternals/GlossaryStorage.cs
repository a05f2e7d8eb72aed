/*
 * Combines the in-memory hash list, the hash file and the SQLite store into one storage for
 * glossary pairs. The position of a hash in m_SrcHash is the record ID of its pair in the
 * database, and StoreTranslation grows both together. Exact lookups compare hashes of normalized
 * source strings. Fuzzy lookups read every stored source string and score it with
 * PGlossaryTransMem. Open or Init must run first, so the file paths and connection are set.
 */
using System;
using System.Collections.Generic;

using TMFramework.Tools;
using TMFramework.Data;
using TMFramework.Contracts;

using PGlossaryTM;

using VelnoBex.Tools;

namespace VelnoBex.TMInternals
{
    public class GlossaryStorage
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

        private List<int> m_SrcHash;
        private GlossaryHashStorage m_HashStorage;
        private DBGlossaryStorage m_DataStorage;

        private PGlossaryTransMem m_GlossaryTM;

        public GlossaryStorage()
        {
            m_SrcHash = new List<int>();
            m_HashStorage = new GlossaryHashStorage();
            m_DataStorage = new DBGlossaryStorage();

            m_GlossaryTM = new PGlossaryTransMem();
        }

        /// <summary>
        /// Loads the hashes before opening the database. The database file must already exist, so a
        /// folder where no pair has been stored yet returns false.
        /// </summary>
        public bool OpenGlossaryStorage(string tmPath)
        {
            if (string.IsNullOrEmpty(tmPath))
                return false;

            if (false == m_HashStorage.LoadSourceHash(tmPath, m_SrcHash))
                return false;

            if (false == m_DataStorage.OpenGlossaryStorage(tmPath))
                return false;

            return true;
        }

        /// <summary>
        /// Only creates the database. The hash list is loaded later by OpenGlossaryStorage.
        /// </summary>
        public bool InitGlossaryStorage(string tmPath, PLanguage srcLang, List<PLanguage> trgLangs)
        {
            if (string.IsNullOrEmpty(tmPath))
                return false;

            if (false == m_DataStorage.InitGlossaryStorage(tmPath, srcLang, trgLangs))
                return false;

            return true;
        }

        /// <summary>
        /// Clears the hash list so the next open reloads it from the file, since LoadSourceHash
        /// only fills an empty list.
        /// </summary>
        public void CloseGlossaryStorage()
        {
            m_SrcHash.Clear();
            m_HashStorage.CloseSourceHash();
            m_DataStorage.CloseGlossaryStorage();
        }

        private int CalcMaxLengthDiff(int minmatch)  // matchRange in (30..100)
        {
            return 1000 - MulDiv(minmatch - 30, 1000 - 200, 100 - 30);
        }

        /// <summary>
        /// Walks IDs 0 to m_SrcHash.Count - 1, so nothing is scanned unless the hash list is
        /// loaded. IDs with no source row are skipped. If SetSearchString returns false for the
        /// string and minmatch, the result is an empty list.
        /// </summary>
        public List<ITMCandidate> GetMatchingCandidates(string searchString, int minmatch, int maxCount, int srcLang, int trgLang)
        {
            List<ITMCandidate> results = new List<ITMCandidate>();

            // Set a search string
            if (m_GlossaryTM.SetSearchString(searchString, minmatch) == false)
                return results;

            // for all glossary strings
            for (int recIdx = 0; recIdx < m_SrcHash.Count; recIdx++)
            {
                string srcStr = m_DataStorage.GetSourceString(recIdx, srcLang);
                if (false == string.IsNullOrEmpty(srcStr))
                {
                    int matchRate = m_GlossaryTM.FuzzyMatch(srcStr);
                    if (matchRate >= minmatch)
                    {
                        ITMCandidate candidate = new TMCandidate();
                        candidate.SrcString = srcStr;
                        candidate.TrgString = m_DataStorage.GetSourceString(recIdx, trgLang);
                        candidate.MatchRate = matchRate;
                        results.Add(candidate);
                    }
                }
            }
            return results;
        }

		/// <summary>
		/// Strips leading and trailing . , : ! ? (but not ;). It then deletes &amp; and _ unless a
		/// space follows, using a control-character pair as a temporary marker. Example: "&amp;Open
		/// File..." gives "Open File", while "Save &amp; Exit" keeps its "&amp; ".
		/// </summary>
		public static string NormalizeString(string str)
		{
			string resstr = str;
			while (resstr.StartsWith(".") || resstr.StartsWith(",") || resstr.StartsWith(":") || resstr.StartsWith("!") || resstr.StartsWith("?"))
				resstr = resstr.Substring(1, resstr.Length - 1);
			while (resstr.EndsWith(".") || resstr.EndsWith(",") || resstr.EndsWith(":") || resstr.EndsWith("!") || resstr.EndsWith("?"))
				resstr = resstr.Substring(0, resstr.Length - 1);
			resstr = resstr.Replace("& ", "\x0003\x0003");
			resstr = resstr.Replace("&", "");
			resstr = resstr.Replace("\x0003\x0003", "& ");
			resstr = resstr.Replace("_ ", "\x0003\x0003");
			resstr = resstr.Replace("_", "");
			resstr = resstr.Replace("\x0003\x0003", "_ ");
			return resstr;
		}

        /// <summary>
        /// Takes every ID whose stored hash equals the hash of the normalized search string and
        /// reports it at rate 100; the texts themselves are not compared. Pairs with an empty
        /// translation are left out.
        /// </summary>
        public List<ITMCandidate> GetAutoTransCandidates(string searchString, int maxCount, int srcLang, int trgLang)
        {
            List<ITMCandidate> results = new List<ITMCandidate>();

            String segment = NormalizeString(searchString);
            int searchHash = segment.GetHashCode();

            int currIndex = 0;
            while ((currIndex = m_SrcHash.FindIndex(currIndex, obj => obj == searchHash)) >= 0)
            {
                ITMCandidate candidate = new TMCandidate();
                candidate.SrcString = m_DataStorage.GetSourceString(currIndex, srcLang);
                candidate.TrgString = m_DataStorage.GetTranslationString(currIndex, trgLang);
                candidate.MatchRate = 100;
                if (false == string.IsNullOrEmpty(candidate.TrgString))
                    results.Add(candidate);

                // Searching again from the next ID finds further copies of the same source string.
                // The check below stops once every ID has been looked at.
                currIndex++;
                if (currIndex >= m_SrcHash.Count)
                    break;
            }
            return results;
        }

        /**************************************************
         * 
         * public methods
         * 
         **************************************************/
        public void StoreTranslation(string srcStr, string trgStr, int srcLang, int trgLang)
        {
            // store unique id (hash value) of searched string
            string searchString = NormalizeString(srcStr);
            // The hash is taken from the normalized form, so "Open..." and "Open" share a hash,
            // and either spelling finds both in GetAutoTransCandidates.
            int hashCode = searchString.GetHashCode();
            try
            {
                // store data strings
                m_DataStorage.StoreTranslation(m_SrcHash.Count, srcStr, trgStr, srcLang, trgLang);
            }
            finally
            {
                // The hash is added even when the insert throws, so the next pair gets a new ID
                // and hash position i still refers to ID i. The failed ID lacks rows, and lookups
                // skip it through their empty-string checks.
                m_SrcHash.Add(hashCode);
                m_HashStorage.AddSourceHash(hashCode);
            }
        }
    }
}
