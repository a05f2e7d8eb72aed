/*
 * Keeps the glossary connections of one project in two lists, one for project-context glossaries
 * and one for non-project ones, and gives each list its own worker thread. Opening a project
 * builds a connection for every glossary the project reports, adds each path not yet listed, then
 * starts every stopped worker whose list is non-empty. Later calls pick the list and thread by
 * glossary context, and a glossary with any other context is ignored. Adding or removing a
 * glossary updates the list and its thread together, and a thread is stopped once its list is
 * empty.
 */
using System.IO;
using Pass.AddIn.Core;
using VelnoBex.Data;
using VelnoBex.Threading;
using VelnoBex.Interfaces;
using TMFramework;

namespace VelnoBex.TranslationManagers
{
    /// <summary>
    /// Takes _transCallback, SetConnectionState, WriteLog, GetIndexValidity and
    /// CreateGlossaryIndex(ITMConnection) from the GlossaryManager base.
    /// </summary>
    public class ProjectGlossaryManager : GlossaryManager
    {
        /// <summary>
        /// Project-context connections, looked up by glossary path; m_PrjGloThread serves them.
        /// </summary>
        private TMConnectionList m_PrjGloConnList;
        /// <summary>
        /// Non-project-context connections, looked up by glossary path; m_EmbGloThread serves them.
        /// </summary>
        private TMConnectionList m_EmbGloConnList;
        /// <summary>
        /// Its Status is checked before every Start and Stop: it is started only from Stopped and
        /// stopped only from Running.
        /// </summary>
        private GlossaryThreadQueueItem m_PrjGloThread;
        private GlossaryThreadQueueItem m_EmbGloThread;

        public ProjectGlossaryManager (CPAIApplicationTools appTools, CPAIAddIn addin)
            :base(appTools, addin)
        {
            m_PrjGloConnList = new TMConnectionList();
            m_EmbGloConnList = new TMConnectionList();
            // Both workers report through the same callback from the base class.
            m_PrjGloThread = new GlossaryThreadQueueItem(_transCallback);
            m_EmbGloThread = new GlossaryThreadQueueItem(_transCallback);
        }

        /// <summary>
        /// Initialize the connection information matched with glossary information.
        /// </summary>
        /// <param name="glossary">project glossary</param>
        /// <param name="prjPath">project path</param>
        /// <param name="prjName">project name</param>
        /// <returns>connection information</returns>
        private ITMConnection InitGlossaryConnection (CPAIGlossary glossary, string prjPath, string prjName)
        {
            // Returns null when ParseLanguage fails, and every caller then skips the glossary.
            // Otherwise the index path is built from the project path and name, and the state is
            // set before the connection is returned.
            TMConnection tmConn = new TMConnection(glossary);
            if (!tmConn.ParseLanguage()) return null;            
            tmConn.CreateProjectGlossaryIndexPath(prjPath, prjName);
            SetConnectionState(glossary, tmConn);
            return tmConn;
        }

        /// <summary>
        /// Initialize the connection informations for all glossaries in project.
        /// </summary>
        /// <param name="project"></param>
        private void InitGlossaryConnections(CPAIProject project)
        {
            // A project id of zero, or a missing name or path, leaves both lists unchanged, so
            // StartGlossaryThreads then starts nothing.
            int projectId = (int)project.GetProperty(ProjectProperties.UniqueID);
            string prjName = project.GetProperty(ProjectProperties.Name) as string;
            string prjPath = project.GetProperty(ProjectProperties.Path) as string;
            if ((projectId == 0) || string.IsNullOrEmpty(prjName) || string.IsNullOrEmpty(prjPath)) return;
            // Loops with no upper bound until GetGlossary returns null, so indices 0, 1, 2 … are
            // read until the first gap.
            for (int i = 0; ; i++)
            {
                CPAIGlossary glossary = project.GetGlossary(i);
                if (glossary == null) break;
                ITMConnection tmConn = InitGlossaryConnection(glossary, prjPath, prjName);
                // A glossary whose language cannot be parsed is left out without notice.
                if (tmConn == null) continue;
                tmConn.ProjectId = projectId;
                if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
                {
                    // Skips duplicates by path: if the path is already listed, the new connection
                    // is dropped and the existing one stays.
                    if (!m_PrjGloConnList.IsConnectionExists(glossary.Path))
                    {
                        m_PrjGloConnList.AddConnection(tmConn);
                    }
                }
                else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
                {
                    if (!m_EmbGloConnList.IsConnectionExists(glossary.Path))
                    {
                        m_EmbGloConnList.AddConnection(tmConn);
                    }
                }
            }
        }

