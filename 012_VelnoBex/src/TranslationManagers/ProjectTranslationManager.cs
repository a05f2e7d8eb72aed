using System;
using System.Collections.Generic;
using Pass.AddIn.Core;
using VelnoBex.Tools;
using VelnoBex.Interfaces;
using VelnoBex.Data;

namespace VelnoBex.TranslationManagers
{
    /// <summary>
    /// Top-level entry point per add-in: one project index manager for all projects and one
    /// glossary manager per open project, keyed by project id.
    /// </summary>
    public class ProjectTranslationManager
    {
        #region Private membrs

        private CPAIApplicationTools _appTools = null;
        private CPAIAddIn _addin;

        private ProjectTMManager m_ProjectTMManager;

        /// <summary>
        /// A synchronized dictionary, since project events and search requests can reach it from
        /// different threads.
        /// </summary>
        private SyncDictionary<int, ProjectGlossaryManager> m_ProjectGlossariesManagers;

        #endregion

        public ProjectTranslationManager(CPAIApplicationTools appTools, CPAIAddIn addin)
        {
            _appTools = appTools;
            _addin = addin;
            m_ProjectTMManager = new ProjectTMManager(new TranslationsCallback(appTools, addin));
            m_ProjectGlossariesManagers = new SyncDictionary<int, ProjectGlossaryManager>();
        }

        #region Private Methods

        /// <summary>
        /// Gets the project id 
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>project identity</returns>
        private int GetProjectId(CPAIProject project)
        {
            return (int)project.GetProperty(ProjectProperties.UniqueID);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens the project 
        /// </summary>
        /// <param name="project">Project</param>
        public void OpenProject(CPAIProject project)
        {
            // The project index is added before the glossary manager; each step checks for
            // duplicates by itself.
            m_ProjectTMManager.AddProject(project);
            int projectId = GetProjectId(project);
            // A project already open keeps its glossary manager, so opening it again creates no
            // second set of threads.
            if (!m_ProjectGlossariesManagers.ContainsKey(projectId))
            {
                ProjectGlossaryManager prjGloMng = new ProjectGlossaryManager(_appTools, _addin);
                prjGloMng.OpenProjectGlossaryTM(project);
                m_ProjectGlossariesManagers.Add(projectId, prjGloMng);
            }
        }

        /// <summary>
        /// Gets the project glossaries manager 
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>glossary manager</returns>
        private ProjectGlossaryManager GetProjectGlossariesManager (int projectId)
        {
            ProjectGlossaryManager glossaryMng = null;
            // Returns null for a project with no glossary manager, and every caller then does
            // nothing.
            if (m_ProjectGlossariesManagers.ContainsKey(projectId))
            {
                m_ProjectGlossariesManagers.TryGetValue(projectId, out glossaryMng);
            }
            return glossaryMng;
        }

        /// <summary>
        /// Gets the project glossaries manager 
        /// </summary>
        /// <param name="project">Project</param>
        /// <returns>project glossaries manager</returns>
        private ProjectGlossaryManager GetProjectGlossariesManager(CPAIProject project)
        {
            int projectId = GetProjectId(project);
            return GetProjectGlossariesManager(projectId);
        }

        /// <summary>
        /// Closes the project 
        /// </summary>
        /// <param name="project">Project</param>
        public void CloseProject(CPAIProject project)
        {
            // The project index is removed first, then the glossary threads are stopped and their
            // connections dropped.
            m_ProjectTMManager.RemoveProject(project);
            // get glossaries TM for project
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                prjGloMng.RemoveProjectGlossaries();
                int projectId = GetProjectId(project);
                // The manager is removed from the dictionary only after its threads are stopped,
                // so no lookup finds a half-closed manager.
                m_ProjectGlossariesManagers.Remove(projectId);
                prjGloMng = null;
            }            
        }

        /// <summary>
        /// Closes the project index 
        /// </summary>
        /// <param name="project">project information</param>
        public void CloseProjectIndex(CPAIProject project)
        {
            m_ProjectTMManager.CloseProjectIndex(project);
        }

