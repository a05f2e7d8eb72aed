/*
 * Base class for items that run one worker thread over a job queue. The constructor makes a
 * synchronized queue and an unsignaled AutoResetEvent for subclasses to fill and signal. Start
 * launches Run on a new named thread and marks the item Running, and Abort ends that thread.
 */
using System;
using System.Collections;
using System.Threading;

namespace VelnoBex.Threading
{
    public abstract class ThreadQueueItem : IDisposable
    {
        private string m_Name;
        private Thread m_Thread;
        private ThreadStatus m_Status;
        protected Queue m_TMJobs;
        /// <summary>
        /// Subclasses' Run loops test this flag, and their Abort sets it.
        /// </summary>
        protected bool m_Stop;
        protected EventWaitHandle m_WaitHandler;

        public abstract void Run();

        public ThreadQueueItem()
        {
            m_Status = ThreadStatus.Init;
            m_TMJobs = Queue.Synchronized(new Queue());
            m_WaitHandler = new AutoResetEvent(false);
        }

        /// <summary>
        /// Start runs only from Init (Stopped is the same value): a second call throws until the
        /// status is set back, as GlossaryThreadQueueItem.Stop does.
        /// </summary>
        public virtual ThreadQueueItem Start()
        {
            if (m_Status == ThreadStatus.Init)
            {
                m_Thread = new Thread(new ThreadStart(Run));
                // The Name property must be set before Start for the thread to carry it.
                m_Thread.Name = m_Name;
                m_Thread.Priority = ThreadPriority.Normal;
                m_Thread.Start();
                m_Status = ThreadStatus.Running;
            }
            else
            {
                throw new InvalidOperationException("The thread has already been started");
            }
            return this;
        }

        public virtual void Abort()
        {
            if (m_Thread != null && m_Thread.IsAlive)
            {
                // Thread.Abort raises ThreadAbortException in Run. The loop then polls every 100
                // ms, with no time limit, until the thread has ended.
                m_Thread.Abort();
                while (m_Thread.IsAlive)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public override string ToString()
        {
            return string.Format("Thread {0} is {1}", m_Name, m_Status.ToString());
        }

        public virtual string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public virtual ThreadStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through an IDisposable reference; Status
        /// is not changed.
        /// </summary>
        void IDisposable.Dispose()
        {
            Abort();
            m_Thread = null;
        }
    }
}
