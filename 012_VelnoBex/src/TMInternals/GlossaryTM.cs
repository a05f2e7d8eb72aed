/*
 * Serves one glossary connection to the translation callers from two sources. The first is the
 * glossary index, opened lazily as a GlossaryTranslationMemory at the connection's TMPath. The
 * second is a GlossaryStorage of pairs added later through StoreTranslation. Every query opens the
 * index first and returns quietly if that fails; auto and interactive translation then also search
 * the pair storage. The index state lives on the connection, written through the SetTMState event
 * wired to SetConnectionState. The pair storage tracks its own state in m_StorageState.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Pass.AddIn.Core;
using PGlossaryTM;
using TMFramework;
using TMFramework.Contracts;
using VelnoBex.Data;
using VelnoBex.Interfaces;
using VelnoBex.TMEvents;

namespace VelnoBex.TMInternals
{
    public class GlossaryTM : BaseTM
    {
        /// <summary>
        /// Every result and log line goes to this callback, so the constructor must get a non-null
        /// one.
        /// </summary>
        private ITranslationsCallback m_TransCallback = null;
        private GlossaryStorage m_GlossaryStorage = null;

        /// <summary>
        /// Tracks the pair storage only. Error sticks until CloseTM sets it back to Closed.
        /// </summary>
        private TMState m_StorageState = TMState.Closed;
        private string m_TMOriginText = null;

        /// <summary>
        /// Static, so opening the index or storage of one glossary waits for any other GlossaryTM
        /// doing the same.
        /// </summary>
        private static readonly Object m_Lock = new Object();



        public GlossaryTM(ITMConnection connection, ITranslationsCallback callback)
        {
            m_Connection = connection;
            m_TransCallback = callback;

            m_GlossaryStorage = new GlossaryStorage();

            // Wired before any open, so the SetTMState raises below have a handler that updates
            // m_Connection.State.
            this.SetTMState += new SetTMStateHandler(SetConnectionState);
        }

        public event SetTMStateHandler SetTMState;
        /// <summary>
        /// Copies the event's state onto the connection. Each raise in this class passes
        /// TMStateEventArgs.
        /// </summary>
        private void SetConnectionState(Object sender, EventArgs args)
        {
            if (m_Connection != null)
            {
                TMStateEventArgs stateArgs = args as TMStateEventArgs;
                m_Connection.State = stateArgs.State;                
            }
        }

        /// <summary>
        /// Matches by exact, case-sensitive FilePath equality, and only among common and project
        /// glossary providers.
        /// </summary>
        public override Boolean IsProviderExist(ITranslationProviders providers)
        {
            for (Int32 i = 0; i < providers.GetCount(); i++)
            {
                ITranslationProvider provider = providers.GetTranslationProvider(i);
                if (provider.Type == ProviderType.CommonGlossary ||
                    provider.Type == ProviderType.ProjectGlossary)
                {
                    if (provider.FilePath == m_Connection.FilePath)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Built once, on the first successful open. Common and project contexts show the name and
        /// folder, e.g. "Glossary: terms.txt (C:\g)", and GlossaryContext_TMCorp shows only the
        /// name. Any other context leaves the text null, and null is then passed as the origin.
        /// </summary>
        private void CreateTMOriginText()
        {
            if (m_TMOriginText == null)
            {
                String glossaryName = Path.GetFileName(m_Connection.Name);
                String glossaryPath = Path.GetDirectoryName(m_Connection.Name);

                if (m_Connection.GlossaryContext == GlossaryContext.GlossaryContextCommon ||
                    m_Connection.GlossaryContext == GlossaryContext.GlossaryContextProject)
                    m_TMOriginText = "Glossary: " + glossaryName + " (" + glossaryPath + ")";
                else
                    if (m_Connection.GlossaryContext == GlossaryContext.GlossaryContext_TMCorp)
                        m_TMOriginText = "Glossary: " + glossaryName;
            }
        }

        /// <summary>
        /// Sends the same message to the callback log and, with the exception, to WriteErrorLog.
        /// </summary>
        private void LogErrorMessage(String source, String searchString, Exception ex)
        {
            String excpMsg = "{0} => Text : {1} => File : {2}";
            String fileName = Path.GetFileName(m_Connection.Name);

            String logMsg = String.Format(
                excpMsg,
                source,
                searchString,
                fileName
                );

            m_TransCallback.WriteLog(logMsg, ATLogType.Error);
            WriteErrorLog(logMsg, ex);
        }

        /// <summary>
        /// Resetting m_StorageState to Closed lets the next request try the storage again, even
        /// after an Error.
        /// </summary>
        public override void CloseTM()
        {
            m_GlossaryStorage.CloseGlossaryStorage();
            m_StorageState = TMState.Closed;

            base.CloseTM();
        }
        /// <summary>
        /// Error on the connection blocks every later open until something changes
        /// m_Connection.State. Other states, such as NoIndex or Closed, lead to an open attempt.
        /// </summary>
        private Boolean OpenTM()
        {
            Boolean retValue = true;
            if (m_Connection.State == TMState.Opened)
                return retValue;
            if (m_Connection.State == TMState.Error)
                return false;

            lock (m_Lock)
            {
                try
                {
                    m_TransMem = TranslationMemory.OpenTM<GlossaryTranslationMemory>(m_Connection.TMPath);
                    SetTMState(this, new TMStateEventArgs(TMState.Opened));

                    CreateTMOriginText();
                }
                catch (Exception ex)
                {
                    // Marks the connection Error and clears m_TransMem, so later queries stop at
                    // the OpenTM check.
                    m_TransCallback.WriteLog(ex.Message, ATLogType.FatalError);
                    SetTMState(this, new TMStateEventArgs(TMState.Error));

                    m_TransMem = null;
                    retValue = false;
                }                
            }

            return retValue;
        }
        /// <summary>
        /// Keeps its state in m_StorageState rather than on the connection, so a broken pair
        /// storage does not block index lookups.
        /// </summary>
        private Boolean OpenGlossaryStorage()
        {
            Boolean retValue = true;
            if (m_StorageState == TMState.Opened)
                return retValue;
            if (m_StorageState == TMState.Error)
                return false;

            lock (m_Lock)
            {
                try
                {
                    if (m_GlossaryStorage.OpenGlossaryStorage(m_Connection.TMPath))                    
                        m_StorageState = TMState.Opened;                    
                    else
                        retValue = false;
                    // Returns false when OpenGlossaryStorage reported false, leaving the state
                    // unchanged so the next call tries again.
                    return retValue;
                }
                catch (Exception)
                {
                    retValue = false;
                    m_StorageState = TMState.Error;
                }
            }

            return retValue;
        }

        /// <summary>
        /// The index is asked with true as the last argument, where Translate passes false. A
        /// nonzero AddTranslation result or a false Continue returns from the whole method, so the
        /// pair storage is not searched either.
        /// </summary>
        public override void AutoTranslate(ITranslationReqData reqData, CPAITranslations trans)
        {
            if (!OpenTM())
                return;

            // Computed outside the try, so an exception from it is not caught here.
            Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(reqData.TrgLang);

            try
            {                
                List<ITMCandidate> candidates = m_TransMem.GetMatchingCandidates(
                    reqData.SrcStr, 
                    reqData.MinMatch, 
                    reqData.MaxCount,
                    glossariTargetLanguage, 
                    true
                    );

                if (candidates != null)
                {
                    foreach (ITMCandidate candidate in candidates)
                    {
                        if (!String.IsNullOrEmpty(candidate.TrgString))
                        {
                            UInt32 retVal = trans.AddTranslation(
                                candidate.TrgString, candidate.SrcString,
                                candidate.MatchRate, m_TMOriginText
                            );

                            if (retVal != 0 || !trans.Continue())
                                return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An index failure marks the connection Error, so later requests skip this
                // glossary, but this request still goes on to the pair storage.
                SetTMState(this, new TMStateEventArgs(TMState.Error));
                LogErrorMessage("GlossaryTM.AutoTranslate", reqData.SrcStr, ex);
            }

            // The storage of stored pairs is consulted whenever it exists (opens).
            try
            {
                if (OpenGlossaryStorage() && m_StorageState == TMState.Opened)
                {
                    // Exact matches found by hash of the normalized source string, each reported
                    // at rate 100.
                    List<ITMCandidate> candidates = m_GlossaryStorage.GetAutoTransCandidates(
                        reqData.SrcStr,
                        reqData.MaxCount,                        
                        m_Connection.SourceLanguage.LCID,
                        glossariTargetLanguage
                        );

                    if (candidates.Count == 0)
                        return;

                    foreach (ITMCandidate candidate in candidates)
                    {
                        UInt32 retVal = trans.AddTranslation(
                            candidate.TrgString, candidate.SrcString,
                            candidate.MatchRate, m_TMOriginText
                            );

                        if (retVal != 0 || !trans.Continue())
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A storage failure marks only the storage as Error; the index stays usable.
                m_StorageState = TMState.Error;
                LogErrorMessage("GlossaryTM.AutoTranslate", reqData.SrcStr, ex);
            }
        }
        /// <summary>
        /// Reports every position FindAll returns for each cleaned source term in the request text,
        /// using the cleaned term's length, so a term that occurs twice is reported twice. Errors
        /// are only logged and do not change the connection state.
        /// </summary>
        public override void GetSyncTerminology(ITerminologyReqData reqData, CPAITranslations trans)
        {
            if (!OpenTM())
                return;

            try
            {
                Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(reqData.TrgLang);

                List<ITMCandidate> candidates = m_TransMem.GetTerminologyCandidates(reqData.SrcStr, glossariTargetLanguage);
                if (candidates == null)
                    return;

                foreach (ITMCandidate candidate in candidates)
                {
                    String srcTerm = CleanTermString(candidate.SrcString);
                    int[] termStart = FindAll(srcTerm, reqData.SrcStr, 0);

                    for (int i = 0; i < termStart.GetLength(0); i++)
                        trans.AddTerminology(
                            termStart[i], 
                            srcTerm.Length, 
                            srcTerm, 
                            candidate.TrgString, 
                            m_TMOriginText, ""
                            );
                }	
            }
            catch (Exception ex)
            {
                WriteErrorLog("GlossaryTM.GetTerminology", ex);
            }
        }

        /// <summary>
        /// Same two-stage lookup as AutoTranslate, with three differences. Results go to the
        /// callback with the request cookie, and no count or continue check stops the loop. The
        /// storage stage also scores pairs fuzzily against MinMatch instead of by hash.
        /// </summary>
        public override void Translate(ITranslationReqData reqData)
        {
            if (!OpenTM())
                return;

            Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(reqData.TrgLang);

            try
            {
                List<ITMCandidate> candidates = m_TransMem.GetMatchingCandidates(
                    reqData.SrcStr, 
                    reqData.MinMatch, 
                    reqData.MaxCount,
                    glossariTargetLanguage, 
                    false
                    );

                if (candidates != null)
                {
                    foreach (ITMCandidate candidate in candidates)
                    {
                        if (!String.IsNullOrEmpty(candidate.TrgString))
                        {
                            m_TransCallback.SendTranslation(reqData.Cookie,
                                candidate.TrgString, candidate.SrcString,
                                candidate.MatchRate, m_TMOriginText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SetTMState(this, new TMStateEventArgs(TMState.Error));
                LogErrorMessage("GlossaryTM.Translate", reqData.SrcStr, ex);
            }

            try
            {
                if (OpenGlossaryStorage() && m_StorageState == TMState.Opened)
                {
                    List<ITMCandidate> candidates = m_GlossaryStorage.GetMatchingCandidates(
                        reqData.SrcStr,
                        reqData.MinMatch,
                        reqData.MaxCount,
                        m_Connection.SourceLanguage.LCID,
                        glossariTargetLanguage
                        );

                    if (candidates.Count == 0)
                        return;

                    foreach (ITMCandidate candidate in candidates)
                    {
                        m_TransCallback.SendTranslation(reqData.Cookie, 
                            candidate.TrgString, candidate.SrcString, 
                            candidate.MatchRate, m_TMOriginText
                            );
                    }
                }
            }
            catch (Exception ex)
            {                                
                m_StorageState = TMState.Error;
                LogErrorMessage("GlossaryTM.Translate", reqData.SrcStr, ex);
            }
        }
        /// <summary>
        /// Only the index is searched; stored pairs are not part of concordance results.
        /// </summary>
        public override void GetConcordances(ITranslationReqData reqData)
        {
            if (!OpenTM())
                return;

            try
            {
                Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(reqData.TrgLang);

                List<ITMCandidate> candidates = m_TransMem.GetConcordanceCandidates(
                    reqData.SrcStr, 
                    reqData.MinMatch, 
                    reqData.MaxCount,
                    glossariTargetLanguage
                    );

                if (candidates == null)
                    return;

                foreach (ITMCandidate candidate in candidates)
                {
                    if (!String.IsNullOrEmpty(candidate.TrgString))
                    {
                        m_TransCallback.SendTranslation(reqData.Cookie,
                            candidate.TrgString, candidate.SrcString,
                            candidate.MatchRate, m_TMOriginText
                            );
                    }
                }
            }
            catch (Exception ex)
            {
                SetTMState(this, new TMStateEventArgs(TMState.Error));
                LogErrorMessage("GlossaryTM.GetConcordances", reqData.SrcStr, ex);
            }
        }

        /// <summary>
        /// Unlike GetSyncTerminology, terms are matched approximately. Each candidate's cleaned
        /// source and translation go into one CTerminologyLookup, which keeps the longest
        /// non-overlapping hits rated above MinMatch. The positions sent back refer to the original
        /// request text.
        /// </summary>
        public override void GetTerminology(ITerminologyReqData reqData)
        {
            if (!OpenTM())
                return;

            try
            {
                Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(reqData.TrgLang);
                List<ITMCandidate> candidates = m_TransMem.GetTerminologyCandidates(reqData.SrcStr, glossariTargetLanguage);

                if (candidates == null)
                    return;

                CTerminologyLookup terminologyLookup = new CTerminologyLookup(reqData.SrcStr);

                foreach (ITMCandidate candidate in candidates)
                {
                    terminologyLookup.CollectMatches(
                        CleanTermString(candidate.SrcString),
                        CleanTermString(candidate.TrgString),
                        reqData.MinMatch
                        );
                }

                // GetMatch rewrites a match to original positions in place, so each index is read
                // exactly once in this loop.
                for (int i = 0; i < terminologyLookup.GetMatchCount(); i++)
                {
                    CTermMatch termMatch = terminologyLookup.GetMatch(i);

                    m_TransCallback.SendTerminology(
                        (int)reqData.Cookie,
                        termMatch._TermStart,
                        termMatch._TermLength,
                        termMatch._Source,
                        termMatch._Translation,
                        m_TMOriginText
                    );
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog("GlossaryTM.GetTerminology", ex);
            }                
        }
        /// <summary>
        /// Returns true at once when the storage is already open. On an exception it marks the
        /// storage Error and returns false.
        /// </summary>
        private Boolean InitGlossaryStorage()
        {
            Boolean retValue = true;
            if (m_StorageState == TMState.Opened)
                return retValue;
            if (m_StorageState == TMState.Error)
                return false;

            lock (m_Lock)
            {
                try
                {
                    if (m_GlossaryStorage.InitGlossaryStorage(
						m_Connection.TMPath,
						m_Connection.SourceLanguage,
						m_Connection.TargetLanguages))
                        return retValue;
                }
                catch (Exception)
                {                    
                    retValue = false;
                    m_StorageState = TMState.Error;
                }
            }

            return retValue;
        }
        /// <summary>
        /// Init creates the database if it is missing, and Open then loads the hash list and
        /// connection. Both must succeed before the pair is stored under the connection's source
        /// LCID and the mapped target language.
        /// </summary>
        public override void StoreTranslation(ITranslationStoreData storeData)
        {
            if (!InitGlossaryStorage())
                return;

            if (!OpenGlossaryStorage())
                return;

            try
            {
                Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(storeData.TrgLang);

                m_GlossaryStorage.StoreTranslation(
                    storeData.SrcStr,
                    storeData.TrgStr,
                    m_Connection.SourceLanguage.LCID,
                    glossariTargetLanguage
                    );
            }
            catch (Exception ex)
            {
                // Marks the storage, not the connection, as Error, so lookups through the opened
                // memory keep working.
                m_StorageState = TMState.Error;
                LogErrorMessage("GlossaryTM.StoreTranslation", storeData.SrcStr, ex);
            }
        }

        /// <summary>
        /// For each candidate whose cleaned source term appears in the source text, the cleaned
        /// target term must appear in the translation. If it does not, a message naming the
        /// uncleaned translation is added. Candidates whose term is absent from the source add
        /// nothing.
        /// </summary>
        public void CheckTerminology(ITerminologyCheckData checkData)
        {
            if (!OpenTM())
                return;

            try
            {
                Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(checkData.TrgLang);

                List<ITMCandidate> candidates = m_TransMem.GetTerminologyCandidates(
                    checkData.SrcStr, glossariTargetLanguage);

                if (candidates == null)
                    return;

                foreach (ITMCandidate candidate in candidates)
                {
                    String srcTerm = CleanTermString(candidate.SrcString);
                    int[] termSrcStart = FindAll(srcTerm, checkData.SrcStr, 0);

                    if (termSrcStart.GetLength(0) > 0)
                    {
                        String trgTerm = CleanTermString(candidate.TrgString);                            
                        int[] termTrgStart = FindAll(trgTerm, checkData.TrgStr, 0);                                
                        if (termTrgStart.GetLength(0) == 0)
                        {
                            checkData.ErrMsgList.Add(
                                String.Format("Missing term {0} in translation",    
                                candidate.TrgString));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SetTMState(this, new TMStateEventArgs(TMState.Error));
                LogErrorMessage("GlossaryTM.CheckTerminology", checkData.SrcStr, ex);
            }
        }

        /// <summary>
        /// Uses the candidates' raw strings, not cleaned ones, and checks one side per call: the
        /// source when CheckTarget is false, the translation when it is true. Each candidate found
        /// adds one message, however often it occurs.
        /// </summary>
        public void CheckBlockWord(ITerminologyCheckData checkData)
        {
            if (!OpenTM())
                return;

            try
            {
                Int32 glossariTargetLanguage = GetGlossaryTargetLanguage(checkData.TrgLang);

                List<ITMCandidate> candidates = m_TransMem.GetTerminologyCandidates(
                    checkData.SrcStr, glossariTargetLanguage);
                if (candidates == null)
                    return;

                foreach (ITMCandidate candidate in candidates)
                {
                    if (!checkData.CheckTarget)
                    {
                        int[] termSrcStart = FindAll(candidate.SrcString, checkData.SrcStr, 0);

                        if (termSrcStart.GetLength(0) > 0)
                            checkData.ErrMsgList.Add(
                                String.Format("Blocked word {0} in Source String", candidate.SrcString));
                    }
                    else
                    {
                        int[] termTrgStart = FindAll(candidate.TrgString, checkData.TrgStr, 0);

                        if (termTrgStart.GetLength(0) > 0)
                            checkData.ErrMsgList.Add(
                                String.Format("Blocked word {0} in target String", candidate.TrgString));
                    }
                }
            }
            catch (Exception ex)
            {
                SetTMState(this, new TMStateEventArgs(TMState.Error));
                LogErrorMessage("GlossaryTM.CheckBlockWord", checkData.SrcStr, ex);
            }
        }
    }
}
