/*
 * Serves one project translation memory, opening its index lazily on the first request and turning
 * index candidates into results for the host. Each query first calls OpenTM, which opens the index
 * only from the Indexed state and records Opened or Error on the connection. Candidates are mapped
 * to string IDs through GetPslIDByStringIndex. They are then either added to the caller's
 * CPAITranslations or sent back by cookie through the callback. Failures in auto-translation,
 * fuzzy search and concordance raise SetTMState with Error, which marks the connection so OpenTM
 * refuses later requests; terminology failures are only logged.
 */
using System;
using System.Collections.Generic;
using TMFramework;
using TMFramework.Contracts;
using VelnoBex.Data;
using VelnoBex.TMEvents;
using VelnoBex.Interfaces;
using Pass.AddIn.Core;

namespace VelnoBex.TMInternals
{
    public class ProjectTM : BaseTM
    {
        ITranslationsCallback m_TransCallback;
        /// <summary>
        /// Static, so index openings across all ProjectTM instances are serialized.
        /// </summary>
        private static readonly object m_Lock = new object();
        public event SetTMStateHandler SetTMState;
        public ProjectTM(ITMConnection connection, ITranslationsCallback callback)
        {
            m_Connection = connection;
            m_TransCallback = callback;
            // The instance listens to its own event, so invoking SetTMState writes the new state
            // into the connection.
            SetTMState += new SetTMStateHandler(SetConnectionState);
        }

        private void SetConnectionState(object sender, EventArgs args)
        {
            // The connection is null until InitProjectTM supplies one, and in that case the state
            // change is dropped.
            if (m_Connection != null)
            {
                var evtArgs = args as TMStateEventArgs;
                m_Connection.State = evtArgs.State;
            }
        }
        /// <summary>
        /// Lets the owner create the memory without a connection and attach one later.
        /// </summary>
        public void InitProjectTM(ITMConnection connection)
        {
            m_Connection = connection;
        }

