using System;

namespace DrameLio.Tools
{
    /// <summary>
    /// A separate exception type, so callers can catch these errors apart from framework
    /// exceptions.
    /// </summary>
    public class PException : Exception
    {
        /// <summary>
        /// Keeps the default exception message.
        /// </summary>
        public PException()
        {
        }

        /// <summary>
        /// Constructor for PException with a customized exception message
        /// </summary>
        /// <param name="message">exception message</param>
        public PException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for PException with a customized exception message and base exception
        /// </summary>
        /// <param name="message">exception message</param>
        /// <param name="exception">base exception</param>
        public PException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
