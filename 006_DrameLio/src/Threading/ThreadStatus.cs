namespace DrameLio.Threading
{
    /// <summary>
    ///  Thread state.
    /// </summary>
    public enum ThreadStatus
    {
        /// <summary>
        /// Init state. Thread have just instanced.
        /// </summary>
        Init,

        /// <summary>
        /// Aborted.
        /// </summary>
        Aborted,

        /// <summary>
        /// Aborting
        /// </summary>
        Aborting,

        /// <summary>
        /// completed
        /// </summary>
        Complete,

        /// <summary>
        /// Thread over time
        /// </summary>
        Overdue,

        /// <summary>
        /// In working
        /// </summary>
        Running,

        /// <summary>
        /// Suspended.
        /// </summary>
        Waiting
    }
}
