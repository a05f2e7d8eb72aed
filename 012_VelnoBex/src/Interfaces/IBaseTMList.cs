/*
 * The four requests for a group of memories: the searches also receive the providers to consult,
 * and AutoTranslate takes a key and returns an int.
 */
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace VelnoBex.Interfaces
{
    public interface IBaseTMList
    {
        int AutoTranslate(string key, ITranslationReqData reqData, CPAITranslations trans);
        void Translate(ITranslationReqData reqData, ITranslationProviders providers);
        void GetConcordances(ITranslationReqData reqData, ITranslationProviders providers);
        void GetTerminology(ITerminologyReqData reqData, ITranslationProviders providers);
    }
}
