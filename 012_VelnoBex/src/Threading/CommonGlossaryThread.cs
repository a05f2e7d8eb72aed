/*
 * Runs a worker loop that executes queued TM jobs against one GlossaryTMList. Run waits on
 * m_WaitHandler while the queue is empty and then drains it, dequeuing under m_Lock. Each job runs
 * under a lock on m_TMList, which CheckToken also takes, so a token check and a job never use the
 * list at the same time. The job's type picks the list operation, and any exception is reported
 * through the job's Failed method without ending the loop. m_Stop ends the outer loop.
 */
using System;

using VelnoBex.Interfaces;
using VelnoBex.Threading;
using VelnoBex.TMInternals;

namespace VelnoBex.Threading
{
    public class CommonGlossaryThread : BaseTMThread
    {
        public CommonGlossaryThread(ITranslationsCallback callback)
        {
            m_TMList = new GlossaryTMList(callback);
        }

        /// <summary>
        /// Forwards the connection list directly, without taking the m_TMList lock.
        /// </summary>
        public override void InitTranslationMemoryList(ITMConnectionList connList)
        {
            m_TMList.InitTranslationMemoryList(connList);
        }

        /// <summary>
        /// Takes the same lock as Run, so it waits for a running job to finish before checking.
        /// </summary>
        public override void CheckToken(ITerminologyCheckData checkData)
        {
            lock (m_TMList)
            {
                m_TMList.CheckToken(checkData);
            }
        }

        public override void Run()
        {
            // m_Stop is read only between drains: once draining starts, the inner loop runs until
            // the queue is empty.
            while (!m_Stop)
            {
                // Count is read without m_Lock here; the dequeue below checks it again under the
                // lock.
                if (m_TMJobs.Count == 0)
                {
                    m_WaitHandler.WaitOne();
                }
                else
                {
                    ITMSearchJob job;

                    do
                    {
                        job = null;
                        // The repeat check under the lock keeps Dequeue from running on an empty
                        // queue.
                        lock (m_Lock)
                        {
                            if (m_TMJobs.Count != 0)
                                job = (ITMSearchJob)m_TMJobs.Dequeue();
                        }

                        if (job != null)
                        {
                            try
                            {
                                // The list lock covers the whole switch, so one job finishes
                                // before CheckToken or the next job can use the list.
                                lock (m_TMList)
                                switch (job.Type)
                                {
                                    case Data.TMJobType.FuzzyMatch:
                                        {
                                            // If the job is not of the expected class, the as-cast
                                            // yields null and reading ReqData throws, which the
                                            // catch below reports through Failed.
                                            TMTranslationJob translJob = job as TMTranslationJob;
                                            Data.TranslationReqData reqData = translJob.ReqData as Data.TranslationReqData;
											m_TMList.Translate(reqData, translJob.Providers);
                                        }
                                        break;
                                    case Data.TMJobType.Concordance:
                                        {
                                            TMConcordanceJob concJob = job as TMConcordanceJob;
                                            Data.TranslationReqData reqData = concJob.ReqData as Data.TranslationReqData;
											m_TMList.GetConcordances(reqData, concJob.Providers);
                                        }
                                        break;
                                    case Data.TMJobType.Terminology:
                                        {
                                            TMTerminologyJob termJob = job as TMTerminologyJob;
                                            Data.TerminologyReqData reqData = termJob.ReqData as Data.TerminologyReqData;
                                            m_TMList.GetTerminology(reqData, termJob.Providers);
                                        }
                                        break;
                                    case Data.TMJobType.StoreTrans:
                                        {
                                            // Store jobs pass only their data; providers are not
                                            // used for storing.
                                            TMStoreJob storeData = job as TMStoreJob;
                                            Data.TranslationStoreData reqData = storeData.ReqData as Data.TranslationStoreData;
                                            m_TMList.StoreTranslation(reqData);
                                        }
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only the exception's message reaches Failed, which logs it as
                                // critical.
                                job.Failed(ex.Message);
                            }
                        }
                        job = null;
                    }
                    while (m_TMJobs.Count != 0);
                }
            }
        }
    }
}
