using System.Threading;

namespace VelnoBex.Threading
{
    #region Thread status enum
    /// <summary>
    /// Run states of a background worker thread.
    /// </summary>
    public enum ThreadStatus
    {
        Init,
        Aborted,
        Aborting,
        Complete,
        Overdue,
        Running,
        Waiting,
        /// <summary>Not running: a queue item not started yet.</summary>
        Stopped = Init
    }
    #endregion
}
