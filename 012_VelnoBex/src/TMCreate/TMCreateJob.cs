/*
 * Builds a translation memory index from a source file as a background job and cleans up the disk
 * around it. TMCreateJob keeps the connection that supplies both paths, logs errors, and can clear
 * an index directory of its .bin and .glo files. ProjectTMCreateJob resets the index and makes
 * sure the directory exists. It then builds the index through TMFramework, reporting Indexing and
 * then Indexed to the BackgroundWorker, and in every case closes the index and deletes the source
 * file. On failure it also removes the partial index and then throws, so when it does return, the
 * result is true.
 */
using System;
using System.IO;
using System.ComponentModel;
using VelnoBex.Data;
using VelnoBex.Interfaces;
using VelnoBex.TMInternals;
using PExceptionLogger;

namespace VelnoBex.TMCreate
{
    public abstract class TMCreateJob : ITMCreateJob
    {
        /// <summary>
        /// The connection gives TMPath, the index directory, and FilePath, the source file that is
        /// indexed and later deleted.
        /// </summary>
        protected ITMConnection m_Connection;
        public abstract TMType TMCreateType
        {
            get;
        }
        public abstract bool Execute(BackgroundWorker worker);
        public abstract bool ResetTM();
        public TMCreateJob(ITMConnection connection)
        {
            m_Connection = connection;
        }

        public ITMConnection Connection
        {
            get { return m_Connection; }
        }

        protected void LogErrorMessage(string source, Exception ex)
        {
            AddinLogger.Singleton().LogMessage(source, ex, PExceptionLogger.eLogLevel.Error);
        }

        /// <summary>
        /// Returns true when the directory is missing or has been cleaned. Only top-level .bin and
        /// .glo files are removed, then the directory itself if no file is left. Any exception
        /// gives false, such as a locked file or a subdirectory that makes the non-recursive
        /// Directory.Delete throw, and files already deleted stay gone.
        /// </summary>
        protected bool DeleteTMFiles(string dirPath)
        {
            bool result = true;
            try
            {
                if (Directory.Exists(dirPath))
                {
                    string[] fileList = Directory.GetFiles(dirPath, "*.bin", SearchOption.TopDirectoryOnly);
                    foreach (string binFile in fileList)
                    {
                        File.Delete(binFile);
                    }
                    fileList = Directory.GetFiles(dirPath, "*.glo", SearchOption.TopDirectoryOnly);
                    foreach (string gloFile in fileList)
                    {
                        File.Delete(gloFile);
                    }
                    if (Directory.GetFiles(dirPath).Length == 0)
                    {
                        Directory.Delete(dirPath);
                    }
                }
            }
            catch (Exception )
            {
                result = false;
            }
            return result;
        }
    }

    public class ProjectTMCreateJob : TMCreateJob
    {
        public ProjectTMCreateJob(ITMConnection connection)
            : base(connection)
        { }
        public override TMType TMCreateType
        {
            get
            {
                return TMType.ProjectTM;
            }
        }
        public override bool Execute(BackgroundWorker worker)
        {
            bool result = true;
            TMFramework.TranslationMemory TransMem = null;
            try
            {
                // Runs first so that old index files are removed. It may remove the directory too,
                // which is why the existence check follows. Its result is ignored.
                ResetTM();
                if (!System.IO.Directory.Exists(m_Connection.TMPath))
                {
                    System.IO.Directory.CreateDirectory(m_Connection.TMPath);
                }
                // ReportProgress throws if the worker does not report progress, and that lands in
                // the catch like any indexing failure.
                worker.ReportProgress(0, TMState.Indexing);

                TransMem = TMFramework.TranslationMemory.CreateTMIndex<ProjectTranslationMemory>
                    (m_Connection.TMPath, m_Connection.FilePath, AddInComponent.StaticAppTools);


                worker.ReportProgress(0, TMState.Indexed);

            }
            catch (Exception e)
            {
                result = false;
                LogErrorMessage("ProjectTMCreateJob.Execute", e);
            }
            finally
            {
                try
                {
                    if (TransMem != null) TransMem.Close();
                    // The source file is deleted whether or not indexing succeeded.
                    if (System.IO.File.Exists(m_Connection.FilePath)) System.IO.File.Delete(m_Connection.FilePath);
                    if (!result)
                    {
                        ResetTM();
                    }
                }
                catch (Exception)
                {
                }
            }
            // A failure is rethrown after cleanup so that it reaches the worker.
            if (!result)
            {
                throw new Exception();
            }
            return result;
        }

        public override bool ResetTM()
        {
            return this.DeleteTMFiles(m_Connection.TMPath);
        }
    }
    
}
