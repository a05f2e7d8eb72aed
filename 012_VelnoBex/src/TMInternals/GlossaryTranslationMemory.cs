/*
 * Serves translation-memory lookups backed by a glossary, where each source string can carry a
 * translation per target language. CreateComponents wires the indexer, source storage and a
 * GlossaryTranslationStorage, and each query uses them in the same way. The indexer proposes
 * string indexes, and an index is kept only if the storage marks it translated and not a duplicate
 * for the target language. Its source text is then read from source storage. Matching and
 * concordance candidates are scored with a Levenshtein match rate, sorted highest first and cut to
 * maxCount; terminology candidates are unscored and must have a non-empty translation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TMFramework;
using TMFramework.Contracts;
using TMFramework.Data;
using TMFramework.Tools;

namespace VelnoBex.TMInternals
{
    public class GlossaryTranslationMemory : TranslationMemory
    {
        public GlossaryTranslationMemory()
        { }

        /// <summary>
        /// The TranslationStorage set here is what the translated and duplicate checks and
        /// DetermineTranslation in the queries below read from.
        /// </summary>
        protected override void CreateComponents()
        {
            PropertyInfos = new TMPropertyInfos();
            Indexer = new DefaultIndexer();
            Replication = new DefaultReplication();
            SourceStorage = new TMSourceStorage();
            TranslationStorage = new GlossaryTranslationStorage();
        }

        /// <summary>
        /// Strips every leading and trailing run of the characters . , : ! ? and then removes
        /// hotkey markers. For example, "&amp;Save..." loses its trailing dots and then its
        /// ampersand, giving "Save". An empty string passes through unchanged.
        /// </summary>
        public static string NormalizeString(string str)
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

            // Remove and replace hotkeys
            sRet = sRet.Replace("& ", "\x03\x03");
            // The "& " pairs were first swapped for a placeholder, so only a bare ampersand is
            // dropped here and the pair is restored next. Without that protection "A & B" would
            // become "A  B", while "&File" still becomes "File".
            sRet = sRet.Replace("&", "");
            sRet = sRet.Replace("\x03\x03", "& ");

            // Same three-step protection for underscores: "File_Name" becomes "FileName", but "a_
            // b" keeps its "_ ".
            sRet = sRet.Replace("_ ", "\x03\x03");
            sRet = sRet.Replace("_", "");
            sRet = sRet.Replace("\x03\x03", "_ ");

            return sRet;
        }

        /// <summary>
        /// With autoTranslateFlag set, both strings are normalized and lowercased first, so
        /// "&amp;Open..." and "open" compare as the same text. Without it, the raw strings are
        /// compared and case, punctuation and hotkey markers all count as differences.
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
        /// Synchronized locks on this instance for the whole call, so two matching queries on the
        /// same memory never run at once. Returns null when the indexer finds nothing or no
        /// candidate reaches minmatch.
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
                // Skips indexes with no translation for targetLang and rows flagged as duplicates,
                // so identical translations of repeated source strings are offered once.
                if (TranslationStorage.GetTranslatedFlag(indexedStrings[i].StringIndex, targetLang) &&
                    !TranslationStorage.GetDuplicateFlag(indexedStrings[i].StringIndex, targetLang)
                   )
                {
                    string pswString = SourceStorage.GetSourceString(indexedStrings[i].StringIndex);
                    int matchValue = CalculateMatchPercentage(searchString, pswString, autoTranslateFlag);
                    // The threshold is inclusive: with minmatch 80, a candidate scoring exactly 80
                    // is kept.
                    if (matchValue >= minmatch)
                    {
                        ITMCandidate curCandidate = new TMCandidate();
                        curCandidate.StringIndex = indexedStrings[i].StringIndex;
                        curCandidate.SrcString = pswString;
                        curCandidate.MatchRate = matchValue;
                        // The translation is fetched for every candidate that passes the
                        // threshold, including those removed by the maxCount cut below.
                        curCandidate.TrgString = TranslationStorage.DetermineTranslation(curCandidate.StringIndex, targetLang);

                        curCands.Add(curCandidate);
                    }
                }
            }
            if (curCands.Count == 0)
                return null;

            // Sorts in descending order of MatchRate; List.Sort is not stable, so the order among
            // equal rates is not fixed.
            curCands.Sort((a, b) => b.MatchRate.CompareTo(a.MatchRate));

            // Keeps the first maxCount entries. For example, 7 candidates with maxCount 5 lose the
            // 2 entries from position 5 on. A maxCount of 0 leaves an empty list rather than null.
            if (curCands.Count > maxCount)
                curCands.RemoveRange(maxCount, curCands.Count - maxCount);

            return curCands;
        }

        /// <summary>
        /// Every translated, non-duplicate index from the concordance indexer becomes a candidate,
        /// scored on the raw strings, since autoTranslate is passed as false.
        /// </summary>
        public override List<ITMCandidate> GetConcordanceCandidates(string searchString, int minmatch, int maxCount, int targetLang)
        {
            List<ICandidate> indexedStrings = Indexer.GetConcordanceIndexes(searchString);
            if ((indexedStrings == null) || (indexedStrings.Count == 0))
                return null;

            List<ITMCandidate> curCands = new List<ITMCandidate>();
            for (int i = 0; i < indexedStrings.Count; i++)
            {
                if (TranslationStorage.GetTranslatedFlag(indexedStrings[i].StringIndex, targetLang) &&
                    !TranslationStorage.GetDuplicateFlag(indexedStrings[i].StringIndex, targetLang)
                   )
                {
                    ITMCandidate curCandidate = new TMCandidate();
                    curCandidate.StringIndex = indexedStrings[i].StringIndex;
                    curCandidate.SrcString = SourceStorage.GetSourceString(indexedStrings[i].StringIndex);
                    curCandidate.MatchRate = CalculateMatchPercentage(searchString, curCandidate.SrcString, false);

                    curCands.Add(curCandidate);
                }
            }
            if (curCands.Count == 0)
                return null;

            curCands.Sort((a, b) => b.MatchRate.CompareTo(a.MatchRate));

            if (curCands.Count > maxCount)
                curCands.RemoveRange(maxCount, curCands.Count - maxCount);

            // Translations are looked up only after the cut, so the storage is queried at most
            // maxCount times.
            for (int i = 0; i < curCands.Count; i++)
            {
                curCands[i].TrgString = TranslationStorage.DetermineTranslation(curCands[i].StringIndex, targetLang);
            }
            return curCands;
        }

        /// <summary>
        /// Returns null only when the indexer yields nothing; if indexes exist but none qualify, an
        /// empty list comes back. These candidates carry source and target text only, leaving
        /// StringIndex and MatchRate at their defaults.
        /// </summary>
        public override List<ITMCandidate> GetTerminologyCandidates(string segment, int targetLang)
        {
            List<ICandidate> indexedStrings = Indexer.GetTerminologyIndexes(segment);
            if ((indexedStrings == null) || (indexedStrings.Count == 0))
                return null;

            List<ITMCandidate> curCands = new List<ITMCandidate>();
            for (int i = 0; i < indexedStrings.Count; i++)
            {
                if (TranslationStorage.GetTranslatedFlag(indexedStrings[i].StringIndex, targetLang) &&
                    !TranslationStorage.GetDuplicateFlag(indexedStrings[i].StringIndex, targetLang)
                   )
                {
                    ITMCandidate curCandidate = new TMCandidate();
                    curCandidate.SrcString = SourceStorage.GetSourceString(indexedStrings[i].StringIndex);
                    curCandidate.TrgString = TranslationStorage.DetermineTranslation(indexedStrings[i].StringIndex, targetLang);
                    // A candidate with a null or empty translation is dropped, for example when
                    // the storage has no row for that language.
                    if (!String.IsNullOrEmpty(curCandidate.TrgString))
                        curCands.Add(curCandidate);
                }
            }
            return curCands;
        }
    }
}
