/*
 * Tracks the application's common glossaries as connections and drives a background glossary
 * thread that holds their translation memories. InitGlossaryTMList rebuilds the connection list
 * from the application and hands it to the thread. After that, AddGlossary and RemoveGlossary keep
 * the list and the thread in step, both keyed by glossary path. State queries go to the list,
 * while search, auto-translation and token checks are forwarded to the thread only when at least
 * one connection exists.
 */
using System;
using Pass.AddIn.Core;
using VelnoBex.Interfaces;
using VelnoBex;
using VelnoBex.Data;
using VelnoBex.Threading;

namespace VelnoBex.TranslationManagers
{
    public class CommonGlossaryManager : GlossaryManager
    {
        /// <summary>
        /// Keyed by glossary path; a path appears at most once because every add checks
        /// IsConnectionExists first.
        /// </summary>
        private TMConnectionList m_GlossaryConnectionList;
        /// <summary>
        /// Built with the callback created by the base constructor, so the thread reports through
        /// the same callback that WriteLog uses.
        /// </summary>
        private CommonGlossaryThread m_GlossaryThread;

        public CommonGlossaryManager(CPAIApplicationTools appTools, CPAIAddIn addin)
            : base(appTools, addin)
        {
            //Init glossary list
            m_GlossaryConnectionList = new TMConnectionList();

            //create threads
            m_GlossaryThread = new CommonGlossaryThread(_transCallback);
        }
        
        //Initializations
        private ITMConnection CreateConnectionInfo(CPAIGlossary glossary)
        {
            TMConnection connection = new TMConnection(glossary);
            // Returns null when the language cannot be parsed, and callers then skip that glossary
            // entirely.
            if (!connection.ParseLanguage())
                return null;

            // The index path must be set before SetConnectionState, which reads connection.TMPath
            // to decide the initial state.
            connection.CreateCommonGlossaryIndexPath();
            SetConnectionState(glossary, connection);
           
           return connection;
        }

        private void InitCommonGlossaryList(CPAIApplicationTools appTools)
        {
            //Remove all connections
            m_GlossaryConnectionList.RemoveAllConnections();

            // Glossaries are fetched by index 0, 1, 2 and so on until the first null. The list was
            // cleared just above, so a repeated call rebuilds it rather than extending it.
            int count = 0;
            while (true)
            {
                CPAIGlossary glossary = appTools.GetGlossary(count);
                if (glossary == null) break; else count++;

                // A path that is already registered, for example a glossary listed twice, is added
                // only once.
                if (!m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
                {
                    ITMConnection connection = CreateConnectionInfo(glossary);
                    if (connection!=null)
                    m_GlossaryConnectionList.AddConnection(connection);
                }
            }

        }

        public void InitGlossaryTMList(CPAIApplicationTools appTools)
        {
            InitCommonGlossaryList(appTools);
            // The thread receives the list only after it has been fully rebuilt.
            m_GlossaryThread.InitTranslationMemoryList(m_GlossaryConnectionList);
        }
        
        //Thread Control
        public void StartGlossaryThread()
        {
            m_GlossaryThread.Start();
        }

        public void StopGlossaryThread()
        {
            m_GlossaryThread.Stop();
        }

        //Glossary Control
        public void AddGlossary(CPAIGlossary glossary)
        {
            if (!m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
            {
                ITMConnection connection = CreateConnectionInfo(glossary);
                if (connection != null)
                {
                    m_GlossaryConnectionList.AddConnection(connection);
                    // The connection is registered in both places so that later path lookups and
                    // thread requests agree.
                    m_GlossaryThread.AddTranslationMemory(connection);
                }
            }
        }

        public void RemoveGlossary(CPAIGlossary glossary)
        {
            if (m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
            {
                // The thread drops its memory before the list forgets the path, while the path
                // still counts as known.
                m_GlossaryThread.RemoveTranslationMemory(glossary.Path);
                m_GlossaryConnectionList.RemoveConnection(glossary.Path);
            }
        }

        public void CloseGlossaryIndex(CPAIGlossary glossary)
        {
            // Only the thread's memory is closed; the connection stays in the list.
            if (m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
                m_GlossaryThread.CloseTranslationMemory(glossary.Path);
        }

        //Glossary State
        public void GetGlossaryIndexState(CPAIGlossary glossary)
        {
            if (m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
                m_GlossaryConnectionList.GetIndexState(glossary);
        }

        public void SetGlossaryIndexState(CPAIGlossary glossary, TMState state)
        {
            if (m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
                m_GlossaryConnectionList.SetIndexState(glossary.Path, state);
        }

        public void SetGlossaryIndexState(ITMConnection connection)
        {
            if (m_GlossaryConnectionList.IsConnectionExists(connection.FilePath))
            {
                m_GlossaryConnectionList.SetIndexState(connection);
                // An error state also writes the connection's LastError to the log through the
                // shared callback.
                if (connection.State == TMState.Error)
                    WriteLog(connection.LastError, ATLogType.LOGTYPE_ERROR);
            }
        }

        public void GetGlossaryIndexValidity(CPAIGlossary glossary)
        {
            // Validity is checked at the index path derived from the glossary path, so this works
            // even for glossaries without a registered connection.
            string path = TMConnection.GetGlossaryIndexPathAtGlossary(glossary.Path);
            GetIndexValidity(path, glossary);
        }

        //Glossary Indexing
        public void CreateGlossaryIndex(CPAIGlossary glossary)
        {
            if (m_GlossaryConnectionList.IsConnectionExists(glossary.Path))
            {
                var connection = m_GlossaryConnectionList.GetConnection(glossary.Path);
                // Looks up the stored connection, so indexing runs with its paths and settings;
                // unknown paths are ignored.
                CreateGlossaryIndex(connection);
            }
        }

        //glossary Autotranslation
        public int RequestAutoTranslation(String glossaryPath, ITranslationReqData reqData, CPAITranslations trans)
        {
            int result = 0;
            // With no connections the thread is not called and 0 is returned.
            if (m_GlossaryConnectionList.GetCount() > 0)
                result = m_GlossaryThread.RequestAutoTranslation(glossaryPath, reqData, trans);
             
            return result;
        }

        //Glossary synchronous terminology search
        public void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            if (m_GlossaryConnectionList.GetCount() > 0)
                m_GlossaryThread.GetSyncTerminology(tmJob, trans);
        }
        
        public void SetCommonGlossarySearchJob(ITMSearchJob tmJob)
        {
            if (m_GlossaryConnectionList.GetCount() > 0)
                m_GlossaryThread.SetTMSearchJob(tmJob);
        }

        public void CheckToken(ITerminologyCheckData checkData)
        {
            if (m_GlossaryConnectionList.GetCount() > 0)
                m_GlossaryThread.CheckToken(checkData);
        }
    }
}
