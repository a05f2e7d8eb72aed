/*
 * The four request types a single memory answers; only AutoTranslate also receives the host's
 * CPAITranslations object.
 */
using Pass.AddIn.Core;

using VelnoBex.Data;

namespace VelnoBex.Interfaces
{
    public interface IBaseTM
    {
        void AutoTranslate(ITranslationReqData reqData, CPAITranslations trans);
        void Translate(ITranslationReqData reqData);
        void GetConcordances(ITranslationReqData reqData);
        void GetTerminology(ITerminologyReqData reqData);
    }
}
