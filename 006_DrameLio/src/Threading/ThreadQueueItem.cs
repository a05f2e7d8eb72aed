/*
 * Base for a worker object that owns one thread: the constructor prepares a synchronized job queue
 * and an auto-reset event, Start launches the subclass's Run on a new thread, and Abort and
 * Dispose end it. Subclasses use _Stop, _TMJobs and _WaitHandler to coordinate the loop in Run
 * with callers on other threads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;

namespace DrameLio.Threading {
    public abstract class ThreadQueueItem : IDisposable {
        private string _Name;
        private Thread _Thread;
        private ThreadStatus _ThreadStatus;
        protected Queue _TMJobs;
        protected bool _Stop;
        protected EventWaitHandle _WaitHandler;

        public abstract void Run();

        public ThreadQueueItem() {
            _ThreadStatus = ThreadStatus.Init;
            _TMJobs = Queue.Synchronized(new Queue());
            _WaitHandler = new AutoResetEvent(false);
        }

        /// <summary>
        /// Allowed only once, from Init; a second call throws. Name must be set before this, since
        /// it is copied to the thread here.
        /// </summary>
        public virtual ThreadQueueItem Start() {
            if(_ThreadStatus == ThreadStatus.Init) {
                _Thread = new Thread(new ThreadStart(Run));
                _Thread.Name = _Name;
                _Thread.Priority = ThreadPriority.Normal;
                _Thread.Start();
                _ThreadStatus = ThreadStatus.Running;
            }
            else {
                throw new InvalidOperationException("The thread has already been started");
            }
            return this;
        }

        /// <summary>
        /// Blocks the caller, polling every 100 ms, until the thread has actually ended.
        /// </summary>
        public virtual void Abort() {
            if((_Thread != null) && _Thread.IsAlive ) {
                _Thread.Abort();
                while(_Thread.IsAlive) {
                    Thread.Sleep(100);
                }
            }
        }

        public override string ToString() {
		    return string.Format("Thread {0} is {1}", _Name,
				     _ThreadStatus.ToString());
        }

        //********************//
        //* Getter and setter
        //********************//
        public virtual string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        public virtual ThreadStatus Status {
            get {
                return _ThreadStatus;
            }
            set {
                _ThreadStatus = value;
            }
        }

        // ******************************
        // * Disposing
        // ******************************
        void IDisposable.Dispose() {
            // Aborts first so the thread has finished before its reference is dropped.
            Abort();
            _Thread = null;
        }

    } // class ThreadQueueItem
} // namespace DrameLio.Threading
