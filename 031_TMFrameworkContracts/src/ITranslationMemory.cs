/*
 * Query and update contract for a translation memory. Fuzzy, concordance and terminology lookups
 * return ITMCandidate lists for a target language. Translations are stored one at a time by ID or
 * in bulk from a CSV file. Source strings, translations and IDs are read by string index.
 */
using System.Collections.Generic;

namespace TMFramework.Contracts
{
    public interface ITranslationMemory
    {
        List<ITMCandidate> GetMatchingCandidates(string searchString, int minmatch, int maxCount, int targetLang, bool autoTranslateFlag);
        List<ITMCandidate> GetConcordanceCandidates(string searchString, int minmatch, int maxCount, int targetLang);
        List<ITMCandidate> GetTerminologyCandidates(string segment, int targetLang);
        /// <summary>
        /// The translation is stored by its Elnemex ID; the index is resolved internally.
        /// </summary>
        void StoreTranslation(string pslId, string translation, int targetLang);
        void StoreTranslations(string csvFilePath);
        string GetSourceString(int index);
        string GetTranslationString(int index, int lcid);
        string GetPslIDByStringIndex(int index);
    }
}
