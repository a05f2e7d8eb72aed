/*
 * Enumerations shared across the FTP export target: transfer direction and status, e-mail sending
 * mode, and startup script mode.
 */
namespace DnFTPExportTarget
{
		
	public enum FTPDirection
	{
		Unknown,
		Upload,
		Download,
		Delete,
	}

	public enum FTPStatus
	{
		Null, Waiting, Connecting, Active, OK, Error, FileNotFound
	}

    public enum EMailMode
    {
        SMTP,
        MAPI
    }

	public enum StartupScriptMode
	{
		None, WriteToProjectFolder, SendEMail,
		Count
	}
}
