// Stand-in for the Xceed FTP component (namespace Xceed.Ftp): the members 017's XceedFtpClient
// calls, handing on to FluentFTP. The Begin* calls run on a thread of their own; their callbacks and
// the transfer status go through the SynchronizingObject, as a form's handlers need. The component
// is licensed by a key; the stand-in knows no valid key and refuses every connection, as the
// component does without one.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using FluentFTP;
using FluentFTP.Exceptions;
using FluentFTP.Proxy.SyncProxy;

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
        private FtpClient _session;
        private volatile bool _busy;


        public event FileTransferStatusEventHandler FileTransferStatus;

        /// <summary>Where callbacks and events are raised; null: on the client's own thread.</summary>
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        /// <summary>Used for the connections made after it is set; null connects directly.</summary>
        public HttpProxyClient Proxy { get; set; }

        public bool Connected
        {
            get { return _session != null; }
        }

        /// <summary>Whether a Begin* operation runs.</summary>
        public bool Busy
        {
            get { return _busy; }
        }

        public void Connect(string hostName)
        {
            Connect(hostName, 21);
        }

        /// <summary>Takes the server to connect to; FluentFTP opens the connection and logs in in
        /// one step, which Login makes.</summary>
        public void Connect(string hostName, int port)
        {
            if (_session != null)
                throw new InvalidOperationException("The client is already connected.");
            Licenser.Verify();
            FtpClient session;
            if (Proxy == null)
            {
                session = new FtpClient(hostName, port);
            }
            else
            {
                FtpProxyProfile profile = new FtpProxyProfile();
                profile.ProxyHost = Proxy.HostName;
                profile.ProxyPort = Proxy.Port;
                if (!string.IsNullOrEmpty(Proxy.UserName))
                    profile.ProxyCredentials = new NetworkCredential(Proxy.UserName, Proxy.Password);
                profile.FtpHost = hostName;
                profile.FtpPort = port;
                session = new FtpClientHttp11Proxy(profile);
            }
            _session = session;
        }

        public void Login(string userName, string password)
        {
            FtpClient session = Current;
            session.Credentials = new NetworkCredential(userName, password);
            Run(session.Connect);
        }

        public void Disconnect()
        {
            FtpClient session = _session;
            _session = null;
            if (session == null)
                return;
            try
            {
                session.Disconnect();
            }
            catch (Exception)
            {
            }
            session.Dispose();
        }

        public void DeleteFile(string remoteFileName)
        {
            Run(() => Current.DeleteFile(remoteFileName));
        }

        public void RenameFile(string remoteFileName, string newRemoteFileName)
        {
            Run(() => Current.Rename(remoteFileName, newRemoteFileName));
        }

        public IAsyncResult BeginSendFile(string localFileName, string remoteFileName, bool append, AsyncCallback callback, object state)
        {
            FtpClient session = Current;
            long total = new FileInfo(localFileName).Length;
            return Begin(() =>
            {
                FtpStatus status = session.UploadFile(localFileName, remoteFileName,
                    append ? FtpRemoteExists.AddToEnd : FtpRemoteExists.Overwrite, false, FtpVerify.None,
                    p => RaiseStatus(localFileName, remoteFileName, p.TransferredBytes, total));
                if (status == FtpStatus.Failed)
                    throw new IOException("The file " + remoteFileName + " could not be sent.");
            }, callback, state);
        }

        public void EndSendFile(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        public IAsyncResult BeginReceiveFile(string remoteFileName, string localFileName, AsyncCallback callback, object state)
        {
            FtpClient session = Current;
            return Begin(() =>
            {
                long total = Math.Max(session.GetFileSize(remoteFileName, -1), 0);
                FtpStatus status = session.DownloadFile(localFileName, remoteFileName, FtpLocalExists.Overwrite, FtpVerify.None,
                    p => RaiseStatus(localFileName, remoteFileName, p.TransferredBytes, total));
                if (status == FtpStatus.Failed)
                    throw new IOException("The file " + remoteFileName + " could not be received.");
            }, callback, state);
        }

        public void EndReceiveFile(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        public IAsyncResult BeginDeleteFile(string remoteFileName, AsyncCallback callback, object state)
        {
            FtpClient session = Current;
            return Begin(() => session.DeleteFile(remoteFileName), callback, state);
        }

        public void EndDeleteFile(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        /// <summary>Closes the connection on the client's thread; a running transfer ends with an
        /// error.</summary>
        public IAsyncResult BeginDisconnect(AsyncCallback callback, object state)
        {
            FtpClient session = _session;
            _session = null;
            return Begin(() =>
            {
                if (session == null)
                    return;
                try
                {
                    session.Disconnect();
                }
                finally
                {
                    session.Dispose();
                }
            }, callback, state, false);
        }

        public void EndDisconnect(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        public void EndAbort(IAsyncResult asyncResult)
        {
            End(asyncResult);
        }

        private FtpClient Current
        {
            get
            {
                if (_session == null)
                    throw new InvalidOperationException("The client is not connected.");
                return _session;
            }
        }

        /// <summary>Runs a call of FluentFTP; a failure reply of the server becomes an
        /// FtpReplyException.</summary>
        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                throw Translate(ex);
            }
        }

        private static Exception Translate(Exception ex)
        {
            for (Exception inner = ex; inner != null; inner = inner.InnerException)
            {
                FtpCommandException command = inner as FtpCommandException;
                int code;
                if (command != null && int.TryParse(command.CompletionCode, out code))
                    return new FtpReplyException(new FtpReply(code, command.Message), ex);
            }
            if (ex is FtpException && ex.InnerException != null)
                return ex.InnerException;
            return ex;
        }

        private IAsyncResult Begin(Action action, AsyncCallback callback, object state, bool busy = true)
        {
            if (busy)
            {
                if (_busy)
                    throw new InvalidOperationException("The client is busy.");
                _busy = true;
            }
            AsyncResult result = new AsyncResult(state);
            Thread thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    result.Error = Translate(ex);
                }
                if (busy)
                    _busy = false;
                result.Complete();
                if (callback != null)
                    Raise(callback, result);
            });
            thread.IsBackground = true;
            thread.Start();
            return result;
        }

        private static void End(IAsyncResult asyncResult)
        {
            AsyncResult result = (AsyncResult)asyncResult;
            result.AsyncWaitHandle.WaitOne();
            if (result.Error != null)
                throw result.Error;
        }

        private void RaiseStatus(string localFileName, string remoteFileName, long transferred, long total)
        {
            FileTransferStatusEventHandler handler = FileTransferStatus;
            if (handler != null)
                Raise(handler, this, new FileTransferStatusEventArgs(localFileName, remoteFileName, transferred, total));
        }

        private void Raise(Delegate handler, params object[] args)
        {
            ISynchronizeInvoke sync = SynchronizingObject;
            if (sync != null && sync.InvokeRequired)
            {
                try
                {
                    sync.BeginInvoke(handler, args);
                }
                catch (InvalidOperationException)
                {
                    // the form is gone
                }
            }
            else
                handler.DynamicInvoke(args);
        }

        private class AsyncResult : IAsyncResult
        {
            private readonly ManualResetEvent _done = new ManualResetEvent(false);

            public AsyncResult(object state)
            {
                AsyncState = state;
            }

            public Exception Error;

            public object AsyncState { get; private set; }
            public WaitHandle AsyncWaitHandle { get { return _done; } }
            public bool CompletedSynchronously { get { return false; } }
            public bool IsCompleted { get; private set; }

            public void Complete()
            {
                IsCompleted = true;
                _done.Set();
            }
        }
    }
}