        public override bool IsProviderExist(ITranslationProviders providers)
        {
            for (int index = 0; index < providers.GetCount(); ++index)
            {
                ITranslationProvider provider = providers.GetTranslationProvider(index);
                // A provider counts only if it is a project provider with this connection's
                // ProjectId. An empty provider list gives false.
                if (provider.Type == ProviderType.Project && provider.ProjectId == m_Connection.ProjectId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The Opened state returns true at once. Any state other than Indexed, Error included,
        /// returns false, so a memory that failed stays closed until something else changes the
        /// state. On an open failure the message goes to the host log and m_TransMem is cleared.
        /// </summary>
        private bool OpenTM()
        {
            bool result = true;
            if (m_Connection.State == TMState.Opened) return result;
            if (m_Connection.State != TMState.Indexed) return false;
            lock (m_Lock)
            {
                try
                {
                    m_TransMem = TMFramework.TranslationMemory.OpenTMIndex<ProjectTranslationMemory>(m_Connection.TMPath);

                    m_Connection.State = TMState.Opened;

                }
                catch (Exception e)
                {
                    m_TransCallback.WriteLog(e.Message, ATLogType.AT_MSGERROR);
                    m_Connection.State = TMState.Error;
                    m_TransMem = null;
                    result = false;
                }
            }
            return result;
        }

        public override bool IsLanguageMatch(int srcLang, int trgLang)
        {
            // Any language pair is accepted; the target language is instead passed to each
            // candidate query.
            return true;
        }

        public override void AutoTranslate(ITranslationReqData reqData, CPAITranslations trans)
        {
            if (!OpenTM()) return;
            try
            {
                string stringID;
                uint result;
                // Uses the request's MaxCount with true as the last argument, where Translate uses
                // TMConstants.ProjectSearchMaxCount and false.
                List<ITMCandidate> candidates = m_TransMem.GetMatchingCandidates(reqData.SrcStr, reqData.MinMatch, reqData.MaxCount, reqData.TrgLang, true);
                if (candidates == null) return;
                foreach (ITMCandidate candidate in candidates)
                {
                    stringID = m_TransMem.GetPslIDByStringIndex(candidate.StringIndex);
                    result = trans.AddProjectTranslation(m_Connection.ProjectId, stringID, candidate.MatchRate);
                    // Stops at the first add that does not return PA_OK, or when trans.Continue()
                    // returns false.
                    if (result != ErrorCodes.PA_OK || !trans.Continue()) break;
                }
            }
            catch (Exception e)
            {
                WriteErrorLog("ProjectTM.AutoTranslate", e);
                SetTMState.Invoke(this, new TMStateEventArgs(TMState.Error));

            }
        }

        public override void GetSyncTerminology(ITerminologyReqData reqData, CPAITranslations trans)
        {
            if (!OpenTM()) return;
            try
            {
                string stringID, termsource;
                int[] termIndex;
                List<ITMCandidate> candidates = m_TransMem.GetTerminologyCandidates(reqData.SrcStr, reqData.TrgLang);
                if (candidates == null) return;
                foreach (ITMCandidate candidate in candidates)
                {
                    stringID = m_TransMem.GetPslIDByStringIndex(candidate.StringIndex);
                    termsource = CleanTermString(candidate.SrcString);
                    // Each value FindAll returns is used as a start offset, and each yields one
                    // entry with the cleaned term's length and rate 100. For example, two values
                    // give two entries with the same string ID.
                    termIndex = VelnoBex.TMInternals.BaseTM.FindAll(termsource, reqData.SrcStr, 0);
                    for (int tIdx = 0; tIdx < termIndex.GetLength(0); tIdx++)
                    {
                        trans.AddProjectTerminology(m_Connection.ProjectId, stringID, termsource, termIndex[tIdx], termsource.Length, "", 100);
                    }
                }
            }
            catch (Exception e)
            {
                WriteErrorLog("ProjectTM.GetTerminology", e);
            }
        }

        public override void Translate(ITranslationReqData reqData)
        {
            if (!OpenTM()) return;
            try
            {
                string stringID;
                uint result;
                List<ITMCandidate> candidates = m_TransMem.GetMatchingCandidates(reqData.SrcStr, reqData.MinMatch, TMConstants.ProjectSearchMaxCount, reqData.TrgLang, false);
                if (candidates == null) return;
                foreach (ITMCandidate candidate in candidates)
                {
                    stringID = m_TransMem.GetPslIDByStringIndex(candidate.StringIndex);
                    result = m_TransCallback.SendProjectTranslation(reqData.Cookie, m_Connection.ProjectId, stringID, candidate.SrcString, candidate.MatchRate);
                    // Sending stops at the first candidate for which the host does not return
                    // PA_OK.
                    if (result != ErrorCodes.PA_OK) break;
                }
            }
            catch (Exception e)
            {
                WriteErrorLog("ProjectTM.Translate", e);
                SetTMState.Invoke(this, new TMStateEventArgs(TMState.Error));

            }
        }

        public override void GetConcordances(ITranslationReqData reqData)
        {
            if (!OpenTM()) return;
            try
            {
                string stringID;
                List<ITMCandidate> candidates = m_TransMem.GetConcordanceCandidates(reqData.SrcStr, reqData.MinMatch, reqData.MaxCount, reqData.TrgLang);
                if (candidates == null) return;
                foreach (ITMCandidate candidate in candidates)
                {
                    stringID = m_TransMem.GetPslIDByStringIndex(candidate.StringIndex);
                    // Each concordance marks the whole candidate source, from 0 to its length.
                    m_TransCallback.SendProjectConcordance(reqData.Cookie, m_Connection.ProjectId, stringID, candidate.SrcString, 0, candidate.SrcString.Length, candidate.MatchRate);
                }
            }
            catch (Exception e)
            {
                WriteErrorLog("ProjectTM.GetConcordances", e);
                SetTMState.Invoke(this, new TMStateEventArgs(TMState.Error));

            }
        }

        public override void GetTerminology(ITerminologyReqData reqData)
        {
            if (!OpenTM()) return;
            try
            {
                string stringID;
                CTermMatch cTermMatch;
                // The lookup is built on the request's source and gathers matches over all
                // candidates, filtered by MinMatch, before any is sent.
                CTerminologyLookup cTerminologyLookup = new CTerminologyLookup(reqData.SrcStr);
                List<ITMCandidate> candidates = m_TransMem.GetTerminologyCandidates(reqData.SrcStr, reqData.TrgLang);
                if (candidates == null) return;
                foreach (ITMCandidate candidate in candidates)
                {
                    stringID = m_TransMem.GetPslIDByStringIndex(candidate.StringIndex);
                    cTerminologyLookup.CollectMatches(CleanTermString(candidate.SrcString), stringID,  reqData.MinMatch);

                }
                for (int i = 0; i < cTerminologyLookup.GetMatchCount(); i++)
                {
                    cTermMatch = cTerminologyLookup.GetMatch(i);
                    // The cookie is cast to int for this callback, while the other Send calls take
                    // it unchanged.
                    m_TransCallback.SendProjectTerminology((int)reqData.Cookie, m_Connection.ProjectId, cTermMatch._Translation, cTermMatch._Source, cTermMatch._TermStart, cTermMatch._TermLength, "");
                }
            }
            catch (Exception e)
            {
                WriteErrorLog("ProjectTM.GetTerminology", e);
            }
        }
    }
}
