/*
 * Keeps the glossary memories in a dictionary keyed by each connection's FilePath and fans
 * requests out to them. The search calls (Translate, GetConcordances, GetTerminology,
 * GetSyncTerminology) visit every glossary. They run only on those that are active, valid, offered
 * by the requested providers, meant for that purpose and matching the language pair. AutoTranslate
 * and StoreTranslation instead address one glossary by key and skip keys they do not know.
 */
using VelnoBex.Interfaces;
using Pass.AddIn.Core;
using VelnoBex.Data;

namespace VelnoBex.TMInternals
{
    public class GlossaryTMList : BaseTMList
    {
        public GlossaryTMList(ITranslationsCallback callback)
        {
            m_TransCallback = callback;
            // The callback is handed to every GlossaryTM created here.
            m_TMList = new VelnoBex.Tools.SyncDictionary<string, VelnoBex.TMInternals.BaseTM>();
        }

        public override void InitTranslationMemoryList(ITMConnectionList connList)
        {
            GlossaryTM tm;
            foreach (ITMConnection con in connList)
            {
                tm = new GlossaryTM(con, m_TransCallback);
                // Each FilePath becomes the key that AutoTranslate and StoreTranslation later look
                // up. Unlike AddTranslationMemory, there is no duplicate check here.
                m_TMList.Add(con.FilePath, tm);

            }
        }

        public override void AddTranslationMemory(ITMConnection connection)
        {
            // A GlossaryTM is built even when the key already exists and is then dropped, so the
            // first memory added for a path stays.
            GlossaryTM tm = new GlossaryTM(connection, m_TransCallback);
            if (!m_TMList.ContainsKey(connection.FilePath))
                m_TMList.Add(connection.FilePath, tm);
        }

        public override int AutoTranslate(string key, ITranslationReqData reqData, CPAITranslations trans)
        {
            // An unknown key returns PA_OK with nothing added to trans.
            if (m_TMList.ContainsKey(key))
            {
                GlossaryTM tm = GetTranslationMemory(key) as GlossaryTM;
                // Only a glossary that is not indexed gives a fixed error code. The later gates
                // return PA_OK silently, and no provider filter applies on this path.
                if (!tm.IsIndexedTM()) return -2147221224;
                if (!tm.IsActiveTM()) return ErrorCodes.PA_OK;
                if (!tm.IsValidTM()) return ErrorCodes.PA_OK;
                if (!tm.ForTranslation() || !tm.IsLanguageMatch(reqData.SrcLang, reqData.TrgLang)) return ErrorCodes.PA_OK;
                tm.AutoTranslate(reqData, trans);
            }
            return ErrorCodes.PA_OK;
        }

        public override void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            ITranslationProviders providers;
            ITerminologyReqData reqData;
            // The foreach casts each value to GlossaryTM, so the dictionary must hold only
            // glossaries.
            foreach (GlossaryTM tm in m_TMList.Values)
            {
                if (tm.IsActiveTM() && tm.IsValidTM() && tm.ForTerminology() && tm.IsLanguageMatch(tmJob.ReqData.SrcLang, tmJob.ReqData.TrgLang))
                {
                    // Providers and request data are converted with as, so objects of other types
                    // arrive as null.
                    providers = tmJob.Providers as TranslationProviders;
                    if (tm.IsProviderExist(providers))
                    {
                        reqData = tmJob.ReqData as TerminologyReqData;
                        tm.GetSyncTerminology(reqData, trans);
                    }
                }
            }
        }

        public override void Translate(ITranslationReqData reqData, ITranslationProviders providers)
        {
            foreach (GlossaryTM tm in m_TMList.Values)
            {
                // A search job thus collects results from every glossary that passes, each sending
                // its own through its Translate.
                if (tm.IsActiveTM() && tm.IsValidTM() && tm.IsProviderExist(providers) && tm.ForTranslation() && tm.IsLanguageMatch(reqData.SrcLang, reqData.TrgLang))
                {
                    tm.Translate(reqData);
                }
            }
        }

        public override void GetConcordances(ITranslationReqData reqData, ITranslationProviders providers)
        {
            foreach (GlossaryTM tm in m_TMList.Values)
            {
                if (tm.IsActiveTM() && tm.IsValidTM() && tm.IsProviderExist(providers) && tm.ForConcordance() && tm.IsLanguageMatch(reqData.SrcLang, reqData.TrgLang))
                {
                    tm.GetConcordances(reqData);
                }
            }
        }

        public override void GetTerminology(ITerminologyReqData reqData, ITranslationProviders providers)
        {
            foreach (GlossaryTM tm in m_TMList.Values)
            {
                if (tm.IsActiveTM() && tm.IsValidTM() && tm.IsProviderExist(providers) && tm.ForTerminology() && tm.IsLanguageMatch(reqData.SrcLang, reqData.TrgLang))
                {
                    tm.GetTerminology(reqData);
                }
            }
        }

        public override void StoreTranslation(ITranslationStoreData storeData)
        {
            // GloPath selects the glossary, and a store for an unknown path is ignored.
            if (m_TMList.ContainsKey(storeData.GloPath))
            {
                GlossaryTM tm = GetTranslationMemory(storeData.GloPath) as GlossaryTM;
                tm.StoreTranslation(storeData);
            }

        }

        /// <summary>
        /// Runs the terminology check before the blocked-word check on each usable glossary, and
        /// does so without a provider filter; each check runs when the host asks for it, on the
        /// glossaries used for it.
        /// </summary>
        public override void CheckToken(ITerminologyCheckData checkData)
        {
            foreach (GlossaryTM tm in m_TMList.Values)
            {
                if (tm.IsActiveTM() && tm.IsValidTM())
                {
                    if (checkData.TermCheck && tm.ForTerminology())
                        tm.CheckTerminology(checkData);
                    if (checkData.BlockCheck && tm.ForBlockedWord())
                        tm.CheckBlockWord(checkData);
                }
            }
        }
    }
}
