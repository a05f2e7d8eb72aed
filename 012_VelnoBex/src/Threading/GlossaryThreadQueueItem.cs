/*
 * Runs glossary search jobs on a dedicated thread and also answers synchronous glossary calls from
 * the host. Jobs enter a synchronized queue under a static lock, and SetTMSearchJob signals the
 * AutoResetEvent that wakes Run. Run drains the queue and handles each job while holding the
 * glossary list's lock. The add, remove, close and synchronous query methods take that same lock,
 * so none of them overlaps a queued job. Abort stops the loop and empties the queue, while Stop
 * also frees the glossaries and makes the item startable again.
 */
using System;
using System.Collections;
using VelnoBex.Data;
using VelnoBex.TMInternals;
using VelnoBex.Interfaces;
using Pass.AddIn.Core;

namespace VelnoBex.Threading
{

    public class GlossaryThreadQueueItem : ThreadQueueItem
    {
        /// <summary>
        /// Static, so this lock is shared by every glossary queue item; it guards enqueue, dequeue
        /// and clear together.
        /// </summary>
        private static readonly object m_Lock = new object();
        /// <summary>
        /// Owned by this item, and also used as the lock object that keeps list changes and
        /// searches apart.
        /// </summary>
        GlossaryTMList m_TMList;
        public GlossaryThreadQueueItem(ITranslationsCallback callback)
        {
            m_TMJobs = Queue.Synchronized(new Queue());
            m_TMList = new GlossaryTMList(callback);
        }

        public void InitTranslationMemoryList(TMConnectionList connList)
        {
            m_TMList.InitTranslationMemoryList(connList);
        }

        public void AddTranslationMemory(ITMConnection connection)
        {
            lock (m_TMList)
            {
                m_TMList.AddTranslationMemory(connection);
            }
        }

        public void RemoveTranslationMemory(string tmKey)
        {
            lock (m_TMList)
            {
                m_TMList.RemoveTranslationMemory(tmKey);
            }
        }

        public void CloseTranslationMemory(string tmKey)
        {
            lock (m_TMList)
            {
                m_TMList.CloseTranslationMemory(tmKey);
            }
        }

        public int RequestAutoTranslation(string tmKey, ITranslationReqData reqData, CPAITranslations trans)
        {
            int result = ErrorCodes.PA_OK;
            lock (m_TMList)
            {
                // Returns the list's code: PA_OK, or the fixed error code for a glossary that is
                // not indexed.
                result = m_TMList.AutoTranslate(tmKey, reqData, trans);
            }
            return result;
        }

        /// <summary>
        /// Like the other calls this locks m_TMList, so it does not run while glossaries are
        /// being added or removed.
        /// </summary>
        public void CheckToken(ITerminologyCheckData checkData)
        {
            lock (m_TMList)
            {
                m_TMList.CheckToken(checkData);
            }
        }

        public void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            lock (m_TMList)
            {
                m_TMList.GetSyncTerminology(tmJob, trans);
            }
        }
        public void SetTMSearchJob(ITMSearchJob job)
        {
            lock (m_Lock)
            {
                m_TMJobs.Enqueue(job);
            }
            // Set after the enqueue, so a Run waiting on the event wakes and finds the job.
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
            TMStoreJob stJob;
            TranslationStoreData stReqData;
            while (!m_Stop)
            {
                // Run also sleeps while no glossary is loaded. Jobs queued at that time wait until
                // the next SetTMSearchJob signals the event.
                if (m_TMJobs.Count == 0 || m_TMList.GetTranslationMemoryCount() == 0)
                {
                    // With an AutoResetEvent, each Set releases this wait once.
                    m_WaitHandler.WaitOne();
                }
                else
                {
                    do
                    {
                        job = null;
                        lock (m_Lock)
                        {
                            // Abort clears the queue under the same lock, so the Count check here
                            // stays valid for the Dequeue.
                            if (m_TMJobs.Count > 0)
                                job = m_TMJobs.Dequeue() as ITMSearchJob;
                        }
                        if (job != null)
                        {
                            try
                            {
                                lock (m_TMList)
                                {
                                // Job types not listed here fall through with no effect.
                                switch (job.Type)
                                {
                                    // Queued jobs run with m_TMList locked, like the
                                    // synchronous methods above.
                                    case TMJobType.FuzzyMatch:
                                        trJob = job as TMTranslationJob;
                                        trReqData = trJob.ReqData as TranslationReqData;
                                        m_TMList.Translate(trReqData, trJob.Providers);
                                        break;
                                    case TMJobType.Concordance:
                                        cdJob = job as TMConcordanceJob;
                                        trReqData = cdJob.ReqData as TranslationReqData;
                                        m_TMList.GetConcordances(trReqData, cdJob.Providers);
                                        break;
                                    case TMJobType.Terminology:
                                        teJob = job as TMTerminologyJob;
                                        teReqData = teJob.ReqData as TerminologyReqData;
                                        m_TMList.GetTerminology(teReqData, teJob.Providers);
                                        break;
                                    case TMJobType.StoreTrans:
                                        stJob = job as TMStoreJob;
                                        stReqData = stJob.ReqData as TranslationStoreData;
                                        m_TMList.StoreTranslation(stReqData);
                                        break;
                                }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // A failing job is reported to its requester, and the loop goes on
                                // to the next job.
                                job.Failed(ex.Message);
                            }
                        }
                        // The drain repeats until the queue is seen empty; then Run returns to the
                        // outer check and waits.
                        job = null;

                    } while (m_TMJobs.Count != 0);
                }
            }
        }

        public override void Abort()
        {
            // Set first so that Run, once woken, leaves its loop instead of waiting again.
            m_Stop = true;
            lock (m_Lock)
            {
                m_TMJobs.Clear();
            }
            m_WaitHandler.Set();
            if (this.Status == ThreadStatus.Running)
            {
                // Gives a running loop a second to finish its current job before base.Abort forces
                // the thread to end.
                System.Threading.Thread.Sleep(1000);
            }
            base.Abort();
        }

        private void FreeGlossaryTMList()
        {
            if (m_TMList != null)
            {
                m_TMList.FreeTMList();
            }
        }

        /// <summary>
        /// Stops the thread before freeing the list, so no queued job touches a freed memory; the
        /// item is Stopped again, so the group's next glossary starts a new thread.
        /// </summary>
        public void Stop()
        {
            this.Abort();
            this.FreeGlossaryTMList();
            // Without clearing m_Stop, a restarted Run would leave its loop at once.
            m_Stop = false;
            Status = ThreadStatus.Stopped;
        }
    }
}
