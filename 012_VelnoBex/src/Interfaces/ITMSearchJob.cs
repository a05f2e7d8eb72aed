/*
 * A job holding its request and a settable list of providers to search.
 */
using VelnoBex.Data;

namespace VelnoBex.Interfaces
{
    public interface ITMSearchJob : ITMJob
    {
        ITMReqData ReqData { get; }
        ITranslationProviders Providers { get; set; }
    }
}
