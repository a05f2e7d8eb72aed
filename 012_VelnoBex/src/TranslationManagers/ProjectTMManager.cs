/*
 * Keeps one project memory connection for each open project id and hands them all to a single
 * ProjectTMThread. AddProject builds the connection, marking it Indexed if its index folder
 * exists, registers it in the list and the thread, then starts the thread. Other calls look the
 * project up by integer id in the list, but name the memory to the thread by the id as a string. A
 * rebuild runs a ProjectTMCreateJob on a TMBackgroundWorker, while the validity check reads the
 * index folder on disk directly.
 */
using System;
using System.IO;
using Pass.AddIn.Core;
using VelnoBex.Data;
using VelnoBex.Tools;
using VelnoBex.Threading;
using VelnoBex.Interfaces;
using VelnoBex.TMCreate;
using TMFramework;

namespace VelnoBex.TranslationManagers
{
    public class ProjectTMManager
    {

        #region Private var.

        private TMConnectionList m_ProjectConnectionList;

        /// <summary>
        /// One thread serves the memories of every registered project.
        /// </summary>
        private ProjectTMThread m_ProjectThread;

        #endregion

        #region Constructor

        public ProjectTMManager(ITranslationsCallback callback)
        {
            m_ProjectConnectionList = new TMConnectionList();
            m_ProjectThread = new ProjectTMThread(callback);
        }

        #endregion

        #region Private Methods

        private ITMConnection CreateConnectionInfo(CPAIProject project)
        {
            // The state becomes Indexed only when the TMPath folder already exists; otherwise the
            // connection keeps the state TMConnection gives it.
            TMConnection tmconn = new TMConnection(project);
            tmconn.CreateProjectIndexPath();
            if (Directory.Exists(tmconn.TMPath))
            {
                tmconn.State = TMState.Indexed;
            }
            return tmconn;
        }

        private int GetProjectId (CPAIProject project)
        {
            return (int)project.GetProperty(ProjectProperties.UniqueID);
        }

        #endregion

        #region Public Methods

        public void AddProject(CPAIProject project)
        {            
            int projectId = GetProjectId (project);
            // A project id that is already registered is ignored, so opening the same project
            // twice adds one connection.
            if (!m_ProjectConnectionList.IsConnectionExists (projectId))
            {
                ITMConnection conn = CreateConnectionInfo(project);
                if (conn != null)
                {
                    m_ProjectConnectionList.AddConnection(conn);
                    m_ProjectThread.AddTranslationMemory(conn);                    
                    // Start is called for each newly registered project, whether or not the thread
                    // is already running.
                    m_ProjectThread.Start();
                }
            }
        }

        public void RemoveProject (CPAIProject project)
        {
            int projectId = GetProjectId(project);
            if (m_ProjectConnectionList.IsConnectionExists(projectId))
            {
                // The thread knows memories by the id's string form (42 → "42"), while the list
                // uses the int.
                m_ProjectThread.RemoveTranslationMemory(Convert.ToString (projectId));
                m_ProjectConnectionList.RemoveConnection(projectId);
            }
        }

        /// <summary>
        /// Closes the project index 
        /// </summary>
        /// <param name="project">Project information</param>
        public void CloseProjectIndex(CPAIProject project)
        {
            int projectId = GetProjectId(project);
            if (m_ProjectConnectionList.IsConnectionExists (projectId))
            {
                m_ProjectThread.CloseTranslationMemory (Convert.ToString(projectId));
            }
        }

        /// <summary>
        /// Gets the project index state 
        /// </summary>
        /// <param name="glossary">project information</param>
        /// <param name="project">Project</param>
        public void GetProjectIndexState(CPAIGlossary glossary, CPAIProject project)
        {
            int projectId = GetProjectId(project);
            if (m_ProjectConnectionList.IsConnectionExists(projectId))
            {
                m_ProjectConnectionList.GetIndexState(projectId, glossary);
            }
        }

        /// <summary>
        /// Sets the project index state 
        /// </summary>
        /// <param name="connection">Connection</param>
        public void SetProjectIndexState(ITMConnection connection)
        {
            if (m_ProjectConnectionList.IsConnectionExists(connection.ProjectId))
            {
                m_ProjectConnectionList.SetIndexState(connection);
            }
        }

