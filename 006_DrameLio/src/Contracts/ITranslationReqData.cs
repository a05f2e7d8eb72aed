/*
 * Adds a minimum match, a maximum result count and the host's async cookie to a search request.
 */
namespace DrameLio.Contracts
{
    public interface ITranslationReqData : ITMSearchReqData
    {
        int MinimumMatch { get; set; }
        int MaximumCount { get; set; }
        int Cookie { get; set; }
    }
}
