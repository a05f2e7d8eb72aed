/*
 * Defines a disposable link between processes. It exposes an integer native handle, connects and
 * closes, reads objects or raw bytes, writes text or bytes, and reports its current stage through
 * InterProcessConnectionState.
 */
using System;

namespace ELNEMEX.DotNetSupport.InterProcessComm
{
    public interface IInterProcessConnection : IDisposable 
    {
        int NativeHandle { get;  }
        void Connect();
        void Close();
        object Read();
        byte[] ReadBytes();
        void Write(string text);
        void WriteBytes(byte[] bytes);
        InterProcessConnectionState GetState();
    }

    /// <summary>
    /// Each value is numbered explicitly from 0 to 17, and NotSet is 0, so an unassigned field of
    /// this type reads as NotSet.
    /// </summary>
    public enum InterProcessConnectionState
    {
        NotSet = 0,
        Error = 1,
        Creating = 2,
        Created = 3,
        WaitingForClient = 4,
        ConnectedToClient = 5,
        ConnectingToServer = 6,
        ConnectedToServer = 7,
        Reading = 8,
        ReadData = 9,
        Writing = 10,
        WroteData = 11,
        Flushing = 12,
        FlushedData = 13,
        Disconnecting = 14,
        Disconnected = 15,
        Closing = 16,
        Closed = 17
    }
}
