/*
 * Runs project-based jobs on a worker thread. Its TM list is a ProjectTMList built with the
 * caller's callback, and Run keeps draining the shared queue until the stop flag is set. Each job
 * is dequeued under the static lock and then dispatched by type while the thread holds the TM
 * list's monitor, so it cannot overlap the direct calls in BaseTMThread. An exception from a job
 * is reported to that job through Failed, and the loop goes on with the next job.
 */
using System;
using System.Threading;
using Pass.AddIn.Core;
using VelnoBex.Data;
using VelnoBex.Interfaces;
using VelnoBex.TMInternals;

namespace VelnoBex.Threading
{
    /// <summary>
    /// A worker thread used to hanle project based jobs.
    /// </summary>
    public class ProjectTMThread : BaseTMThread
    {
        public ProjectTMThread(ITranslationsCallback callback)
        {
            m_TMList = new ProjectTMList(callback);
        }

        /// <summary>
        /// The main process of this thread.
        /// </summary>
        public override void Run()
        {
            ITMSearchJob job;
            while (!m_Stop)
            {
                // With an empty queue the thread blocks on the auto-reset event until
                // SetTMSearchJob or Stop signals it, then tests m_Stop again.
                if (m_TMJobs.Count == 0)
                {
                    m_WaitHandler.WaitOne();
                }
                else // do {...} while(count);
                {
                    do
                    {
                        job = null;
                        Monitor.Enter(m_Lock);
                        try
                        {
                            // Stop clears the queue under the same lock, so the count is checked
                            // again here before the Dequeue.
                            if (m_TMJobs.Count != 0)
                                job = (ITMSearchJob)m_TMJobs.Dequeue();
                        }
                        finally
                        {
                            Monitor.Exit(m_Lock);
                        }

                        if (job != null)
                        {
                            try
                            {
                                // The lock covers only the switch statement, so the TM list's
                                // monitor is held for one job at a time and released between jobs.
                                lock (m_TMList)
                                switch (job.Type)
                                {
                                    // The four cases each cast the job and its ReqData with as. A
                                    // job whose type matches none of them is dequeued and dropped
                                    // without any action.
                                    case TMJobType.FuzzyMatch:
                                        TMTranslationJob transJob = job as TMTranslationJob;
                                        ITranslationReqData transReq = transJob.ReqData as TranslationReqData;
                                        m_TMList.Translate(transReq, transJob.Providers);
                                        break;
                                    case TMJobType.Concordance:
                                        TMConcordanceJob concJob = job as TMConcordanceJob;
                                        ITranslationReqData concReq = concJob.ReqData as TranslationReqData;
                                        m_TMList.GetConcordances(concReq, concJob.Providers);
                                        break;
                                    case TMJobType.Terminology:
                                        TMTerminologyJob terminologyJob = job as TMTerminologyJob;
                                        TerminologyReqData reqData = terminologyJob.ReqData as TerminologyReqData;
                                        m_TMList.GetTerminology(reqData, terminologyJob.Providers);
                                        break;
                                    case TMJobType.StoreTrans:
                                        TMStoreJob storeJob = job as TMStoreJob;
                                        TranslationStoreData storeData = storeJob.ReqData as TranslationStoreData;
                                        m_TMList.StoreTranslation(storeData);
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Failed receives only the exception message. The loop then
                                // continues, so one failing job does not end the thread.
                                job.Failed(ex.Message);
                            }
                        }
                        // The inner loop drains jobs while the queue is non-empty and reads Count
                        // without m_Lock. If Stop empties the queue in between, the locked
                        // re-check above leaves job null.
                        job = null;
                    } while (m_TMJobs.Count != 0);
                }
            }
        }
    }
}
