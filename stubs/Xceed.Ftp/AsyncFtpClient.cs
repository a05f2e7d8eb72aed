// Stand-in for the Xceed FTP component (namespace Xceed.Ftp): the members 017's XceedFtpClient
// calls. The component is licensed by a key; the stand-in knows no valid key and refuses every
// connection, as the component does without one, so no transfer ever starts.
using System;
using System.ComponentModel;

namespace Xceed.Ftp
{
    public static class Licenser
    {
        /// <summary>The key the caller hands in.</summary>
        public static string LicenseKey { get; set; }

        /// <summary>The component's licence check: the stand-in can't validate a key, so it refuses
        /// whatever key it was given.</summary>
        internal static void Verify()
        {
            throw new LicenseException(typeof(AsyncFtpClient), null,
                "The licence key of the FTP component is not valid: the component refuses to connect.");
        }
    }

    public class HttpProxyClient
    {
        public HttpProxyClient(string hostName, int port, string userName, string password)
        {
            HostName = hostName;
            Port = port;
            UserName = userName;
            Password = password;
        }

        public string HostName { get; private set; }
        public int Port { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
    }

    public class FtpReply
    {
        public FtpReply(int replyCode, string text)
        {
            ReplyCode = replyCode;
            Text = text;
        }

        public int ReplyCode { get; private set; }
        public string Text { get; private set; }
    }

    /// <summary>The server answered a command with a failure reply.</summary>
    public class FtpReplyException : Exception
    {
        public FtpReplyException(FtpReply reply, Exception inner) : base(reply.Text, inner)
        {
            Reply = reply;
        }

        public FtpReply Reply { get; private set; }
    }

    public class FileTransferStatusEventArgs : EventArgs
    {
        public FileTransferStatusEventArgs(string localFileName, string remoteFileName, long bytesTransferred, long bytesTotal)
        {
            LocalFileName = localFileName;
            RemoteFileName = remoteFileName;
            BytesTransferred = bytesTransferred;
            BytesTotal = bytesTotal;
        }

        public string LocalFileName { get; private set; }
        public string RemoteFileName { get; private set; }
        public long BytesTransferred { get; private set; }
        /// <summary>The file's size; 0 when the server gives none.</summary>
        public long BytesTotal { get; private set; }
    }

    public delegate void FileTransferStatusEventHandler(object sender, FileTransferStatusEventArgs e);

    public class AsyncFtpClient
    {
#pragma warning disable 67 // raised by transfers, which never start without a connection
        public event FileTransferStatusEventHandler FileTransferStatus;
#pragma warning restore 67

        /// <summary>Where callbacks and events are raised; null: on the client's own thread.</summary>
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        /// <summary>Used for the connections made after it is set; null connects directly.</summary>
        public HttpProxyClient Proxy { get; set; }

        /// <summary>Never: every connection is refused.</summary>
        public bool Connected
        {
            get { return false; }
        }

        /// <summary>Whether a Begin* operation runs: none can start.</summary>
        public bool Busy
        {
            get { return false; }
        }

        public void Connect(string hostName)
        {
            Connect(hostName, 21);
        }

        /// <summary>The component's licence check comes first, and refuses.</summary>
        public void Connect(string hostName, int port)
        {
            Licenser.Verify();
        }

        public void Login(string userName, string password)
        {
            throw NotConnected();
        }

        public void Disconnect()
        {
        }

        public void DeleteFile(string remoteFileName)
        {
            throw NotConnected();
        }

        public void RenameFile(string remoteFileName, string newRemoteFileName)
        {
            throw NotConnected();
        }

        public IAsyncResult BeginSendFile(string localFileName, string remoteFileName, bool append, AsyncCallback callback, object state)
        {
            throw NotConnected();
        }

        public void EndSendFile(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        public IAsyncResult BeginReceiveFile(string remoteFileName, string localFileName, AsyncCallback callback, object state)
        {
            throw NotConnected();
        }

        public void EndReceiveFile(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        public IAsyncResult BeginDeleteFile(string remoteFileName, AsyncCallback callback, object state)
        {
            throw NotConnected();
        }

        public void EndDeleteFile(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        public IAsyncResult BeginDisconnect(AsyncCallback callback, object state)
        {
            throw NotConnected();
        }

        public void EndDisconnect(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        public void EndAbort(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        private static Exception NotConnected()
        {
            return new InvalidOperationException("The client is not connected.");
        }
    }
}