        /// <summary>
        /// Closes the glossary index 
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="project">project information</param>
        public void CloseGlossaryIndex(CPAIGlossary glossary, CPAIProject project)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                prjGloMng.CloseGlossaryIndex(glossary);
            }
        }

        /// <summary>
        /// Adds the glossary 
        /// </summary>
        /// <param name="glossary">glossary project</param>
        /// <param name="project">project information</param>
        public void AddGlossary(CPAIGlossary glossary, CPAIProject project)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                prjGloMng.AddGlossary(glossary, project);
            }
        }

        /// <summary>
        /// Removes the glossary 
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="project">project</param>
        public void RemoveGlossary(CPAIGlossary glossary, CPAIProject project)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                prjGloMng.RemoveGlossary(glossary);
            }
        }

        /// <summary>
        /// Sets the project index state 
        /// </summary>
        /// <param name="connection">connection</param>
        public void SetProjectIndexState(ITMConnection connection)
        {
            m_ProjectTMManager.SetProjectIndexState(connection);
        }

        /// <summary>
        /// Sets the glossary index state 
        /// </summary>
        /// <param name="connection">Connection</param>
        public void SetGlossaryIndexState(ITMConnection connection)
        {
            // A connection is routed by its ProjectId, which is set when the glossary connection
            // is built.
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(connection.ProjectId);
            if (prjGloMng != null)
            {
                prjGloMng.SetGlossaryIndexState(connection);
            }
        }

        /// <summary>
        /// Gets the glossary index state 
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="project">project</param>
        public void GetGlossaryIndexState (CPAIGlossary glossary, CPAIProject project)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager (project);
            if (prjGloMng != null)
            {
                prjGloMng.GetGlossaryIndexState(glossary);
            }
        }

        /// <summary>
        /// Sets the glossary index state 
        /// </summary>
        /// <param name="glossary">glossary project</param>
        /// <param name="project">project</param>
        /// <param name="state">glossary state</param>
        public void SetGlossaryIndexState(CPAIGlossary glossary, CPAIProject project, TMState state)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                prjGloMng.SetGlossaryIndexState(glossary, state);
            }
        }

        /// <summary>
        /// Gets the project index state 
        /// </summary>
        /// <param name="glossary">glossary index</param>
        /// <param name="project">project</param>
        public void GetProjectIndexState (CPAIGlossary glossary, CPAIProject project)
        {
            m_ProjectTMManager.GetProjectIndexState(glossary, project);
        }

        /// <summary>
        /// Gets the glossary index validity 
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="project">project</param>
        public void GetGlossaryIndexValidity(CPAIGlossary glossary, CPAIProject project)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                prjGloMng.GetGlossaryIndexValidity(glossary, project);
            }
        }

        /// <summary>
        /// Gets the project index validity 
        /// </summary>
        /// <param name="timestamp">time stamp</param>
        /// <param name="glossary">glossary index</param>
        /// <param name="project">project</param>
        public void GetProjectIndexValidity(DateTime timestamp, CPAIGlossary glossary, CPAIProject project)
        {            
            m_ProjectTMManager.GetProjectIndexValidity(timestamp, glossary, project);
        }

        /// <summary>
        /// Creates the glossary index 
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="project">project</param>
        public void CreateGlossaryIndex(CPAIGlossary glossary, CPAIProject project)
        {
            ProjectGlossaryManager prjGloMng = GetProjectGlossariesManager(project);
            if (prjGloMng != null)
            {
                 prjGloMng.CreateGlossaryIndex(glossary);
            }
        }

        /// <summary>
        /// Creates the project index 
        /// </summary>
        /// <param name="csvpath">csv path</param>
        /// <param name="project">project</param>
        public void CreateProjectIndex(string csvpath, CPAIProject project)
        {
            m_ProjectTMManager.CreateProjectIndex(csvpath, project);
        }

        /// <summary>
        /// Sets the project glossary search job 
        /// </summary>
        /// <param name="tmJob">job</param>
        public void SetProjectGlossarySearchJob(ITMSearchJob tmJob)
        {
            // Search jobs are routed by the project id in the request, not by a project object.
            ProjectGlossaryManager prjGloMng =
                GetProjectGlossariesManager(tmJob.ReqData.ProjectId);
            if (prjGloMng != null)
            {
                prjGloMng.SetGlossaryTMJob (tmJob);
            }
        }

        /// <summary>
        /// Sets the project glossary store job 
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="tmJob">job</param>
        public void SetProjectGlossaryStoreJob (CPAIGlossary glossary, ITMSearchJob tmJob)
        {
            ProjectGlossaryManager prjGloMng =
                GetProjectGlossariesManager(tmJob.ReqData.ProjectId);
            if (prjGloMng != null)
            {
                prjGloMng.SetGlossaryStoreJob (glossary, tmJob);
            }
        }

        /// <summary>
        /// Project glossaries request autotranslation
        /// </summary>
        /// <param name="glossary">glossary</param>
        /// <param name="reqData">request data</param>
        /// <param name="trans">translations</param>
        /// <returns></returns>
        public int GlossaryAutoTranslation (CPAIGlossary glossary, ITranslationReqData reqData, CPAITranslations trans)
        {
            int hits = 0;
            ProjectGlossaryManager prjGloMng =
                GetProjectGlossariesManager(reqData.ProjectId);
            if (prjGloMng != null)
            {
                hits = prjGloMng.RequestAutoTranslation (glossary, reqData, trans);                
            }
            return hits;
        }

        /// <summary>
        /// Sets the project tmsearch job 
        /// </summary>
        /// <param name="tmJob">job</param>
        public void SetProjectTMSearchJob (ITMSearchJob tmJob)
        {
            m_ProjectTMManager.SetProjectTMSearchJob(tmJob);
        }

        /// <summary>
        /// Projects auto translation
        /// </summary>
        /// <param name="reqData">requset data</param>
        /// <param name="trans">translations</param>
        /// <returns></returns>
        public int ProjectAutoTranslation(ITranslationReqData reqData, CPAITranslations trans)
        {
            return m_ProjectTMManager.RequestAutoTranslation(reqData, trans);
        }

        /// <summary>
        /// Checks the token 
        /// </summary>
        /// <param name="checkData">Check data</param>
        public void CheckToken(ITerminologyCheckData checkData)
        {
            ProjectGlossaryManager prjGloMng =
                GetProjectGlossariesManager(checkData.ProjectId);
            if (prjGloMng != null)
            {
                prjGloMng.CheckToken (checkData);
            }
        }

        /// <summary>
        /// Gets the glossary sync terminology 
        /// </summary>
        /// <param name="tmJob">job</param>
        /// <param name="trans">translations</param>
        public void GetGlossarySyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            ProjectGlossaryManager prjGloMng =
                GetProjectGlossariesManager(tmJob.ReqData.ProjectId);
            if (prjGloMng != null)
            {
                prjGloMng.GetSyncTerminology (tmJob, trans);
            }            
        }

        /// <summary>
        /// Gets the project sync terminology 
        /// </summary>
        /// <param name="tmJob">job</param>
        /// <param name="trans">translations</param>
        public void GetProjectSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            m_ProjectTMManager.GetSyncTerminology(tmJob, trans);
        }

        #endregion
    }
}
