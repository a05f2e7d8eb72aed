using System;

namespace DnFTPExportTarget
{
  /// <summary>
  /// One queued transfer of the FTP client: which way, over which connection, the local file and
  /// the remote name, and how far it got.
  /// </summary>
  public class FtpClientTask
  {
    public FtpClientTask(FTPDirection direction, FTPConnection connection, string localpath, string remotepath)
    {
      Direction = direction;
      Connection = connection;
      LocalPath = localpath;
      RemotePath = remotepath;
      Status = FTPStatus.Waiting;
      Progress = 0;
      ErrorMessage = "";
    }

    public FTPDirection Direction { get; private set; }
    public FTPConnection Connection { get; private set; }
    public string LocalPath { get; private set; }
    public string RemotePath { get; private set; }

    /// <summary>
    /// The remote path in the connection's remote folder: "in" and "a.dat" give "in/a.dat", an
    /// empty folder gives "a.dat".
    /// </summary>
    public string FullRemotePath
    {
      get
      {
        if (string.IsNullOrEmpty(Connection.RemoteFolder))
          return RemotePath;
        return Connection.RemoteFolder + "/" + RemotePath;
      }
    }

    public FTPStatus Status { get; set; }
    /// <summary>Percent of the file transferred.</summary>
    public int Progress { get; set; }
    public string ErrorMessage { get; set; }
    /// <summary>The caller's object for the task (the list row).</summary>
    public object Tag { get; set; }
  }

  /// <summary>
  /// The bytes of the current task's file: its length and how many are transferred.
  /// </summary>
  public class FtpProgress
  {
    public FtpClientTask CurrentTask { get; private set; }
    public long FileLength { get; set; }
    public long FileWritten { get; set; }

    public void SetCurrentTask(FtpClientTask task)
    {
      CurrentTask = task;
      FileLength = 0;
      FileWritten = 0;
    }
  }

  /// <summary>
  /// A change of one task (Task), or the end of the whole queue (no Task, TotalProgress 100).
  /// </summary>
  public class FtpProgressArgs : EventArgs
  {
    public FtpClientTask Task { get; set; }
    public int TotalProgress { get; set; }
  }
}
