/*
 * Holds project translation memories keyed by project ID and sends each request on to them.
 * AddTranslationMemory wraps a connection in a ProjectTM that shares the list's callback. The
 * search methods then visit every stored memory but act only on those that report themselves valid
 * and match the given providers. AutoTranslate instead targets a single memory by its key.
 */
using System;
using Pass.AddIn.Core;
using VelnoBex.Data;
using VelnoBex.Tools;
using VelnoBex.Interfaces;

namespace VelnoBex.TMInternals
{
    public class ProjectTMList : BaseTMList
    {
        public ProjectTMList(ITranslationsCallback callback)
        {
            // The callback and the dictionary are base-class fields, and every ProjectTM added
            // later receives this same callback.
            m_TransCallback = callback;
            m_TMList = new SyncDictionary<string, BaseTM>();          
        }

        //Override Methods
        public override void AddTranslationMemory(ITMConnection connection)
        {
            ProjectTM projectTM = new ProjectTM(connection, m_TransCallback);
            string projectID = Convert.ToString(connection.ProjectId);
            // The key is the connection's project ID as text; when a memory for that ID already
            // exists, the new ProjectTM is dropped and the first one stays.
            if (!m_TMList.ContainsKey(projectID))
                m_TMList.Add(projectID, projectTM);
        }

        public override int AutoTranslate(string key, ITranslationReqData reqData, CPAITranslations trans)
        {
            // An unknown key is not an error: the method falls through and returns 0.
            if (m_TMList.ContainsKey(key))
            {
                ProjectTM projectTM = GetTranslationMemory(key) as ProjectTM;

                // An unindexed memory stops here with a fixed negative code, while an indexed but
                // invalid one is skipped silently and still yields 0.
                if (!projectTM.IsIndexedTM()) return -2147221224;

                if (projectTM.IsValidTM()) projectTM.AutoTranslate(reqData, trans);
            }

            return 0;
        }

        public override void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            foreach (ProjectTM projectTM in m_TMList.Values)
            {
                if (projectTM.IsValidTM())
                {
                    // For each memory that passes the validity check, providers and request data
                    // are cast to the concrete types that the ProjectTM calls take.
                    var providers = tmJob.Providers as TranslationProviders;

                    if (projectTM.IsProviderExist(providers))
                    {
                        var reqData = tmJob.ReqData as TerminologyReqData;
                        projectTM.GetSyncTerminology(reqData, trans);
                    }
                }
            }
        }

        public override void Translate(ITranslationReqData reqData, ITranslationProviders providers)
        {
            foreach (ProjectTM projectTM in m_TMList.Values)
            {
                if (projectTM.IsValidTM() && projectTM.IsProviderExist(providers))
                    projectTM.Translate(reqData);
            }
        }

        public override void GetConcordances(ITranslationReqData reqData, ITranslationProviders providers)
        {
            foreach (ProjectTM projectTM in m_TMList.Values)
            {
                if (projectTM.IsValidTM() && projectTM.IsProviderExist(providers))
                    projectTM.GetConcordances(reqData);
            }
        }

        public override void GetTerminology(ITerminologyReqData reqData, ITranslationProviders providers)
        {
            foreach (ProjectTM projectTM in m_TMList.Values)
            {
                if (projectTM.IsValidTM() && projectTM.IsProviderExist(providers))
                    projectTM.GetTerminology(reqData);
            }
        }
    }
}
