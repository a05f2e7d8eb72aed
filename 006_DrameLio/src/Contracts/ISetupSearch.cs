/*
 * Search limits: separate minimum match and maximum hits for translation and for concordance, a
 * fuzzy-match switch, and a PESearchMode.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupSearch : IBaseSetup, ICloneable
    {
        int TranslationMinimumMatch { get; set; }
        int TranslationMaximumHits { get; set; }
        bool SearchFuzzyMatches { get; set; }
        int ConcordanceMinimumMatch { get; set; }
        int ConcordanceMaximumHits { get; set; }
        PESearchMode SearchMode { get; set; }
    }
}
