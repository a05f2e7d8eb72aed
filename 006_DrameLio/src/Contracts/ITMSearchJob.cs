/*
 * A queued job: its request data, its search type, and Failed taking a message.
 */
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ITMSearchJob
    {
        ITMSearchReqData RequiredData { get; }
        PESearchType Type { get; }
        void Failed(string message);
    }
}
