/*
 * Exception for interprocess I/O failures that carries a numeric ErrorCode and an
 * IsServerAvailable flag; the flag starts true, and derived classes may clear it for particular
 * codes.
 */
using System;
using System.Runtime.Serialization;

namespace ELNEMEX.DotNetSupport.InterProcessComm
{
  public class InterProcessIOException : Exception
  {
    public uint ErrorCode;
    public bool IsServerAvailable = true;

    public InterProcessIOException (string text) : base (text)
    {}

    /// <summary>Deserializes the exception</summary>
    /// <param name="info">The serialization info</param>
    /// <param name="context">The streaming context</param>
    protected InterProcessIOException(                 
      SerializationInfo info, 
      StreamingContext  context) 
      : base (info, context) {}
  }
}
