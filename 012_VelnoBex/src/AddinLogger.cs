using System;
using PExceptionLogger;
using Pass.AddIn.Core;

namespace VelnoBex
{
    /// <summary>
    /// Wrapper for Logging functionality of the Addin.
    /// </summary>
    public sealed class AddinLogger
    {
        /// <summary>
        /// Created lazily on first call to Singleton; every member below tolerates a missing inner
        /// logger.
        /// </summary>
        private static AddinLogger _instance = null;
        private static readonly object syncLock = new object();
        private PBaseLogger _logger;

        // Private Const.
        private AddinLogger() { }

        /// <summary>
        /// Gets the AddinLogger singleton.
        /// </summary>
        public static AddinLogger Singleton()
        {
            // Outer check skips the lock once the instance exists; the inner check stops two
            // racing callers from both creating one.
            if (_instance == null)
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new AddinLogger();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Initialize the File Logger of the Addin.
        /// </summary>
        /// <param name="logFolder">log file directory.</param>
        public void InitFileLogger(string logFolder)
        {
            // Only the first call creates the file logger; later calls with a different folder are
            // ignored.
            if (_logger == null)
            {
                _logger = new PFileLogger(logFolder);
            }
        }

        /// <summary>
        /// Convert Logger Log Level to Elnemex LogLevel.
        /// </summary>
        /// <param name="level">The Logger LogLevel.</param>
        /// <returns>The ATLogType of Elnemex.</returns>
        private ATLogType ConvertLogLevel(eLogLevel level)
        {
            // Info and Debug both map to the status type; any unlisted level falls through to the
            // error type.
            switch (level)
            {
                case eLogLevel.Info:
                case eLogLevel.Debug:
                    return ATLogType.LogTypStatus;
                case eLogLevel.Warning:
                    return ATLogType.LogTypWarning;
                case eLogLevel.Error:
                    return ATLogType.LogTypError;
            }
            return ATLogType.LogTypError;
        }

        /// <summary>
        /// Log a message to the addin log file.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="message">The message to be written to log.</param>
        public void LogMessage(string userId, PLoggerMessage message)
        {
            // Before InitFileLogger or after Shutdown, messages are silently dropped.
            if (_logger != null)
            {
                _logger.log(userId, message);
            }
        }

        /// <summary>
        /// Log an exception to the addin log file.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="exception">The exception to be written to log.</param>
        /// <param name="level">The log level.</param>
        public void LogMessage(string userId, Exception exception, eLogLevel level)
        {
            if (_logger != null)
            {
                PLoggerMessage message = new PLoggerMessage(exception, level);
                _logger.log(userId, message);
            }
        }

        public void Shutdown()
        {
            if (_logger != null)
            {
                _logger.Shutdown();
            }
            // Clearing the reference turns later LogMessage calls into no-ops and lets
            // InitFileLogger create a new logger.
            _logger = null;
        }
    }
}
