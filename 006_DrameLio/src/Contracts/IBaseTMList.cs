/*
 * The same operations over a list of memories, taking only request data; AutoTranslate also takes
 * the host's translation object and returns an int.
 */
using Pass.AddIn.Core;

namespace DrameLio.Contracts
{
    public interface IBaseTMList
    {
        int AutoTranslate(ITranslationReqData reqData, CPAITranslations trans);
        void Translate(ITranslationReqData reqData);
        void GetConcordances(ITranslationReqData reqData);

        void StoreTranslation(ITranslationStoreData storeData);
    }
}
