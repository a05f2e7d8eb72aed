using System;
using PExceptionLogger;

namespace DrameLio
{
    /// <summary>
    /// A lightweight wrapper around the file logger so that we can Initialize and Shutdown
    /// the logger in the same scope as the rest of the AddIn.  It is a Singleton with double-checked locking.
    /// <seealso cref="PBaseLogger"/>
    /// <seealso cref="PFileLogger"/>
    /// </summary>
    public sealed class AddinLogger
    {
        /// <summary>
        /// Created lazily by Singleton(). The lock is taken only while the instance is still null.
        /// </summary>
        static private AddinLogger _Instance = null;

        // an object for the synclock that will allow for thread safety
        static private object syncLock = new object();
        
        private PBaseLogger _Logger = null;

        private AddinLogger()
        {
        }

        static public AddinLogger Singleton()
        {
            if (_Instance == null)
            {
                lock (syncLock)
                {
                    if (_Instance == null)
                    {
                        _Instance = new AddinLogger();
                    }
                }
            }
            
            return _Instance;
        }

        /// <summary>
        /// Only the first call creates the logger. Later calls with another folder are ignored
        /// until Shutdown.
        /// </summary>
        public void InitFileLogger(string logFolder)
        {
            if (_Logger == null)
            {
                _Logger = new PFileLogger(logFolder);
            }
        }

        /// <summary>
        /// Both overloads do nothing before InitFileLogger and after Shutdown.
        /// </summary>
        public void LogMessage(string userId, PLoggerMessage message)
        {
            if (_Logger != null)
            {
                _Logger.log(userId, message);
            }
        }

        public void LogMessage(string userId, Exception exception, eLogLevel level)
        {
            if (_Logger != null)
            {
                PLoggerMessage meg = new PLoggerMessage(exception, level);
                _Logger.log(userId, meg);
            }
        }

        public void Shutdown()
        {
            if (_Logger != null)
            {
                _Logger.Shutdown();
            }
            // Reset so a later InitFileLogger creates a fresh logger.
            _Logger = null;
        }

    }
}
