/*
 * Routes the host's glossary translator calls to one of two managers, chosen by the glossary's
 * context: CommonGlossaryManager for common glossaries, and ProjectTranslationManager for project
 * glossaries and the project translation memory. Instance members serve the host interface. The
 * static members serve code with no instance, such as TMBackgroundWorker reporting index state,
 * and they take m_Lock around each call. The constructor fills the static manager fields, so an
 * instance must exist before those static methods run. Index queries follow a fixed order: the
 * connection state is read first, and validity is checked only when the glossary is neither
 * indexed nor indexing.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Pass.AddIn.Core;
using VelnoBex.Data;
using VelnoBex.Interfaces;
using VelnoBex.TMCreate;
using VelnoBex.TranslationManagers;

namespace VelnoBex
{
    public class GlossaryTranslator : IPAINetGlossaryTranslator
    {
        /// <summary>
        /// Tool handle kept per instance; Initialize passes it on to the glossary list load, and
        /// CreateGlossaryIndex uses it for logging.
        /// </summary>
        private CPAIApplicationTools m_AppTools = null;        
        /// <summary>
        /// Static so the static entry points can reach the managers. Every constructor call
        /// replaces it, so static methods act on the managers of the most recently constructed
        /// instance.
        /// </summary>
        private static CommonGlossaryManager m_GlossaryTransMem = null;        
        private static ProjectTranslationManager m_ProjectTransMem = null;        
        /// <summary>
        /// Serializes the static entry points against each other. Instance methods never take it,
        /// so their calls into the same managers are not ordered by it.
        /// </summary>
        private static readonly Object m_Lock = new Object();
    


        #region .ctor

        /// <summary>
        /// OpenElnemexProject, SetIndexState and CheckToken use the managers with no null check, so
        /// they depend on this constructor having run.
        /// </summary>
        public GlossaryTranslator(CPAIApplicationTools appTools, CPAIAddIn addin)
        {
            m_AppTools = appTools;
            m_GlossaryTransMem = new CommonGlossaryManager(appTools, addin);
            m_ProjectTransMem = new ProjectTranslationManager(appTools, addin);
        }

        #endregion .ctor

        #region public static


        /// <summary>
        /// Open Project 
        /// </summary>
        /// <param name="project">Pass.AddIn.Core.CPAIProject</param>
        public static void OpenElnemexProject(CPAIProject project)
        {
            lock (m_Lock)
            {
                 // Has no null check, unlike CloseElnemexProject; calling it before any instance
                 // exists throws.
                 m_ProjectTransMem.OpenProject(project);
            }
        }

        /// <summary>
        /// Close Project 
        /// </summary>
        /// <param name="project">Pass.AddIn.Core.CPAIProject</param>
        public static void CloseElnemexProject(CPAIProject project)
        {
            lock (m_Lock)
            {
                // The null check lets a close arrive before any instance exists without failing.
                if (m_ProjectTransMem != null)
                {
                    m_ProjectTransMem.CloseProject(project);
                }
            }
        }

        /// <summary>
        /// Terminology Term search
        /// </summary>
        /// <param name="providers">ITranslationProviders</param>
        /// <param name="tmJob">ITMSearchJob</param>
        public static void SetTMSearchJob(ITranslationProviders providers, ITMSearchJob tmJob)
        {
            lock (m_Lock)
            {
                // Providers is set before the checks so every manager receives a job that already
                // carries the provider set. One job can go to up to three places. For example, if
                // providers hold CommonGlossary and Project, the common manager and the project
                // translation memory each get the job, and the project glossary is skipped.
                tmJob.Providers = providers;
                if (m_GlossaryTransMem != null)
                {
                    if (providers.IsProviderTypeExist(ProviderType.CommonGlossary))
                    {
                        m_GlossaryTransMem.SetCommonGlossarySearchJob(tmJob);
                    }                   
                }

                if (m_ProjectTransMem != null)
                {
                    if (providers.IsProviderTypeExist(ProviderType.ProjectGlossary))
                    {
                        m_ProjectTransMem.SetProjectGlossarySearchJob(tmJob);
                    }

                    if (providers.IsProviderTypeExist(ProviderType.Project))
                    {
                        m_ProjectTransMem.SetProjectTMSearchJob(tmJob);
                    }
                }
            }
        }

        /// <summary>
        /// Set External Index State update
        /// </summary>
        /// <param name="type">TMType</param>
        /// <param name="connection">ITMConnection</param>
        public static void SetIndexState(TMType type, ITMConnection connection)
        {
            lock (m_Lock)
            {
                // A GlossaryTM update with CommonGlossary context goes to the common manager, and
                // any other glossary context goes to the project manager. A ProjectTM update goes
                // to the project index. Any other TMType is ignored.
                if (type == TMType.GlossaryTM)
                {
                    if (connection.GlossaryContext == GlossaryContext.CommonGlossary)
                    {
                        m_GlossaryTransMem.SetGlossaryIndexState(connection);
                    }
                    else
                    {
                        m_ProjectTransMem.SetGlossaryIndexState(connection);
                    }
                }
                else if (type == TMType.ProjectTM)
                {
                    m_ProjectTransMem.SetProjectIndexState(connection);
                }
            }
        }

        /// <summary>
        /// Check token value
        /// </summary>
        /// <param name="checkData">ITerminologyCheckData</param>
        public static void CheckToken(ITerminologyCheckData checkData)
        {
            lock (m_Lock)
            {
                // The common glossary is checked every time. The project check runs only when
                // ProjectId is nonzero.
                m_GlossaryTransMem.CheckToken(checkData);

                if (checkData.ProjectId == 0)
                {
                    // Project not attached
                    return;
                }

                m_ProjectTransMem.CheckToken(checkData);
            }
        }

        /// <summary>
        /// Get Terminology sync results
        /// </summary>
        /// <param name="providers">ITranslationProviders</param>
        /// <param name="tmJob">ITMSearchJob</param>
        /// <param name="trans">CPAITranslations</param>
        public static void GetSyncTerminology(ITranslationProviders providers, ITMSearchJob tmJob,
                                              CPAITranslations trans)
        {
            // Like SetTMSearchJob, this runs while holding m_Lock.
            lock (m_Lock)
            {
                // Uses the same provider checks and order as SetTMSearchJob, but each manager
                // writes its results into trans. Because the lock is held for all three lookups,
                // other static entry points wait until they finish.
                tmJob.Providers = providers;
                if (m_GlossaryTransMem != null)
                {
                    if (providers.IsProviderTypeExist(ProviderType.CommonGlossary))
                    {
                        m_GlossaryTransMem.GetSyncTerminology(tmJob, trans);
                    }
                }

                if (m_ProjectTransMem != null)
                {
                    if (providers.IsProviderTypeExist(ProviderType.ProjectGlossary))
                    {
                        m_ProjectTransMem.GetGlossarySyncTerminology(tmJob, trans);
                    }

                    if (providers.IsProviderTypeExist(ProviderType.Project))
                    {
                        m_ProjectTransMem.GetProjectSyncTerminology(tmJob, trans);
                    }
                }
            }
        }

        #endregion public static

        /// <summary>
        /// Both project contexts count as a project glossary, and CommonGlossary is handled apart.
        /// With any other context, the routing methods below do nothing.
        /// </summary>
        private bool IsProjectGlossary(GlossaryContext context)
        {
            return (context == GlossaryContext.ProjectGlossaryFolder ||
                    context == GlossaryContext.ProjectGlossaryFiles);                  
        }

        /// <summary>
        /// Unboxes the property value; this throws unless the property holds a boxed int.
        /// </summary>
        private int GetProjectId(CPAIProject project)
        {
            return (int)project.GetProperty(ProjectProperties.ProjectId);
        }


        #region IPAINetGlossaryTranslator members

        /// <summary>
        /// Loads the common glossary list before starting the glossary thread. Like most interface
        /// members here it returns 0. The exceptions are CreateProjectIndex, which returns 1 for a
        /// missing file, and the translate methods, which pass on the manager's result.
        /// </summary>
        public int Initialize()
        {
            m_GlossaryTransMem.InitGlossaryTMList(m_AppTools);
            m_GlossaryTransMem.StartGlossaryThread();
            return 0;
        }

        /// <summary>
        /// Stops the thread started in Initialize.
        /// </summary>
        public int Destroy()
        {
            m_GlossaryTransMem.StopGlossaryThread();
            return 0;
        }

        public int CloseGlossary(CPAIGlossary glossary, CPAIProject project)
        {
            // An empty path has no index to close, so it returns 0 before any routing.
            if (String.IsNullOrEmpty(glossary.Path))
            {
                return 0;
            }

            if (glossary.Context == GlossaryContext.CommonGlossary)
            {
                m_GlossaryTransMem.CloseGlossaryIndex(glossary);
            }
            else if(IsProjectGlossary(glossary.Context))
            {
                m_ProjectTransMem.CloseGlossaryIndex(glossary, project);
            }

            return 0;
        }

        /// <summary>
        /// Chooses a case from project.Attached and whether the path is empty. Detached with a path
        /// queries a common glossary. Attached with a path queries a project glossary. Attached
        /// with no path queries the project translation memory. Detached with no path does nothing.
        /// Callers read glossary.State right afterwards, so that field carries the result.
        /// </summary>
        private void GetConnectionState(CPAIGlossary glossary, CPAIProject project)
        {
            if (!project.Attached && !String.IsNullOrEmpty(glossary.Path))
            {
                if (glossary.Context == GlossaryContext.CommonGlossary)
                {
                    m_GlossaryTransMem.GetGlossaryIndexState(glossary);
                }
            }
            else if (project.Attached && !String.IsNullOrEmpty(glossary.Path))
            {
                if (IsProjectGlossary(glossary.Context))
                {
                    m_ProjectTransMem.GetGlossaryIndexState(glossary, project);
                }
            }
            else if (project.Attached && String.IsNullOrEmpty(glossary.Path))
            {
                m_ProjectTransMem.GetProjectIndexState(glossary, project);
            }
        }

        /// <summary>
        /// Uses the same first two cases as GetConnectionState, with no project translation memory
        /// case.
        /// </summary>
        private void SetConnectionState(CPAIGlossary glossary, CPAIProject project, TMState state)
        {
            if (!project.Attached && !String.IsNullOrEmpty(glossary.Path))
            {
                if (glossary.Context == GlossaryContext.CommonGlossary)
                {
                    m_GlossaryTransMem.SetGlossaryIndexState(glossary, state);
                }
            }
            else if (project.Attached && !String.IsNullOrEmpty(glossary.Path))
            {
                if (IsProjectGlossary(glossary.Context))
                {
                    m_ProjectTransMem.SetGlossaryIndexState(glossary, project, state);
                }
            }
        }

        /// <summary>
        /// Uses the same three-way dispatch as GetConnectionState; only the project translation
        /// memory branch uses timestamp.
        /// </summary>
        private void GetIndexValidity(DateTime timestamp, CPAIGlossary glossary, CPAIProject project)
        {
            if (!project.Attached && !String.IsNullOrEmpty(glossary.Path))
            {
                if (glossary.Context == GlossaryContext.CommonGlossary)
                {
                    m_GlossaryTransMem.GetGlossaryIndexValidity(glossary);
                }
            }
            else if (project.Attached && !String.IsNullOrEmpty(glossary.Path))
            {
                if (IsProjectGlossary(glossary.Context))
                {
                    m_ProjectTransMem.GetGlossaryIndexValidity(glossary, project);
                }
            }
            else if (project.Attached && String.IsNullOrEmpty(glossary.Path))
            {
                m_ProjectTransMem.GetProjectIndexValidity(timestamp, glossary, project);
            }
        }

        public int GetIndexState(DateTime timestamp, CPAIGlossary glossary, CPAIProject project)
        {
            GetConnectionState(glossary, project);

            // An index that is already built, or still being built, needs no validity check.
            if (glossary.State == GlossaryState.Indexed ||
                glossary.State == GlossaryState.Indexing)
            {
                return 0;
            }

            GetIndexValidity(timestamp, glossary, project);           
            return 0;
        }

        public int CreateGlossaryIndex(CPAIGlossary glossary, CPAIProject project)
        {
            GetConnectionState(glossary, project);
            // A build already running is reported to the log and to the glossary, and no second
            // build starts.
            if (glossary.State == GlossaryState.Indexing)
            {
                m_AppTools.WriteLog(Properties.Resources.ID_MSG_INDEX_RUNNING, ATLogType.info);
                glossary.StateMessage = Properties.Resources.ID_MSG_INDEX_RUNNING;
                return 0;
            }

            // Validity is judged against the current time. ValidIndex means a rebuild would
            // replace a usable index, so the user is asked first.
            GetIndexValidity(DateTime.Now, glossary, project);

            if (glossary.State == GlossaryState.ValidIndex)
            {               
                string path;
                // A folder project glossary shows only the last path segment, for example
                // "C:\glo\ProjA" becomes "ProjA". Other glossaries show the full path.
                if (glossary.Context == GlossaryContext.ProjectGlossaryFolder)
                {
                    path = Path.GetFileName(glossary.Path);
                }
                else
                {
                    path = glossary.Path;
                }
                string msg = String.Format(Properties.Resources.ID_MSG_RECREATE_INDEX, path);
                DialogResult result = MessageBox.Show(msg,
                                                      Properties.Resources.ID_MSG_RECREATE_HEADER,
                                                      MessageBoxButtons.YesNo, 
                                                      MessageBoxIcon.Question); 
                // Any answer other than Yes keeps the existing index and restores the valid state
                // and message.
                if (result != DialogResult.Yes)
                {
                    glossary.State = GlossaryState.ValidIndex;
                    glossary.StateMessage = Properties.Resources.ID_MSG_VALID_INDEX;
                    return 0;
                }
            }

            // Reached when the index was not valid or the user chose Yes. A context that is
            // neither common nor project builds nothing.
            if (glossary.Context == GlossaryContext.CommonGlossary)
            {
                m_GlossaryTransMem.CreateGlossaryIndex(glossary);                
            }
            else if(IsProjectGlossary(glossary.Context))
            {                
                // Create Project Index
                m_ProjectTransMem.CreateGlossaryIndex(glossary, project);
            }
            return 0;
        }

        public int CreateProjectIndex(string csvpath, CPAIProject project)
        {
            // Returns 1 only for a missing CSV file. Otherwise it returns 0 whatever the manager
            // does.
            if (!File.Exists(csvpath))
            {
                return 1; // file not exists
            }
            
            // Create Project Index
            m_ProjectTransMem.CreateProjectIndex(csvpath, project);
            return 0;
        }

        public int OnAddGlossary(CPAIGlossary glossary, CPAIProject project)
        {
            // Routes by context; other contexts are ignored and still return 0.
            if (glossary.Context == GlossaryContext.CommonGlossary)
            {
                m_GlossaryTransMem.AddGlossary(glossary);
            }
            else if(IsProjectGlossary(glossary.Context))
            {
                m_ProjectTransMem.AddGlossary(glossary, project);
            }
            return 0;
        }

        public int OnRemoveGlossary(CPAIGlossary glossary, CPAIProject project)
        {
             // Mirrors OnAddGlossary's routing, with the same silent skip for other contexts.
             if (glossary.Context == GlossaryContext.CommonGlossary)
            {
                 m_GlossaryTransMem.RemoveGlossary(glossary);
             }
            else if(IsProjectGlossary(glossary.Context))
            {
                m_ProjectTransMem.RemoveGlossary(glossary, project);
            }
            return 0;
        }

        public int OnManageGlossaries()
        {
            return 0;
        }

        private void GetLanguages(ITMReqData transData, CPAITranslations trans)
        {
            int srcLang = 0;
            int trgLang = 0;
            // Both values start at 0 and are filled by reference from trans before being copied
            // into the request.
            trans.GetLanguages(ref srcLang, ref trgLang);

            transData.SrcLang = srcLang;
            transData.TrgLang = trgLang;
        }

        public int TranslateFromGlossary(CPAIGlossary glossary, // extra
                                          CPAIProject project, // extra
                                          string srcstr,
                                          int minmatch,
                                          CPAITranslations trans)
        {
            // The result count is capped by GlossarySearchMaxCount. Only project glossaries also
            // need ProjectId. ret stays 0 when the context matches neither branch.
            ITranslationReqData transData = new TranslationReqData();
            transData.SrcStr = srcstr;
            transData.MinMatch = minmatch;
            transData.MaxCount = TMConstants.GlossarySearchMaxCount;
            GetLanguages(transData, trans);
            int ret = 0;
            if (glossary.Context == GlossaryContext.CommonGlossary)
            {
                ret = m_GlossaryTransMem.RequestAutoTranslation(glossary.Path, transData, trans);
            }
            else if(IsProjectGlossary(glossary.Context))
            {
                transData.ProjectId = GetProjectId(project);
                ret = m_ProjectTransMem.GlossaryAutoTranslation(glossary, transData, trans);
            }
            return ret;
        }

        public int TranslateFromProject(CPAIProject project,
                                         string srcstr,
                                         int minmatch,
                                         CPAITranslations trans)
        {
            int projId = GetProjectId(project); 
            // A ProjectId of 0 means no project, so the method returns 0 without searching, as
            // CheckToken does.
            if(projId == 0)
            {
                return 0;
            }

            ITranslationReqData transData = new TranslationReqData();
            transData.SrcStr = srcstr;
            transData.MinMatch = minmatch;
            // Project searches use their own cap, ProjectSearchMaxCount, rather than the glossary
            // cap.
            transData.MaxCount = TMConstants.ProjectSearchMaxCount;
            GetLanguages(transData, trans);
            transData.ProjectId = projId;

            return m_ProjectTransMem.ProjectAutoTranslation(transData, trans);
        }

        public int StoreTranslation(CPAIGlossary glossary, CPAIProject project,
                                     string srcstr, string trnstr,
                                     int lang1, int lang2, int cat)
        {
            // A store is wrapped in a TMStoreJob. Common glossaries send it through the same
            // manager method used for search jobs. Project glossaries use a separate store method
            // and also need ProjectId.
            ITranslationStoreData transData =  new TranslationStoreData();
            transData.SrcStr = srcstr;
            transData.TrgStr = trnstr;
            transData.SrcLang = lang1;
            transData.TrgLang = lang2;
            transData.GloPath = glossary.Path;

            if (glossary.Context == GlossaryContext.CommonGlossary)
            {
               m_GlossaryTransMem.SetCommonGlossarySearchJob(new TMStoreJob(transData));
            }
            else if (IsProjectGlossary(glossary.Context))
            {
                transData.ProjectId = GetProjectId(project);
                m_ProjectTransMem.SetProjectGlossaryStoreJob(glossary, new TMStoreJob(transData));
            }

            return 0;
        }

        #endregion IPAINetGlossaryTranslator members
    }
}
