/*
 * Runs a background thread per handler that drains a synchronized queue of messages and hands each
 * one to the subclass's log override. Callers enqueue through the public log, which copies the
 * message and pulses the queue's monitor. The thread waits on that monitor whenever the queue is
 * empty. The alive flag ties it together: start sets it and spawns the thread. shutdown clears it
 * and wakes the thread, which drains what is left and calls onShutdown. abort kills the thread
 * without draining.
 */
using System.Collections.Generic;
using System.Collections;
using System.Threading;

namespace PExceptionLogger
{
    public abstract class PBaseEventHandler
    {
        private Queue q;
        private Thread dispatch;
        private bool alive;
        protected string[] logLevelDescriptors;
        protected abstract void log(PLoggerMessage message);
        protected abstract void onShutdown();

        /// <summary>
        /// 构造函数
        /// </summary>
        public PBaseEventHandler()
        {
            // The queue starts with room for 1000 items and grows past that. start runs before any
            // subclass constructor body, which is harmless because the thread just waits on the
            // empty queue.
            q = Queue.Synchronized(new Queue(1000));
            start();
        }

        public void start()
        {
            if (alive) { return; }

            alive = true;

            dispatch = new Thread(new ThreadStart(dispatchMessages));
            dispatch.Start();
        }

        public void shutdown()
        {
            if (!alive) { return; }

            alive = false;

            Monitor.Enter(q);
            Monitor.PulseAll(q);
            Monitor.Exit(q);
        }

        /// <summary>
        /// Aborts the dispatch thread and shuts off the Logger.
        /// </summary>
        public void abort()
        {
            if (!alive) { return; }

            alive = false;

            dispatch.Abort();
        }

        /// <summary>
        /// 事件处理线程函数
        /// </summary>
        protected void dispatchMessages()
        {
            while (alive)
            {
                while (q.Count > 0 && alive)
                {
                    log((PLoggerMessage)q.Dequeue());
                }

                if (alive && q.Count == 0)
                {
                    Monitor.Enter(q);

                    // Rechecked under the lock. log takes the same lock to pulse, so a message
                    // enqueued after this check still wakes the Wait instead of being missed.
                    if (alive && q.Count == 0)
                    {
                        Monitor.Wait(q);
                    }

                    Monitor.Exit(q);
                }
            }

            while (q.Count > 0)
            {
                log((PLoggerMessage)q.Dequeue());
            }
            onShutdown();
            dispatch = null;
        }

        public void log(string userId, PLoggerMessage message)
        {
            if (!alive) { return; }
            PLoggerMessage tempMsg = new PLoggerMessage();
            tempMsg.UserId = userId;
            tempMsg.Source = message.Source;
            tempMsg.FileName = message.FileName;
            tempMsg.MethodName = message.MethodName;
            tempMsg.LineNo = message.LineNo;
            tempMsg.Message = message.Message;
            tempMsg.Description = message.Description;
            tempMsg.LogLevel = message.LogLevel;
            q.Enqueue(tempMsg);

            Monitor.Enter(q);
            Monitor.PulseAll(q);
            Monitor.Exit(q);
        }
    }
}
