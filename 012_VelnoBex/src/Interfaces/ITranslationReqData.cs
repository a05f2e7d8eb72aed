/*
 * Fuzzy-match or concordance request: minimum match, result cap and the host's int cookie.
 */
namespace VelnoBex.Interfaces
{
    public interface ITranslationReqData : ITMReqData
    {
        int MinMatch { get; set; }
        int MaxCount { get; set; }
        int Cookie { get; set; }
    }
}