        /// <summary>
        /// Hands a list to a thread only when that thread is Stopped and the list has at least one
        /// connection. A thread that is already Running gets no new connections here.
        /// </summary>
        private void StartGlossaryThreads()
        {
            if ((m_PrjGloConnList.GetCount() > 0) && (m_PrjGloThread.Status == ThreadStatus.Stopped))
            {
                m_PrjGloThread.InitTranslationMemoryList(m_PrjGloConnList);
                m_PrjGloThread.Start();
            }
            if ((m_EmbGloConnList.GetCount() > 0) && (m_EmbGloThread.Status == ThreadStatus.Stopped))
            {
                m_EmbGloThread.InitTranslationMemoryList(m_EmbGloConnList);
                m_EmbGloThread.Start();
            }
        }

        /// <summary>
        /// Connections must be built before the threads start, because each thread is given its
        /// list when it starts.
        /// </summary>
        public void OpenProjectGlossaryTM(CPAIProject project)
        {
            InitGlossaryConnections (project);
            StartGlossaryThreads  ();
        }


        /// <summary>
        /// Stops only a Running thread; any other status is left as it is.
        /// </summary>
        private void StopGlossaryThreads()
        {
            if (m_PrjGloThread.Status == ThreadStatus.Running)
            {
                m_PrjGloThread.Stop();
            }
            if (m_EmbGloThread.Status == ThreadStatus.Running)
            {
                m_EmbGloThread.Stop();
            }
        }

        /// <summary>
        /// Removes the project glossaries 
        /// </summary>
        public void RemoveProjectGlossaries ()
        {
            // Stops the threads first, then clears both lists, whether or not a thread was
            // running.
            StopGlossaryThreads();
            m_PrjGloConnList.RemoveAllConnections();
            m_EmbGloConnList.RemoveAllConnections();
        }

        /// <summary>
        /// Closes the glossary index 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        public void CloseGlossaryIndex(CPAIGlossary glossary)
        {
            // Only the thread closes the index. The connection stays in the list, so later lookups
            // by path still find it.
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                m_PrjGloThread.CloseTranslationMemory(glossary.Path);
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                m_EmbGloThread.CloseTranslationMemory(glossary.Path);
            }
        }

