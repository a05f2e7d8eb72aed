/*
 * Answers lookups over project source strings, with string indexes resolved through an ID mapping.
 * The matching and concordance queries take indexes from the indexer and read the source text for
 * each. They score it with a Levenshtein match rate, sort highest first, cut to maxCount and
 * return null when nothing qualifies. These queries apply no translated or duplicate checks.
 * Terminology returns source-only candidates with a non-negative index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TMFramework;
using TMFramework.Contracts;
using TMFramework.Data;
using TMFramework.Tools;
using TMFramework.Parser;
using Pass.AddIn.Framework;

namespace VelnoBex.TMInternals
{
    /// <summary>
    /// Translation memory over project strings. It has only source storage and a Elnemex ID
    /// mapping, so candidates come without target text.
    /// </summary>
    public class ProjectTranslationMemory : TranslationMemory
    {
        public ProjectTranslationMemory()
        { }

        protected override void CreateComponents()
        {
            PropertyInfos = new TMPropertyInfos();
            Indexer = new DefaultIndexer();
            PassIdMapping = new ElnemexIdMapping();
            SourceStorage = new TMSourceStorage();
        }

		/// <summary>
		/// Differs from the glossary version: it strips the same edge punctuation, removes every
		/// ampersand (including those followed by a space), leaves underscores alone and
		/// lowercases. For example, "Drag &amp; Drop." becomes "drag  drop".
		/// </summary>
		private string NormalizeString(string str)
		{
			string sRet = str;

            while (sRet.StartsWith(".") || sRet.StartsWith(",") || sRet.StartsWith(":") || sRet.StartsWith("!") || sRet.StartsWith("?"))
			{
				sRet = sRet.Substring(1, sRet.Length - 1);
			}

            while (sRet.EndsWith(".") || sRet.EndsWith(",") || sRet.EndsWith(":") || sRet.EndsWith("!") || sRet.EndsWith("?"))
			{
				sRet = sRet.Substring(0, sRet.Length - 1);
			}

			sRet = sRet.Replace("&", "");

			return sRet.ToLower();
		}

		/// <summary>
		/// With autoTranslateFlag set, "&amp;Open..." and "open" both normalize to "open" and are
		/// compared as identical; otherwise the raw strings are compared.
		/// </summary>
		private int CalculateMatchPercentage(string searchStr, string tmStr, bool autoTranslateFlag)
		{
			// String normalizing for auto translation
			if (autoTranslateFlag)
			{
				string searchStr_ = NormalizeString(searchStr).ToLower();
				string tmStr_ = NormalizeString(tmStr).ToLower();

				return Levenshtein.CalculateMatchRate(searchStr_, tmStr_);
			}
			else
			{
				return Levenshtein.CalculateMatchRate(searchStr, tmStr);
			}
		}

        /// <summary>
        /// Delegates to the ElnemexIdMapping set in CreateComponents.
        /// </summary>
        public override string GetPslIDByStringIndex(int index)
        {
            return PassIdMapping.GetPslIDByStringIndex(index);
        }

		/// <summary>
		/// Locks on this instance for the whole call, so matching queries on one memory run one at
		/// a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
        public override List<ITMCandidate> GetMatchingCandidates(string searchString, int minmatch, int maxCount, int targetLang, bool autoTranslateFlag)
        {
            List<ICandidate> indexedStrings = Indexer.GetMatchingIndexes(searchString);
            if ((indexedStrings == null) || (indexedStrings.Count == 0))
				return null;

            List<ITMCandidate> curCands = new List<ITMCandidate>();
            for (int i = 0; i < indexedStrings.Count; i++)
            {
                string pswString = SourceStorage.GetSourceString(indexedStrings[i].StringIndex);
                int matchValue = CalculateMatchPercentage(searchString, pswString, autoTranslateFlag);
                // Inclusive threshold: a score equal to minmatch is kept.
                if (matchValue >= minmatch)
                {
                    ITMCandidate curCandidate = new TMCandidate();
                    curCandidate.StringIndex = indexedStrings[i].StringIndex;
                    curCandidate.SrcString = pswString;
					curCandidate.MatchRate = matchValue;

                    curCands.Add(curCandidate);
                }
            }
            if (curCands.Count == 0)
                return null;

            curCands.Sort((a, b) => b.MatchRate.CompareTo(a.MatchRate));

            if (curCands.Count > maxCount)
                curCands.RemoveRange(maxCount, curCands.Count - maxCount);

            return curCands;
        }

        /// <summary>
        /// Every indexed string becomes a candidate with no threshold, scored on the raw strings.
        /// </summary>
        public override List<ITMCandidate> GetConcordanceCandidates(string searchString, int minmatch, int maxCount, int targetLang)
        {
            List<ICandidate> indexedStrings = Indexer.GetConcordanceIndexes(searchString);
            if ((indexedStrings == null) || (indexedStrings.Count == 0))
                return null;

            List<ITMCandidate> curCands = new List<ITMCandidate>();
            for (int i = 0; i < indexedStrings.Count; i++)
            {
                ITMCandidate curCandidate = new TMCandidate();
                curCandidate.StringIndex = indexedStrings[i].StringIndex;
                curCandidate.SrcString = SourceStorage.GetSourceString(indexedStrings[i].StringIndex);
                curCandidate.MatchRate = CalculateMatchPercentage(searchString, curCandidate.SrcString, false);

                curCands.Add(curCandidate);
            }
            if (curCands.Count == 0)
                return null;

            // Descending sort by MatchRate, then cut so that, for example, 7 candidates with
            // maxCount 5 leave the top 5.
            curCands.Sort((a, b) => b.MatchRate.CompareTo(a.MatchRate));

            if (curCands.Count > maxCount)
                curCands.RemoveRange(maxCount, curCands.Count - maxCount);

            return curCands;
        }

        /// <summary>
        /// Returns null only when the indexer yields nothing; otherwise it may return an empty
        /// list.
        /// </summary>
        public override List<ITMCandidate> GetTerminologyCandidates(string segment, int targetLang)
        {
            List<ICandidate> indexedStrings = Indexer.GetTerminologyIndexes(segment);
            if ((indexedStrings == null) || (indexedStrings.Count == 0))
                return null;

            List<ITMCandidate> curCands = new List<ITMCandidate>();
            for (int i = 0; i < indexedStrings.Count; i++)
            {
                ITMCandidate curCandidate = new TMCandidate();
                curCandidate.StringIndex = indexedStrings[i].StringIndex;
                curCandidate.SrcString = SourceStorage.GetSourceString(indexedStrings[i].StringIndex);
                // Drops entries whose source text is null or empty and any with a negative string
                // index.
                if (!String.IsNullOrEmpty(curCandidate.SrcString) && (curCandidate.StringIndex >= 0))
                    curCands.Add(curCandidate);
            }
            return curCands;
        }
    }
}
