/*
 * Adds target text, a user name and an ordered list of name/value custom properties to a request
 * for storing.
 */
using System.Collections.Generic;

namespace DrameLio.Contracts
{
    public interface ITranslationStoreData : ITMSearchReqData
    {
        string TargetString { get; set; }
        string UserName { get; set; }
        List<KeyValuePair<string, string>> CustomProperties { get; set; }
    }
}
