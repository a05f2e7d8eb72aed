/*
 * A candidate pair: source and target strings, match rate and field values.
 */
using Garletor.LanguagePlatform.TranslationMemory;

namespace DrameLio.Contracts
{
    public interface ITMCandidate
    {
        string SourceString { get; set; }
        string TargetString { get; set; }
        int MatchRate { get; set; }
        FieldValues FieldValues { get; set; }
    }
}
