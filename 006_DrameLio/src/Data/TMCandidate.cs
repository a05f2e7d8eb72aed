using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using DrameLio.Contracts;
using DrameLio.Tools;

namespace DrameLio.Data
{
    /// <summary>
    ///     This is a custom class that will work in parse with the TM Candidate.
    /// </summary>
    public class TMCandidate : ITMCandidate
    {
        /// <summary>
        ///     TMCandidate::SourceString
        /// </summary>
        public string SourceString { get; set; }

        /// <summary>
        ///     TMCandidate::TargetString
        /// </summary>
        public string TargetString { get; set; }

        /// <summary>
        ///     TMCandidate::MatchRate
        /// </summary>
        public int MatchRate { get; set; }

        /// <summary>
        ///     TMCandidate::FieldValues
        /// </summary>
        public Garletor.LanguagePlatform.TranslationMemory.FieldValues FieldValues { get; set; }
    }
}
