/*
 * Builds a glossary translation memory from the connection's source file into its TM folder,
 * reporting Indexing and then Indexed through the BackgroundWorker. On any failure it records the
 * message in the connection's LastError, deletes the partial files, and throws, so
 * TMBackgroundWorker sees the failure as RunWorkerCompleted's Error.
 */
using System;
using System.IO;
using System.ComponentModel;

using TMFramework;
using VelnoBex.Data;
using VelnoBex.TMInternals;

namespace VelnoBex.TMCreate
{
    public class GlossaryTMCreateJob : TMCreateJob
    {
        public GlossaryTMCreateJob(ITMConnection connection) : base(connection)
        {            
        }

        public override TMType TMCreateType
        {
            get
            {
                return TMType.GlossaryTM;
            }
        }

        public override bool Execute(BackgroundWorker worker)
        {
            Boolean createSuccess = true;
            TranslationMemory tmObject = null;
            try
            {
                // Clears earlier TM files first so a rebuild starts from an empty folder; the
                // folder is created if it is missing.
                ResetTM();
                if (!Directory.Exists(m_Connection.TMPath))
                {
                    Directory.CreateDirectory(m_Connection.TMPath);
                }
                // UserState must be a TMState, because TMBackgroundWorker's ProgressChanged casts
                // it back to that type.
                worker.ReportProgress(0, TMState.Indexing);

                tmObject = TranslationMemory.CreateTM<GlossaryTranslationMemory>(
                                                m_Connection.TMPath,
                                                m_Connection.FilePath,
                                                AddInComponent.StaticAppTools);
                worker.ReportProgress(100, TMState.Indexed);
            }
            catch (Exception ex)
            {
                createSuccess = false;
                m_Connection.LastError = ex.Message;
                LogErrorMessage("GlossaryTMCreateJob.Execute", ex);
            }
            finally
            {                
                // Close runs before ResetTM in this finally block, in both outcomes.
                if (tmObject != null)
                {
                    tmObject.Close();
                }

                if (createSuccess == false)
                {
                    ResetTM();
                    // The thrown exception has no message; the reason is kept in
                    // m_Connection.LastError from the catch block. Because the failure path
                    // throws, a normal return is always true.
                    throw new Exception();                   
                }
            }
            return createSuccess;
        }

        public override bool ResetTM()
        {
            return DeleteTMFiles(m_Connection.TMPath);
        }
    }
}
