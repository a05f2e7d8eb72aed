namespace PExceptionLogger
{
    /// <summary>
    /// Process-wide entry point; the logger does nothing until InitFileLogger is called.
    /// </summary>
    public sealed class PLogger
    {
        private static PLogger m_Instance = null;
        private static object syncLock = new object();
        private PBaseLogger m_Logger = null;


        private PLogger()
        {
        }

        public static PLogger Singleton()
        {
            // Double-checked locking so only one instance is created when several threads call at
            // once.
            if (m_Instance == null)
            {
                lock (syncLock)
                {
                    if (m_Instance == null)
                    {
                        m_Instance = new PLogger();
                    }
                }
            }
            return m_Instance;
        }

        /// <summary>
        /// Initial file event log(including info, warning, error log file)
        /// </summary>
        /// <param name="logFolder">the folder that contains the all log file</param>
        public void InitFileLogger(string logFolder)
        {
            // Only the first call takes effect; a later folder is ignored until Shutdown clears
            // the logger.
            if( m_Logger == null )
            {
                m_Logger = new PFileLogger(logFolder);
            }
        }

        /// <summary>
        /// Record a new log message
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="message"></param>
        public void LogMessage(string userId, PLoggerMessage message)
        {
            // Messages sent before init or after shutdown are dropped without error.
            if( m_Logger != null )
            {
                m_Logger.log(userId, message);
            }
        }

        /// <summary>
        /// Shut down the loggers which were initialed
        /// </summary>
        public void Shutdown()
        {
            if (m_Logger != null)
            {
                m_Logger.Shutdown();
            }
            // Clearing lets InitFileLogger build a new logger after a shutdown.
            m_Logger = null;
        }
    }
}
