/*
 * Adds source text, target text and a match rate to a candidate's string index.
 */
namespace TMFramework.Contracts
{
    public interface ITMCandidate : ICandidate
    {
        string SrcString {get;set;}
        string TrgString {get;set;}
        int MatchRate { get; set; }
    }
}