        /// <summary>
        /// Adds the glossary 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        /// <param name="project">Project</param>
        public void AddGlossary (CPAIGlossary glossary, CPAIProject project)
        {
            // Uses the same guard as InitGlossaryConnections: a zero id or an empty name or path
            // adds nothing.
            int projectId = (int)project.GetProperty(ProjectProperties.UniqueID);
            string prjName = project.GetProperty(ProjectProperties.Name) as string;
            string prjPath = project.GetProperty(ProjectProperties.Path) as string;
            if ((projectId == 0) || string.IsNullOrEmpty(prjName) || string.IsNullOrEmpty(prjPath)) return;
            ITMConnection tmConn = InitGlossaryConnection(glossary, prjPath, prjName);
            if (tmConn == null) return;
            tmConn.ProjectId = projectId;
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                // No path check is made here, so adding a glossary whose path is already listed
                // adds a second entry.
                m_PrjGloConnList.AddConnection(tmConn);
                // A Stopped thread is given the whole list again and started. A Running one gets
                // only the new connection. With any other status only the list changes.
                if (m_PrjGloThread.Status == ThreadStatus.Stopped)
                {
                    m_PrjGloThread.InitTranslationMemoryList(m_PrjGloConnList);
                    m_PrjGloThread.Start();
                }
                else if (m_PrjGloThread.Status == ThreadStatus.Running)
                {
                    m_PrjGloThread.AddTranslationMemory(tmConn);
                }
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                m_EmbGloConnList.AddConnection(tmConn);
                if (m_EmbGloThread.Status == ThreadStatus.Stopped)
                {
                    m_EmbGloThread.InitTranslationMemoryList(m_EmbGloConnList);
                    m_EmbGloThread.Start();
                }
                else if (m_EmbGloThread.Status == ThreadStatus.Running)
                {
                    m_EmbGloThread.AddTranslationMemory(tmConn);
                }
            }            
        }

        /// <summary>
        /// Removes the glossary 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        public void RemoveGlossary(CPAIGlossary glossary)
        {
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                // Paths that are not listed are ignored. The thread drops the memory before the
                // list entry is removed, and the thread is stopped when the last connection goes,
                // e.g. a list of 1 becomes 0.
                if (m_PrjGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_PrjGloThread.RemoveTranslationMemory(glossary.Path);
                    m_PrjGloConnList.RemoveConnection(glossary.Path);
                    if ((m_PrjGloConnList.GetCount() == 0) && (m_PrjGloThread.Status == ThreadStatus.Running))
                    {
                        m_PrjGloThread.Stop();
                    }
                }
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                if (m_EmbGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_EmbGloThread.RemoveTranslationMemory(glossary.Path);
                    m_EmbGloConnList.RemoveConnection(glossary.Path);
                    if ((m_EmbGloConnList.GetCount() == 0) && (m_EmbGloThread.Status == ThreadStatus.Running))
                    {
                        m_EmbGloThread.Stop();
                    }
                }
            }
        }


        /// <summary>
        /// Sets the glossary index state 
        /// </summary>
        /// <param name="connection">Connection</param>
        public void SetGlossaryIndexState (ITMConnection connection)
        {
            // Chooses the list by the connection's own context and finds the entry by FilePath. An
            // Error state is logged whatever the context, even when no list took the state.
            if (connection.GlossaryContext == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                m_PrjGloConnList.SetIndexState(connection.FilePath, connection.State);
            }
            else if (connection.GlossaryContext == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                m_EmbGloConnList.SetIndexState(connection.FilePath, connection.State);
            }
            if (connection.State == TMState.Error)
            {
                WriteLog (connection.LastError, ATLogType.ATLT_ERROR);
            }
        }

        /// <summary>
        /// Gets the glossary index state 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        public void GetGlossaryIndexState(CPAIGlossary glossary)
        {
            // Hands the glossary object itself to the list's GetIndexState and returns nothing.
            // Unlisted paths and other contexts leave it untouched.
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                if (m_PrjGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_PrjGloConnList.GetIndexState(glossary);
                }
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                if (m_EmbGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_EmbGloConnList.GetIndexState(glossary);
                }
            }
        }

        /// <summary>
        /// Sets the glossary index state 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        /// <param name="state">State</param>
        public void SetGlossaryIndexState(CPAIGlossary glossary, TMState state)
        {
            // Changes the state only for a path already in the matching list.
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                if (m_PrjGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_PrjGloConnList.SetIndexState(glossary.Path, state);
                }
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                if (m_EmbGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_EmbGloConnList.SetIndexState(glossary.Path, state);
                }
            }
        }

        /// <summary>
        /// Gets the glossary index validity
        /// </summary>
        /// <param name="glossary">glossary information Elnemex object</param>
        /// <param name="project">project information Elnemex object</param>
        public void GetGlossaryIndexValidity(CPAIGlossary glossary, CPAIProject project)
        {
            // Uses no project id and needs no listed connection. A project-context glossary's
            // index path comes from the glossary path alone; every other context, not only
            // non-project, gets a path from project path, name and glossary path.
            string prjName = project.GetProperty(ProjectProperties.Name) as string;
            string prjPath = project.GetProperty(ProjectProperties.Path) as string;
            if (string.IsNullOrEmpty(prjName) || string.IsNullOrEmpty(prjPath)) return;
            string idxPath;
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                idxPath = TMConnection.GetGlossaryIndexPathAtGlossary(glossary.Path);
            }
            else
            {
                idxPath = TMConnection.GetGlossaryIndexPathAtProject(prjPath, prjName, glossary.Path);
            }
            GetIndexValidity(idxPath, glossary);
        }

        /// <summary>
        /// Creates the glossary index 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        public void CreateGlossaryIndex(CPAIGlossary glossary)
        {
            // tmConn stays null when the context matches neither list or the path is not listed,
            // and that null is still passed to the base CreateGlossaryIndex.
            ITMConnection tmConn = null;
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                tmConn = m_PrjGloConnList.GetConnection(glossary.Path);
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                tmConn = m_EmbGloConnList.GetConnection(glossary.Path);
            }
            base.CreateGlossaryIndex(tmConn);
        }

        /// <summary>
        /// Sets the glossary search job 
        /// </summary>
        /// <param name="tmJob">TM Job info.</param>
        public void SetGlossaryTMJob(ITMSearchJob tmJob)
        {
            // Gives the same job to each thread whose list has at least one connection, so both
            // threads may receive it.
            if (m_PrjGloConnList.GetCount() > 0)
            {
                m_PrjGloThread.SetTMSearchJob (tmJob);
            }
            if (m_EmbGloConnList.GetCount() > 0)
            {
                m_EmbGloThread.SetTMSearchJob(tmJob);
            }
        }

        /// <summary>
        /// Sets the glossary store job 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        /// <param name="tmJob">Job</param>
        public void SetGlossaryStoreJob(CPAIGlossary glossary, ITMSearchJob tmJob)
        {
            // Sends a store job only to the thread for the glossary's context, and only when its
            // path is listed.
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                if (m_PrjGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_PrjGloThread.SetTMSearchJob (tmJob);
                }
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                if (m_EmbGloConnList.IsConnectionExists(glossary.Path))
                {
                    m_EmbGloThread.SetTMSearchJob(tmJob);
                }
            }
        }

        /// <summary>
        /// Requests the auto translation 
        /// </summary>
        /// <param name="glossary">Glossary</param>
        /// <param name="reqData">Required data</param>
        /// <param name="trans">Translations</param>
        /// <returns></returns>
        public int RequestAutoTranslation(CPAIGlossary glossary, ITranslationReqData reqData, CPAITranslations trans)
        {
            // Gives 0 hits when the glossary is not listed or its context matches neither list;
            // otherwise returns the thread's count.
            int hits = 0;
            if (glossary.Context == GlossaryContext.GL_CONTEXT_PROJECT)
            {
                if (m_PrjGloConnList.IsConnectionExists(glossary.Path))
                {
                    hits = m_PrjGloThread.RequestAutoTranslation (glossary.Path, reqData, trans);
                }
            }
            else if (glossary.Context == GlossaryContext.GL_CONTEXT_NONPROJECT)
            {
                if (m_EmbGloConnList.IsConnectionExists(glossary.Path))
                {
                    hits = m_EmbGloThread.RequestAutoTranslation (glossary.Path, reqData, trans);
                }
            }
            return hits;
        }

        /// <summary>
        /// Checks the token 
        /// </summary>
        /// <param name="checkData">Check data</param>
        public void CheckToken(ITerminologyCheckData checkData)
        {
            // Passes the check data to every thread whose list is non-empty: the project thread
            // first, then the non-project one.
            if (m_PrjGloConnList.GetCount() > 0)
            {
                m_PrjGloThread.CheckToken (checkData);
            }
            if (m_EmbGloConnList.GetCount() > 0)
            {
                m_EmbGloThread.CheckToken(checkData);
            }
        }

        /// <summary>
        /// Gets the sync terminology 
        /// </summary>
        /// <param name="tmJob">Job</param>
        /// <param name="trans">Translations</param>
        public void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            // Both non-empty threads fill the same trans object, the project thread first.
            if (m_PrjGloConnList.GetCount() > 0)
            {
                m_PrjGloThread.GetSyncTerminology(tmJob, trans);
            }
            if (m_EmbGloConnList.GetCount() > 0)
            {
                m_EmbGloThread.GetSyncTerminology(tmJob, trans);
            }
        }

    }
}
