/*
 * Runs a queue of upload, download and delete tasks one after another over an Xceed
 * AsyncFtpClient. Tasks are added while disconnected, then Start picks the first one. Each
 * completion callback marks its task, reports progress and calls StartNextTask, which finds the
 * next task from the index of m_CurrentTask. Consecutive tasks that share the same FTPConnection
 * object reuse the open login. Any error marks the task, raises a final event with TotalProgress
 * 100 and disconnects, so the remaining tasks are not run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Xceed.Ftp;
using System.Security;
using System.Security.Cryptography;
using System.IO;


namespace DnFTPExportTarget
{
  public class XceedFtpClient
  {
    // ******
    // Events
    // ******

    public delegate void ProgressHandler(object sender, FtpProgressArgs e);

    public event ProgressHandler Progress;

    // **************
    // Public members
    // **************
    public XceedFtpClient(ISynchronizeInvoke asyncObject)
    {
      Licenser.LicenseKey = "<XCEED_FTP_LICENSE_KEY>";
      m_asyncFtpClient = new AsyncFtpClient();
      Tasks = new List<FtpClientTask>();
      m_asyncFtpClient.FileTransferStatus += AsyncFtpClient_FileTransferStatus;
      m_asyncFtpClient.SynchronizingObject = asyncObject;
    }

    /// <summary>
    /// Clears the queue and nulls the progress and current task, so that Start's guard lets a new
    /// run begin.
    /// </summary>
    public void Reset()
    {
      Tasks.Clear();
      DoDisconnect();
      m_CurrentProgress = null;
      m_CurrentTask = null;
    }

    public void Abort()
    {
      // disconnect easy
      if (!m_asyncFtpClient.Connected) return;

      // Set before disconnecting so StartNextTask starts no further task and late transfer-status
      // events are dropped.
      _bAbortThread = true;

      m_currentConnection = null;

      // send Disconnect command which will stop everything
      m_asyncFtpClient.BeginDisconnect(DisconnectCompleted, null);
    }

    private bool _bAbortThread;

    private void DisconnectCompleted(IAsyncResult asyncResult)
    {
      try
      {
        m_asyncFtpClient.EndDisconnect(asyncResult);
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Ends an abort and ignores its failure, then disconnects synchronously.
    /// </summary>
    private void AbortCompleted(IAsyncResult result)
    {
      try
      {
        m_asyncFtpClient.EndAbort(result);
      }
      catch
      {
      }

      DoDisconnect();
    }

    private void RaiseProgressEvent(string message)
    {
      if (m_CurrentProgress == null)
      {
        // This will happen if the client was reset.
        return;
      }
      FtpProgressArgs e = new FtpProgressArgs();
      e.Task = m_CurrentTask;
      // The multiplication is done in long before dividing; for example, 250 of 1000 bytes gives
      // 100 * 250 / 1000 = 25. A length of zero reports 0 instead of dividing by zero.
      if (m_CurrentProgress.FileLength > 0)
        e.Task.Progress = (int)((100L * m_CurrentProgress.FileWritten) / m_CurrentProgress.FileLength);
      else
        e.Task.Progress = 0;
      Progress(this, e);
    }

    private void RaiseProgressEvent()
    {
      RaiseProgressEvent("");
    }

    /// <summary>
    /// Tells listeners that the queue has ended: Task is null and TotalProgress is 100, both after
    /// success and after an error.
    /// </summary>
    private void RaiseProgressFinishedEvent()
    {
      FtpProgressArgs e = new FtpProgressArgs();
      e.Task = null;
      e.TotalProgress = 100;
      Progress(this, e);
    }

    private void RaiseErrorEvent(string message)
    {
      if (m_CurrentTask != null)
      {
        m_CurrentTask.Status = FTPStatus.Error;
        m_CurrentTask.ErrorMessage = message;
      }
      RaiseProgressEvent();
      // a failed task ends the queue
      RaiseProgressFinishedEvent();
      DoDisconnect();
    }

    public List<FtpClientTask> Tasks { get; private set; }

    /// <summary>
    /// Without a remote path, the file name of the local path is used, so a local path ending in
    /// "out\a.csv" gives "a.csv".
    /// </summary>
    public FtpClientTask AddUploadTask(FTPConnection connection, string localpath, string remotepath)
    {
      if (m_asyncFtpClient.Connected)
        throw new Exception("Cannot add tasks after file transfer has been started.");

      if (remotepath == null)
        remotepath = Path.GetFileName(localpath);

      FtpClientTask task = new FtpClientTask(FTPDirection.Upload, connection, localpath, remotepath);
      Tasks.Add(task);
      return task;
    }

    public FtpClientTask AddDownloadTask(FTPConnection connection, string localpath, string remotepath)
    {
      if (m_asyncFtpClient.Connected)
        throw new Exception("Cannot add tasks after file transfer has been started.");

      if (remotepath == null)
        remotepath = Path.GetFileName(localpath);

      FtpClientTask task = new FtpClientTask(FTPDirection.Download, connection, localpath, remotepath);
      Tasks.Add(task);
      return task;
    }

    public FtpClientTask AddDeleteTask(FTPConnection connection, string remotepath)
    {
      if (m_asyncFtpClient.Connected)
        throw new Exception("Cannot add tasks after file transfer has been started.");

      // A delete has no local file, so the local path is empty.
      FtpClientTask task = new FtpClientTask(FTPDirection.Delete, connection, "", remotepath);
      Tasks.Add(task);
      return task;
    }

    public void Start()
    {
      // A run in progress or one not yet cleared by Reset leaves progress, current task or
      // connection set.
      if (m_CurrentProgress != null || m_CurrentTask != null || m_asyncFtpClient.Connected)
        throw new Exception("FtpClient.Start() cannot be called twice");

      _bAbortThread = false;

      m_CurrentProgress = new FtpProgress();
      StartNextTask();
    }

    // ***************
    // Private members
    // ***************

    private AsyncFtpClient m_asyncFtpClient;
    private FTPConnection m_currentConnection;
    private FtpProgress m_CurrentProgress;
    private FtpClientTask m_CurrentTask;

    /// <summary>
    /// An error in any task outranks the connection state. Otherwise the client reports Waiting
    /// when disconnected, Active when busy, and OK when connected and idle.
    /// </summary>
    public FTPStatus GetStatus()
    {
      for (int i = 0; i < Tasks.Count; i++)
      {
        if (Tasks[i].Status == FTPStatus.Error)
          return FTPStatus.Error;
      }

      if (!m_asyncFtpClient.Connected)
      {
        return FTPStatus.Waiting;
      }

      if (m_asyncFtpClient.Busy)
        return FTPStatus.Active;

      return FTPStatus.OK;
    }

    // Try to connect to Server. If we are already connected, do nothing.
    private bool DoConnect(FTPConnection connection)
    {
      // already connected
      if ((object)m_currentConnection == (object)connection)
        return true;

      string sAddress = connection.Login.Address;
      if (sAddress.StartsWith("ftp://", StringComparison.InvariantCultureIgnoreCase))
        sAddress = sAddress.Substring(6);

      // disconnect if we were connected before
      DoDisconnect();

      try
      {
        if (connection.ProxyConnection)
          m_asyncFtpClient.Proxy = new HttpProxyClient(connection.Proxy.Address, connection.Proxy.Port, connection.Proxy.User, connection.Proxy.Password);
        else
          m_asyncFtpClient.Proxy = null;

        // Connect and Login run synchronously here, so a failure is caught right away and the
        // current connection is remembered only after both succeed.
        m_asyncFtpClient.Connect(sAddress, connection.Login.Port);
        m_asyncFtpClient.Login(connection.Login.User, connection.Login.Password);
        m_currentConnection = connection;
        return true;
      }
      catch (Exception error)
      {
        // The half-open session is closed, and the error ends the whole queue.
        if (m_asyncFtpClient.Connected)
          m_asyncFtpClient.Disconnect();
        RaiseErrorEvent(error.Message);
        return false;
      }
    }

    private void DoDisconnect()
    {
      if (m_asyncFtpClient.Connected)
        m_asyncFtpClient.Disconnect();

      m_currentConnection = null;
    }

    private bool StartNextTask()
    {
      if (_bAbortThread)
        return false;

      // The next task follows the position of the current one. IndexOf gives -1 when the current
      // task is no longer in Tasks, which makes the start index 0.
      int iStartTask = 0;
      if (m_CurrentTask != null)
      {
        iStartTask = Tasks.IndexOf(m_CurrentTask) + 1;
        if (iStartTask == 0)
          throw new Exception("Internal Error in StartNextTask()");
      }

      // are we finished?
      if (iStartTask >= Tasks.Count)
      {
        RaiseProgressFinishedEvent();
        DoDisconnect();
        return false;
      }

      m_CurrentTask = Tasks[iStartTask];
      // Starting a new task hands it to the shared progress object, whose byte counts the
      // transfer-status handler then fills in.
      m_CurrentProgress.SetCurrentTask(m_CurrentTask);

      //connect if necessary
      m_CurrentTask.Status = FTPStatus.Connecting;
      RaiseProgressEvent();
      // On failure DoConnect has already marked the task as Error and ended the queue.
      if (!DoConnect(m_CurrentTask.Connection))
        return false;

      m_CurrentTask.Status = FTPStatus.Active;
      RaiseProgressEvent();

      // start next task
      switch (m_CurrentTask.Direction)
      {
        case FTPDirection.Upload:
          StartUploadFile(m_CurrentProgress, m_CurrentTask);
          break;
        case FTPDirection.Download:
          StartDownloadFile(m_CurrentProgress, m_CurrentTask);
          break;
        case FTPDirection.Delete:
          StartDeleteFile(m_CurrentProgress, m_CurrentTask);
          break;
      }

      return true;
    }

    private void StartUploadFile(FtpProgress progress, FtpClientTask task)
    {
      // The upload goes to a temporary name, the target path plus ".~write~". The real name
      // appears only after the whole file has arrived.
      string remotepath = task.FullRemotePath;
      remotepath += ".~write~"; // file for writing

      m_asyncFtpClient.BeginSendFile(task.LocalPath, remotepath, false, SendFileCompleted, null);
    }

    private void SendFileCompleted(IAsyncResult asyncResult)
    {

      try
      {
        m_asyncFtpClient.EndSendFile(asyncResult);
        m_CurrentTask.Status = FTPStatus.OK;
        RaiseProgressEvent();

        // rename file for writing to original name
        string src = m_CurrentTask.FullRemotePath + ".~write~";
        string dst = m_CurrentTask.FullRemotePath;
        try
        {
          // Any file already at the target name is removed before the rename. A failure here is
          // ignored, for example when no such file exists.
          m_asyncFtpClient.DeleteFile(dst);
        }
        catch (Exception)
        {
        }

        // If the rename fails, the catch below marks the task as Error and ends the queue.
        m_asyncFtpClient.RenameFile(src, dst);


        // Either the next asynchronous operation has been started, or the queue has finished and
        // been disconnected.
        if (!StartNextTask())
          return;
      }
      catch (Exception error)
      {
        RaiseErrorEvent(error.Message);
      }
    }

    private void StartDownloadFile(FtpProgress progress, FtpClientTask task)
    {
      // The remote path is built from the connection's folder and the task's path, so "in" and
      // "a.csv" give "in/a.csv"; with no folder it is just "a.csv".
      string remotepath = "";
      if (!string.IsNullOrEmpty(task.Connection.RemoteFolder))
      {
        remotepath += task.Connection.RemoteFolder;
        remotepath += "/";
      }
      remotepath += task.RemotePath;

      m_asyncFtpClient.BeginReceiveFile(remotepath, task.LocalPath, ReceiveFileCompleted, null);
    }

    private void ReceiveFileCompleted(IAsyncResult asyncResult)
    {

      try
      {
        m_asyncFtpClient.EndReceiveFile(asyncResult);
        m_CurrentTask.Status = FTPStatus.OK;
        RaiseProgressEvent();

        if (!StartNextTask())
          return;
      }
      catch (Xceed.Ftp.FtpReplyException error)
      {
        // Reply 450 is reported as FileNotFound rather than Error. In both cases the queue ends.
        if (error.Reply.ReplyCode == 450)
        {
          // The queue ends as it does on error, but the task gets the status FileNotFound.
          m_CurrentTask.Status = FTPStatus.FileNotFound;
          m_CurrentTask.ErrorMessage = error.Message;
          RaiseProgressEvent();
          RaiseProgressFinishedEvent();
          DoDisconnect();
        }
        else
          RaiseErrorEvent(error.Message);
      }
      catch (Exception error)
      {
        RaiseErrorEvent(error.Message);
      }
    }

    private void StartDeleteFile(FtpProgress progress, FtpClientTask task)
    {
      m_asyncFtpClient.BeginDeleteFile(task.FullRemotePath, DeleteFileCompleted, null);
    }

    private void DeleteFileCompleted(IAsyncResult result)
    {
      try
      {
        m_asyncFtpClient.EndDeleteFile(result);
        m_CurrentTask.Status = FTPStatus.OK;
        RaiseProgressEvent();

        if (!StartNextTask())
          return;
      }
      catch (Exception error)
      {
        RaiseErrorEvent(error.Message);
      }
    }

    /// <summary>
    /// Copies the byte counts of the running transfer into the shared progress and reports the new
    /// percentage.
    /// </summary>
    private void AsyncFtpClient_FileTransferStatus(object sender, FileTransferStatusEventArgs e)
    {
      // This event can arrive after Reset() was called.
      // In this case m_CurrentProgress is already NULL.
      if (m_CurrentProgress == null) return;
      
      // This event can arrive after m_AsyncFTPClient.Disconnect() was called
      if (_bAbortThread) return;

      m_CurrentProgress.FileLength = e.BytesTotal;
      m_CurrentProgress.FileWritten = e.BytesTransferred;

      RaiseProgressEvent();
    }

  }
}
