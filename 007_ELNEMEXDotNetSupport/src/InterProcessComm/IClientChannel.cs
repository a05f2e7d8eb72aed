using System;
using System.IO;

namespace ELNEMEX.DotNetSupport.InterProcessComm
{
    /// <summary>
    /// Client Channel Interface
    /// A client connects to a running server and transmits incomming messages
    /// </summary>
    public interface IClientChannel : IDisposable
    {
        /// <summary>
        /// Handle client requests
        /// </summary>
        /// <param name="request"></param>
        string HandleRequest(string request);

        /// <summary>
        /// Handle client requests
        /// </summary>
        /// <param name="request"></param>
        string HandleRequest(Stream request);

        /// <summary>
        /// Handle client requests
        /// </summary>
        /// <param name="request"></param>
        object HandleRequest(object request);

        /// <summary>
        /// Create a new instance of myself
        /// </summary>
        /// <returns></returns>
        IClientChannel Create();
    }
}
