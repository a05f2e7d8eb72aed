/*
 * Runs search jobs for a single project memory on a dedicated thread. A ProjectTM is created
 * without a connection, and AddTranslationMemory attaches one. Jobs queued through SetTMSearchJob
 * wake Run, which handles fuzzy match, concordance and terminology jobs in queue order.
 * Auto-translation is answered synchronously on the caller's thread.
 */
using VelnoBex.Data;
using VelnoBex.TMInternals;
using VelnoBex.Interfaces;
using Pass.AddIn.Core;

namespace VelnoBex.Threading
{
    public class ProjectThreadQueueItem : ThreadQueueItem
    {
        private ProjectTM m_ProjectTM;
        /// <summary>
        /// Static, so it is shared by every project queue item; it guards enqueue, dequeue and
        /// clear.
        /// </summary>
        private static readonly object m_Lock = new object();

        public ProjectThreadQueueItem(ITranslationsCallback callback)
        {
            m_ProjectTM = new ProjectTM(null, callback);
        }

        public void AddTranslationMemory(ITMConnection connection)
        {
            // Each call replaces the connection the single ProjectTM works on.
            m_ProjectTM.InitProjectTM(connection);
        }

        public void CloseTranslationMemory()
        {
            m_ProjectTM.CloseTM();
        }

        public int RequestAutoTranslation(ITranslationReqData reqData, CPAITranslations trans)
        {
            // An unindexed memory gives a fixed error code. Otherwise PA_OK is returned even when
            // ProjectTM.AutoTranslate adds nothing or fails, because it reports failures only
            // through the connection state.
            if (!m_ProjectTM.IsIndexedTM()) return -2147221224;
            m_ProjectTM.AutoTranslate(reqData, trans);
            return ErrorCodes.PA_OK;
        }

        public void SetTMSearchJob(ITMSearchJob job)
        {
            lock (m_Lock)
            {
                m_TMJobs.Enqueue(job);
            }
            m_WaitHandler.Set();
        }

        public override void Run()
        {
            ITMSearchJob job;
            TMTranslationJob trJob;
            ITranslationReqData trReqData;
            TMConcordanceJob cdJob;
            TMTerminologyJob teJob;
            TerminologyReqData teReqData;
            while (!m_Stop)
            {
                // Unlike the glossary item, only an empty queue makes this loop wait.
                if (m_TMJobs.Count == 0)
                {
                    m_WaitHandler.WaitOne();
                }
                else
                {
                    do
                    {
                        job = null;
                        lock (m_Lock)
                        {
                            if (m_TMJobs.Count != 0)
                            {
                                job = m_TMJobs.Dequeue() as ITMSearchJob;
                            }
                        }
                        if (job != null)
                        {
                            try
                            {
                                // Job types other than these three, StoreTrans included, pass
                                // through without effect. Project jobs run without any lock around
                                // the memory.
                                switch (job.Type)
                                {
                                    case TMJobType.FuzzyMatch:
                                        trJob = job as TMTranslationJob;
                                        trReqData = trJob.ReqData as TranslationReqData;
                                        m_ProjectTM.Translate(trReqData);
                                        break;
                                    case TMJobType.Concordance:
                                        cdJob = job as TMConcordanceJob;
                                        trReqData = cdJob.ReqData as TranslationReqData;
                                        m_ProjectTM.GetConcordances(trReqData);
                                        break;
                                    case TMJobType.Terminology:
                                        teJob = job as TMTerminologyJob;
                                        teReqData = teJob.ReqData as TerminologyReqData;
                                        m_ProjectTM.GetTerminology(teReqData);
                                        break;
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // A failure that escapes ProjectTM is reported on the job, and the
                                // loop continues.
                                job.Failed(ex.Message);
                            }
                        }
                        job = null;

                    } while (m_TMJobs.Count != 0);
                }
            }
        }

        public override void Abort()
        {
            m_Stop = true;
            lock (m_Lock)
            {
                m_TMJobs.Clear();
            }
            m_WaitHandler.Set();
            // Gives the loop a second to finish its current job before base.Abort forces the
            // thread down.
            if (this.Status == ThreadStatus.Running)
            {
                System.Threading.Thread.Sleep(1000);
            }
            base.Abort();
        }

        private void FreeProjectTM()
        {
            if (m_ProjectTM!= null)
            {
                    m_ProjectTM.CloseTM();
            }
        }

        /// <summary>
        /// Unlike GlossaryThreadQueueItem.Stop, this leaves m_Stop and Status as they are. A later
        /// Start therefore throws while Status stays Running, and a new Run would end at once.
        /// </summary>
        public void Stop()
        {
            this.Abort();
            this.FreeProjectTM();
        }
    }
}