        /// <summary>
        /// Create a project index creator
        /// </summary>
        /// <param name="csvpath">path CSV file</param>
        public void CreateProjectIndex(string csvpath, CPAIProject project)
        {
            int projectId = (int)project.GetProperty(ProjectProperties.UniqueID);
            if (m_ProjectConnectionList.IsConnectionExists(projectId))
            {
                // Closes the current index through the thread and marks the stored connection
                // Indexing before the build starts. Unregistered projects start no build.
                CloseProjectIndex(project);
                ITMConnection conn = m_ProjectConnectionList.GetConnection(projectId);               
                conn.State = TMState.Indexing;
                // FilePath is set to the CSV path on the object returned by Clone, not on the
                // stored connection reference.
                ITMConnection connCopy = conn.Clone() as ITMConnection;
                connCopy.FilePath = csvpath;
                ProjectTMCreateJob createJob = new ProjectTMCreateJob (connCopy);
                TMBackgroundWorker bw = new TMBackgroundWorker (createJob);
                bw.Execute();
            }
        }

        private void LogErrorMessage(string source, Exception ex)
        {
            AddinLogger.Singleton().LogMessage(source, ex, PExceptionLogger.eLogLevel.Error);
        }

        /// <summary>
        /// Gets the project index validity 
        /// </summary>
        /// <param name="timestamp">timestamp  of project file</param>
        /// <param name="glossary">project information</param>
        /// <param name="project">Project</param>
        public void GetProjectIndexValidity(DateTime timestamp, CPAIGlossary glossary, CPAIProject project)
        {
            string prjName = project.GetProperty(ProjectProperties.Name) as string;
            string prjPath = project.GetProperty(ProjectProperties.Path) as string;
            // Builds prjPath\(prjName + IndexFilePathExt)\ProjectIndexFolderName; e.g. prjPath
            // "C:\P" and prjName "Demo" give C:\P\Demo<ext>\<folder>.
            string idxPath = Path.Combine (prjPath, prjName + GlobalVariables.IndexFilePathExt);
            idxPath = Path.Combine(idxPath, GlobalVariables.ProjectIndexFolderName);
            // A missing folder, or a missing Properties.bin inside it, marks the index
            // GL_NOT_CREATED without reading anything.
            if (!Directory.Exists(idxPath))
            {
                glossary.State = GlossaryState.GL_NOT_CREATED;
                return;
            }
            if (!File.Exists(Path.Combine(idxPath, "Properties.bin")))
            {
                glossary.State = GlossaryState.GL_NOT_CREATED;
                return;
            }
            // Loads the stored properties and compares them with the project file timestamp. Any
            // exception while loading or checking gives GL_NOT_READY and is logged.
            try
            {
                TMPropertyInfos prop = new TMPropertyInfos();
                prop.Load(idxPath);
                if (prop.CheckSourceIndexValidity(timestamp))
                {
                    glossary.State = GlossaryState.GL_UP_TO_DATA;
                }
                else
                {
                    glossary.State = GlossaryState.GL_NOT_UP_TO_DATA;
                }
            }
            catch (Exception ex)
            {
                glossary.State = GlossaryState.GL_NOT_READY;
                LogErrorMessage("ProjectTransMem.GetProjectIndexValidity", ex);
            }
        }

        /// <summary>
        /// Requests the translation of the project tm
        /// </summary>
        /// <param name="reqData">Request data</param>
        /// <param name="trans">Translations</param>
        public int RequestAutoTranslation (ITranslationReqData reqData, CPAITranslations trans)
        {
            // Always returns 0, whatever the thread finds. The memory is named by the request's
            // ProjectId as a string.
            if (m_ProjectConnectionList.GetCount() > 0)
            {
                m_ProjectThread.RequestAutoTranslation(Convert.ToString (reqData.ProjectId), reqData, trans);
            }
            return 0;
        }

        /// <summary>
        /// Sets the project tmsearch job 
        /// </summary>
        /// <param name="tmJob">job</param>
        public void SetProjectTMSearchJob(ITMSearchJob tmJob)
        {
            // Passes the job on only while at least one project is registered.
            if (m_ProjectConnectionList.GetCount() > 0)
            {
                m_ProjectThread.SetTMSearchJob(tmJob);
            }
        }

        /// <summary>
        /// Gets the sync terminology 
        /// </summary>
        /// <param name="tmJob">Job</param>
        /// <param name="trans">Translations</param>
        public void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            // Passes the job and trans on only while at least one project is registered.
            if (m_ProjectConnectionList.GetCount () > 0)
            {
                m_ProjectThread.GetSyncTerminology (tmJob, trans);
            }
        }

        #endregion
     

    }
}
