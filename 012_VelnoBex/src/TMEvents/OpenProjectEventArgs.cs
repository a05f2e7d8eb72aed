using System;
using Pass.AddIn.Core;
using VelnoBex.Data;

namespace VelnoBex.TMEvents
{
    /// <summary>
    /// Event Arguments defined for when TM connection created.
    /// </summary>
    public class OpenProjectEventArgs : EventArgs
    {
        /// <summary>
        /// Connection opened for the project; read-only once created.
        /// </summary>
        private ITMConnection m_Connection;

        public ITMConnection Connection
        {
            get { return m_Connection; }
        }

        public OpenProjectEventArgs(ITMConnection connection)
        {
            m_Connection = connection;
        }
    }
}
