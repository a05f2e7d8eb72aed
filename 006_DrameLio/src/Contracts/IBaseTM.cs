/*
 * Operations offered by one translation memory: automated translation that reports through a
 * callback, translation and concordance searches driven by search settings, and storing a
 * translation with import settings.
 */
using DrameLio.TMInternals;

namespace DrameLio.Contracts
{
    public interface IBaseTM
    {
        void AutoTranslate(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler, ITranslationReqData requiredData, IAutoTranslationCallback transCallback);
        bool Translate(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler, ITranslationReqData requiredData);
        bool GetConcordances(TMSearchSettings searchSettings, ITranslationReqData requiredData);
        void StoreTranslation(TMImportSettings importSettings, ITranslationStoreData requiredData);
    }
}
