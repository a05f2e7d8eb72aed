/*
 * Holds source/target language pairs as Windows LCIDs and matches them loosely. LanguagePairs
 * collects every pair a translation memory supports, and FindMatchingLanguagePair picks an exact
 * pair first and otherwise a compatible one, where compatible allows a sub-language-neutral ID to
 * stand for any sub-language of the same primary language.
 */
using System;
using System.Collections.Generic;
using Com.Garsavel.Webservices.Client.Tm;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client;

namespace TelmeTo.Translation
{
    public class LanguagePair
    {
        private const int LANG_CHINESE = 0x04;
        private const int SUBLANG_NEUTRAL = 0x00;

        public LanguagePair(int srcID, int trgID)
        {
            SourceLangID = srcID;
            TargetLangID = trgID;
            this.WSSourceLanguage = null;
            this.WSTargetLanguage = null;
        }

        public int SourceLangID { get; set; }

        public int TargetLangID { get; set; }

        public bool Matches(LanguagePair lp)
        {
            return
                IsCompatibleLanguage(SourceLangID, lp.SourceLangID) &&
                IsCompatibleLanguage(TargetLangID, lp.TargetLangID);
        }

        /// <summary>
        /// Compatible means the IDs are equal, or they share a primary language other than 0x04 and
        /// at least one has a neutral sub-language. For example, 0x0409 and 0x0009 match
        /// (sub-languages 1 and 0), 0x0409 and 0x0809 do not (1 and 2), and 0x0404 and 0x0004 do
        /// not because primary 0x04 always needs exact IDs.
        /// </summary>
        public static bool IsCompatibleLanguage(int lcid1, int lcid2)
        {
            if (lcid1 == lcid2)
                return true;
            if (PRIMARYLANGID(lcid1) != PRIMARYLANGID(lcid2))
                return false;
            if (PRIMARYLANGID(lcid1) == LANG_CHINESE)
                return false;
            if (SUBLANGID(lcid1) == SUBLANG_NEUTRAL || SUBLANGID(lcid2) == SUBLANG_NEUTRAL)
                return true;
            return false;
        }

        /// <summary>
        /// The low 10 bits of the low 16-bit word give the primary language, and SUBLANGID takes
        /// the 6 bits above them.
        /// </summary>
        private static int PRIMARYLANGID(int lcid)
        {
            return ((ushort)(lcid) & 0x3FF);
        }

        private static int SUBLANGID(int lcid)
        { 
            return ((ushort)(lcid) >> 10);
        }

        public WSLanguage WSSourceLanguage;
        public WSLanguage WSTargetLanguage;
    }

    public class LanguagePairs : List<LanguagePair>
    {
        /// <summary>
        /// Appends one pair for each source language and each of its target languages. Languages
        /// whose IDs do not parse as integers are skipped, and duplicates are not removed.
        /// </summary>
        public void UpdateFromTM(WSTm tm)
        {
            if (tm == null)
                return;
            foreach (WSLanguage srcLang in tm.getSourceLanguages)
            {
                WSLanguage[] targetLangs = tm.getSourceTargetLanguages(srcLang);
                foreach (WSLanguage targetLang in targetLangs)
                {
                    int srcID = 0, trgID = 0;
                    if (Int32.TryParse(srcLang.getId, out srcID) &&
                        Int32.TryParse(targetLang.getId, out trgID))
                    {
                        LanguagePair pair = new LanguagePair(srcID, trgID);
                        pair.WSSourceLanguage = srcLang;
                        pair.WSTargetLanguage= targetLang;
                        this.Add(pair);
                    }
                }
            }
        }

        /// <summary>
        /// Scores each entry 2 for an exact match and 1 for a compatible one. The strict
        /// greater-than keeps the first entry with the best score, and the result is null when
        /// nothing matches.
        /// </summary>
        public LanguagePair FindMatchingLanguagePair(LanguagePair pair)
        {
            LanguagePair result = null;
            int matched = 0;

            foreach (LanguagePair lp in this)
            {
                int value = 0;
                if (pair.SourceLangID == lp.SourceLangID &&
                    pair.TargetLangID == lp.TargetLangID)
                    value = 2;
                else if (lp.Matches(pair))
                    value = 1;
                if (value > matched)
                {
                    matched = value;
                    result = lp;
                }
            }
            return result;
        }
    }
}
