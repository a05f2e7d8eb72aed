/*
 * Runs a queue of FTP upload and download tasks one after another on a single background thread
 * and reports progress through the Progress event. Callers add tasks, call Start once, and then
 * either listen to Progress or poll GetStatus. The worker thread and the caller share the Tasks
 * list, the thread reference and the abort flag. Abort sets the flag, which the worker checks
 * before each task and before each 2048-byte block, then waits for the worker to stop. Reset
 * empties the queue after a run so that Start can be called again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Net;
using System.IO;
using System.Threading;

namespace DnFTPExportTarget
{
  public class FtpClient
  {
    /// <summary>
    /// Handlers run on the worker thread, not on the thread that called Start.
    /// </summary>
    public delegate void ProgressHandler(Object sender, FtpProgressArgs e);
    public event ProgressHandler Progress;

    public FtpClient()
    {
      Tasks = new List<FtpClientTask>();
    }
    /// <summary>
    /// Clearing the thread reference puts GetStatus back to Waiting and lets Start and the Add
    /// methods work again.
    /// </summary>
    public void Reset()
    {
      if (GetStatus() == FTPStatus.Active)
        throw new Exception("Cannot reset FtpClient while it is active.");
      Tasks.Clear();
      _FTPThread = null;
    }
    /// <summary>
    /// aborts the current ftp transfer and waits until process stops
    /// </summary>
    public void Abort()
    {
      if (_FTPThread == null)
        return;
      _bAbortThread = true;
      // Join blocks the caller until the worker sees the flag at its next block or task boundary
      // and returns.
      _FTPThread.Join();
    }

    private void RaiseProgressEvent(FtpProgress progress, string message)
    {
      if (Progress == null)
        return;
      var args = progress.MakeArgs(message);
      Progress(this, args);
    }

    private void RaiseProgressEvent(FtpProgress progress)
    {
      RaiseProgressEvent(progress, "");
    }

    private void RaiseProgressFinishedEvent()
    {
      if (Progress == null)
        return;
      // A null Task with TotalProgress 100 marks the end of the whole queue rather than the end of
      // one file.
      FtpProgressArgs args = new FtpProgressArgs();
      args.Task = null;
      args.TotalProgress = 100;
      Progress(this, args);
    }

    public List<FtpClientTask> Tasks { get; private set; }

    public FtpClientTask AddUploadTask(
      FTPConnection connection,
      string localpath,
      string remotepath)
    {
      // The worker enumerates Tasks with foreach, so adding to the list once it has started would
      // break that enumeration.
      if (_FTPThread != null)
        throw new Exception("Cannot add tasks after file transfer has been started.");

      // A null remote path defaults to the local file name, e.g. "C:\out\b.zip" becomes "b.zip"
      // under the connection's folder.
      if (remotepath == null)
        remotepath = Path.GetFileName(localpath);

      FtpClientTask task =
        new FtpClientTask(FTPDirection.Upload, connection, localpath, remotepath);

      Tasks.Add(task);
      return task;
    }

    public FtpClientTask AddDownloadTask(
      FTPConnection connection,
      string localpath,
      string remotepath)
    {
      if (_FTPThread != null)
        throw new Exception("Cannot add tasks after file transfer has been started.");

      if (remotepath == null)
        remotepath = Path.GetFileName(localpath);

      FtpClientTask task =
        new FtpClientTask(FTPDirection.Download, connection, localpath, remotepath);

      Tasks.Add(task);

      return task;
    }

    public void Start()
    {
      // Each run needs a fresh thread; Reset must clear the old one before Start can be called
      // again.
      if (_FTPThread != null)
        throw new Exception("FtpClient.Start() cannot be called twice");
      _bAbortThread = false;
      _FTPThread = new Thread(FTPThreadFunction);
      _FTPThread.Start();
    }

    public FTPStatus GetStatus()
    {
      // Waiting before Start and Active while the thread runs; after that, a single task in Error
      // makes the whole run Error, otherwise OK.
      if (_FTPThread == null)
        return FTPStatus.Waiting;

      if (_FTPThread.IsAlive)
        return FTPStatus.Active;

      for (Int32 i = 0; i < Tasks.Count; ++i)
      {
        if (Tasks[i].Status == FTPStatus.Error)
          return FTPStatus.Error;
      }

      return FTPStatus.OK;
    }


    private void DownloadFile(FtpProgress progress, FtpClientTask task)
    {
      FtpWebRequest request;
      FileStream stream = null;

      try
      {
        progress.FileLength = 0;
        progress.FileWritten = 0;
        task.Status = FTPStatus.Connecting;
        RaiseProgressEvent(progress);

        // FileMode.Create truncates an existing local file before the server is contacted, so the
        // catch block deletes it on any failure, even a failed login.
        stream = new FileStream(task.LocalPath, FileMode.Create);
        String url = task.Connection.Login.Address + "/";
        if (!String.IsNullOrEmpty(task.Connection.RemoteFolder))
        {
          url += task.Connection.RemoteFolder;
          url += "/";
        }
        url += task.RemotePath;
        request = (FtpWebRequest)FtpWebRequest.Create(new Uri(url));
        request.Method = "RETR";
        request.UseBinary = true;
        request.Credentials =
          new NetworkCredential(
            task.Connection.Login.User,
            task.Connection.Login.Password);

        FtpWebResponse response = (FtpWebResponse)request.GetResponse();
        Stream readStream = response.GetResponseStream();

        Int64 streamSize = response.ContentLength;
        const Int32 maxBuffer = 2048;
        Int32 bytesRead;
        byte[] readBuffer = new byte[maxBuffer];

        progress.FileLength = streamSize;
        progress.FileWritten = 0;

        task.Status = FTPStatus.Connecting;
        RaiseProgressEvent(progress);

        bytesRead = readStream.Read(readBuffer, 0, maxBuffer);
        while (bytesRead > 0)
        {
          // An abort cancels the request and ends the task in Error status; the catch block then
          // deletes the partially written file.
          if (_bAbortThread)
          {
            request.Abort();
            throw new Exception("Transfer aborted.");
          }

          stream.Write(readBuffer, 0, bytesRead);
          progress.FileWritten += bytesRead;
          bytesRead = readStream.Read(readBuffer, 0, maxBuffer);
          task.Status = FTPStatus.Active;
          RaiseProgressEvent(progress);
        }

        readStream.Close();
        stream.Close();
        response.Close();

        task.Status = FTPStatus.OK;
        RaiseProgressEvent(progress);
      }
      catch (Exception ex)
      {
        // Name is read before Close so that the partial file can still be deleted once the stream
        // is closed.
        if (stream != null)
        {
          String name = stream.Name;
          stream.Close();
          File.Delete(name);
        }

        task.Status = FTPStatus.Error;
        task.ErrorMessage = ex.Message;
        RaiseProgressEvent(progress);
      }
    }


    private void FTPThreadFunction()
    {
      FtpProgress progress = new FtpProgress();
      // Each task catches its own exceptions, so one failed transfer is marked Error and the loop
      // moves on to the next task.
      foreach (FtpClientTask task in Tasks)
      {
        // An abort seen between tasks returns here, before the finished event is raised.
        if (_bAbortThread)
          return;

        // Upload or Download
        progress.SetCurrentTask(task);
        switch (task.Direction)
        {
          case FTPDirection.Upload:
            UploadFile(progress, task); break;
          case FTPDirection.Download:
            DownloadFile(progress, task); break;
        }
      }
      RaiseProgressFinishedEvent();
    }

    private void UploadFile(FtpProgress progress, FtpClientTask task)
    {
      try
      {
        // FileInfo.Length throws when the local file is missing; the catch below then marks the
        // task as Error.
        FileInfo srcFile = new FileInfo(task.LocalPath);

        String url = task.Connection.Login.Address + "/";
        if (!String.IsNullOrEmpty(task.Connection.RemoteFolder))
        {
          url += task.Connection.RemoteFolder;
          url += "/";
        }
        url += task.RemotePath;

        progress.FileLength = srcFile.Length;
        progress.FileWritten = 0;
        task.Status = FTPStatus.Connecting;
        RaiseProgressEvent(progress);

        FtpWebRequest request =
          (FtpWebRequest)FtpWebRequest.Create(new Uri(url));
        request.Credentials =
          new NetworkCredential(
            task.Connection.Login.User,
            task.Connection.Login.Password
          );
        // KeepAlive false closes the control connection once this single upload is done.
        request.KeepAlive = false;
        request.Method = "STOR";
        request.UseBinary = true;
        // The declared length must match the bytes sent, so an abort cancels the request instead.
        request.ContentLength = srcFile.Length;

        const Int32 maxBytes = 2048;
        byte[] bytes = new byte[maxBytes];
        Int32 read;

        FileStream stream = srcFile.OpenRead();
        Stream requestStream = request.GetRequestStream();

        read = stream.Read(bytes, 0, maxBytes);
        while (read != 0)
        {
          if (_bAbortThread)
          {
            stream.Close();
            request.Abort();
            throw new Exception("Transfer aborted.");
          }

          requestStream.Write(bytes, 0, read);
          progress.FileWritten += read;
          task.Status = FTPStatus.Active;
          RaiseProgressEvent(progress);
          read = stream.Read(bytes, 0, maxBytes);
        }

        requestStream.Close();
        stream.Close();

        task.Status = FTPStatus.OK;
        RaiseProgressEvent(progress);
      }
      catch (Exception ex)
      {
        // Unlike a failed download, nothing is deleted here; whatever part of the upload reached
        // the server stays there.
        task.Status = FTPStatus.Error;
        task.ErrorMessage = ex.Message;
        RaiseProgressEvent(progress);
      }
    }

    private Thread _FTPThread = null;
    private bool _bAbortThread;
  }
}
