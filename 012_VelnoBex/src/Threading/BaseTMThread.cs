/*
 * Base for a worker that runs on its own thread, takes search jobs from a synchronized queue and
 * passes work to a BaseTMList that the derived class creates. SetTMSearchJob enqueues a job and
 * signals an auto-reset event that wakes Run. Stop sets the stop flag, empties the queue, wakes
 * the thread and frees the list. The direct calls (add, remove, close, auto-translate,
 * terminology) lock the TM list object itself, which serializes them with each other and with any
 * worker code that locks the same list.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;

using Pass.AddIn.Core;
using VelnoBex.Data;
using VelnoBex.Interfaces;
using VelnoBex.TMInternals;

namespace VelnoBex.Threading
{
    /// <summary>
    /// A base class for worker thread, including the common processes.
    /// </summary>
    public abstract class BaseTMThread : IDisposable
    {
        private Thread m_Thread;
        protected Queue m_TMJobs;
        protected bool m_Stop;
        protected EventWaitHandle m_WaitHandler;
        /// <summary>
        /// This lock is static, so one lock object is shared by every instance of every derived
        /// class and serializes all their queue operations together.
        /// </summary>
        protected static readonly object m_Lock = new object();
        protected BaseTMList m_TMList;

        /// <summary>
        /// Each derived class need implement this method.
        /// </summary>
        public abstract void Run();

        public BaseTMThread()
        {
            // Queue.Synchronized makes each single Enqueue or Dequeue thread-safe. m_Lock is still
            // taken so that the count check and the Dequeue in the worker stay atomic with the
            // Clear in Stop.
            m_TMJobs = Queue.Synchronized(new Queue());
            // The event starts unsignaled. Each Set releases one WaitOne and then resets, and a
            // Set made while the worker is busy stays pending until the worker's next wait.
            m_WaitHandler = new AutoResetEvent(false);
        }

        public virtual void InitTranslationMemoryList(ITMConnectionList connList)
        {
        }

        public virtual void CheckToken(ITerminologyCheckData checkData)
        {
        }

        public void Start()
        {
            // Start creates a thread only when none is recorded, so a second call while one exists
            // does nothing.
            if (m_Thread == null)
            {
                ThreadStart threadStart = new ThreadStart(Run);
                m_Thread = new Thread(threadStart);
                m_Thread.Start();
            }
        }

        public void Stop()
        {
            if (m_Thread != null && m_Thread.IsAlive)
            {
                m_Stop = true;
                lock (m_Lock)
                {
                    m_TMJobs.Clear();
                }
                m_WaitHandler.Set();
                // Stop does not join the thread. It waits a fixed second after waking it and then
                // drops the reference, whether or not Run has returned.
                Thread.Sleep(1000);
                if (m_Thread != null)
                {
                    m_Thread = null;
                }
            }
            // The TM list is freed even when no thread was running.
            if (m_TMList != null)
            {
                m_TMList.FreeTMList();
            }
        }

        public void AddTranslationMemory(ITMConnection connection)
        {
            // This locks on the list object itself, the same monitor that ProjectTMThread.Run
            // holds while it dispatches a job.
            Monitor.Enter(m_TMList);
            try
            {
                m_TMList.AddTranslationMemory(connection);
            }
            finally
            {
                Monitor.Exit(m_TMList);
            }
        }

        public void RemoveTranslationMemory(string tmKey)
        {
            Monitor.Enter(m_TMList);
            try
            {
                m_TMList.RemoveTranslationMemory(tmKey);
            }
            finally
            {
                Monitor.Exit(m_TMList);
            }
        }

        public void CloseTranslationMemory(string tmKey)
        {
            Monitor.Enter(m_TMList);
            try
            {
                m_TMList.CloseTranslationMemory(tmKey);
            }
            finally
            {
                Monitor.Exit(m_TMList);
            }
        }

        public int RequestAutoTranslation(string tmKey, ITranslationReqData reqData, CPAITranslations trans)
        {
            int ret = 0;
            Monitor.Enter(m_TMList);
            try
            {
                ret = m_TMList.AutoTranslate(tmKey, reqData, trans);
            }
            finally
            {
                Monitor.Exit(m_TMList);
            }
            return ret;
        }

        public void GetSyncTerminology(ITMSearchJob tmJob, CPAITranslations trans)
        {
            Monitor.Enter(m_TMList);
            try
            {
                m_TMList.GetSyncTerminology(tmJob, trans);
            }
            finally
            {
                Monitor.Exit(m_TMList);
            }
        }

        /// <summary>
        /// The job is enqueued under m_Lock and the event is set outside it; the signal wakes a
        /// worker that blocked in WaitOne because the queue was empty.
        /// </summary>
        public void SetTMSearchJob(ITMSearchJob job)
        {
            lock (m_Lock)
            {
                m_TMJobs.Enqueue(job);
            }
            m_WaitHandler.Set();
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
