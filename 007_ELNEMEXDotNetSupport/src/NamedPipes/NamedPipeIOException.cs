using System;
using System.Security.AccessControl;
using System.Runtime.CompilerServices;

using Microsoft.Win32.SafeHandles;

using ELNEMEX.DotNetSupport.InterProcessComm;

namespace ELNEMEX.DotNetSupport.NamedPipes
{
  /// <summary>An exception class for the exceptions raised by the pipe library</summary>
  public class NamedPipeIOException : InterProcessIOException 
  {
    /// <summary>
    /// Initializes a new instance of the "NamedPipeIOException" class with a specified error message.
    /// </summary>
    /// <param name="text">The error message.</param>
    public NamedPipeIOException(string text) : base (text) 
    {}

    /// <summary>
    /// Initializes a new instance of the "NamedPipeIOException" class with a specified 
    /// error message and code reason.
    /// </summary>
    /// <param name="text">The error message.</param>
    /// <param name="errorCode">The reason for the error.</param>
    public NamedPipeIOException(string text, uint errorCode) : base (text) 
    {
      // Error code 2 means the pipe was not found, so the server is marked unavailable. Any other
      // code keeps the default of available.
      ErrorCode = errorCode;

      if (errorCode == 2) 
        IsServerAvailable = false;
    }
    /// <summary>Deserializes the exception</summary>
    /// <param name="info">The serialization info</param>
    /// <param name="context">The streaming context</param>
    protected NamedPipeIOException
      (System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context) : base (info, context) 
    {}
  }
	/// <summary>Connects a client to a named pipe</summary>
  /// <threadsafety static="true" instance="false" />
	public sealed class ClientPipeConnection : APipeConnection
	{
		/// <summary>
		/// "." addresses a pipe on the local machine.
		/// </summary>
		private string Server = ".";

		/// <summary>Connects the client to the pipe</summary>
		public override void Connect() 
		{
      // Every public operation checks for disposal first and throws on a disposed instance.
      CheckIfDisposed();
			Handle = NamedPipeWrapper.ConnectToPipe(Name, Server);
		}

		/// <summary>Tries to connect the client to the pipe</summary>
		/// <returns><c>true</c> if the client was connected <c>false</c> otherwise</returns>
		public bool TryConnect() 
		{
      CheckIfDisposed();
      bool retVal = NamedPipeWrapper.TryConnectToPipe(Name, Server, out Handle);
			return retVal;
		}

		/// <summary>Closes the pipe handle</summary>
		public override void Close() 
		{
      CheckIfDisposed();
			NamedPipeWrapper.Close(Handle);
		}

		/// <summary>Creates a new instance</summary>
		/// <param name="name">The name of the pipe to connect to</param>
		public ClientPipeConnection(string name)
		{
			Name   = name;
			Server = ".";
			// Reads are not limited in size on the client side.
			maxReadBytes = Int32.MaxValue;
		}

		/// <summary>Creates a new instance</summary>
		/// <param name="name">The name of the pipe to connect to</param>
		/// <param name="server">The name of the server that hosts the pipe</param>
		/// <overloads>Creates a new instance</overloads>
		public ClientPipeConnection(string name, string server)
		{
			Name   = name;
			Server = server;
			maxReadBytes = Int32.MaxValue;
		}

		/// <summary>Destroys the instance</summary>
		~ClientPipeConnection() 
		{
      // Passing false tells Dispose it is running from the finalizer.
      Dispose(false);
		}
	}
}
