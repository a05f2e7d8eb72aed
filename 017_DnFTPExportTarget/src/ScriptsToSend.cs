/*
 * Collects the start-up scripts of one transfer and hands them on once all transfers are done.
 * AddScript queues a script's path, its user and the bundle name. Send then goes through the queue
 * in the order it was filled. Depending on the user's StartupScriptMode, it copies the file into
 * the project folder or mails it by SMTP or Simple MAPI, as the options choose. Each failure is
 * logged without stopping the rest, and the queue is emptied afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using Pass.AddIn.Core;

using DnFTPExportTarget.Properties;

namespace DnFTPExportTarget
{
  /// <summary>
  /// The start-up scripts of the bundles sent in one transfer, handed on when all transfers are
  /// done: written into the project folder or mailed to their user, as the user's mode says.
  /// </summary>
  internal class ScriptsToSend
  {
    private class Script
    {
      public string Path;
      public FTPUser User;
      /// <summary>
      /// Fills {0} in the subject and body templates of the options.
      /// </summary>
      public string Bundle;
    }

    /// <summary>
    /// AddScript appends to this list and Send empties it.
    /// </summary>
    private readonly List<Script> _Scripts = new List<Script>();

    public void AddScript(string path, FTPUser user, string bundle)
    {
      _Scripts.Add(new Script { Path = path, User = user, Bundle = bundle });
    }

    /// <summary>
    /// A script that can't be handed on is logged and the others go on; the list is empty
    /// afterwards.
    /// </summary>
    public void Send(CPAIProject project, FTPOptions options)
    {
      var appTools = AddInComponent.AppTools;
      foreach (Script script in _Scripts)
      {
        try
        {
          // Any mode other than these two cases does nothing, but the script still leaves the list
          // when Send ends.
          switch (script.User.StartupScriptMode)
          {
            case StartupScriptMode.WriteToProjectFolder:
              {
                string folder = (string)project.GetProperty(ProjectProperties.Path);
                // Only the file name is kept, so "x/run.txt" lands as "<project folder>/run.txt".
                // With overwrite true, an earlier copy is replaced.
                string target = Path.Combine(folder, Path.GetFileName(script.Path));
                appTools.WriteLog(string.Format(Resources.strWritingScript, target), ATLogType.Info);
                File.Copy(script.Path, target, true);
              }
              break;
            case StartupScriptMode.SendEMail:
              appTools.WriteLog(string.Format(Resources.strSendScript, Path.GetFileName(script.Path), script.User.EMail), ATLogType.Info);
              // Every mode other than SMTP goes through the mail program by MAPI.
              if (options.EMailMode == EMailMode.SMTP)
                SendSmtp(script, options);
              else
                SendMapi(script, options);
              break;
          }
        }
        catch (Exception ex)
        {
          // Copy, SMTP and MAPI failures all end here: an error entry names the file, and the
          // exception text is logged only at debug level.
          appTools.WriteLog(string.Format(Resources.strCannotCreateScript, Path.GetFileName(script.Path)), ATLogType.eError);
          appTools.WriteLog(ex.Message, ATLogType.eDebug);
        }
      }
      // Cleared after the loop even when scripts failed, so a later Send never hands the same
      // scripts on again.
      _Scripts.Clear();
    }

    private static void SendSmtp(Script script, FTPOptions options)
    {
      using (var mail = new MailMessage(options.EMailFrom, script.User.EMail))
      {
        mail.Subject = string.Format(options.EMailSubject, script.Bundle);
        mail.Body = string.Format(options.EMailBody, script.Bundle);
        mail.Attachments.Add(new Attachment(script.Path));
        using (var smtp = new SmtpClient(options.SMTPHost, options.SMTPPort))
        {
          smtp.EnableSsl = options.EnableSsl;
          // Without a login no credentials are set, and SMTPPassword is decrypted only when a
          // login is given.
          if (!string.IsNullOrEmpty(options.SMTPLogin))
            smtp.Credentials = new NetworkCredential(options.SMTPLogin, options.SMTPPassword);
          smtp.Send(mail);
        }
      }
    }

    // Simple MAPI of the Windows mail program.
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    private class MapiMessage
    {
      /// <summary>
      /// The order and types of the fields must match the native structure, because marshalling
      /// copies them in sequence.
      /// </summary>
      public int reserved;
      public string subject;
      public string noteText;
      public string messageType;
      public string dateReceived;
      public string conversationID;
      public int flags;
      public IntPtr originator;
      public int recipCount;
      public IntPtr recips;
      public int fileCount;
      public IntPtr files;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    private class MapiRecipDesc
    {
      public int reserved;
      public int recipClass;
      public string name;
      public string address;
      public int eIDSize;
      public IntPtr entryID;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    private class MapiFileDesc
    {
      public int reserved;
      public int flags;
      public int position;
      public string path;
      public string name;
      public IntPtr type;
    }

    private const int MAPI_TO = 1;
    private const int MAPI_LOGON_UI = 0x1;
    private const int MAPI_DIALOG = 0x8;

    [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
    private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

    /// <summary>
    /// Hands the mail to the mail program; with MAPIDialog it shows the mail first.
    /// </summary>
    private static void SendMapi(Script script, FTPOptions options)
    {
      // The "SMTP:" prefix gives the address type along with the address.
      var recip = new MapiRecipDesc { recipClass = MAPI_TO, name = script.User.Name, address = "SMTP:" + script.User.EMail };
      // A position of -1 keeps the attachment out of the body text.
      var file = new MapiFileDesc { position = -1, path = script.Path, name = Path.GetFileName(script.Path) };
      // The message holds only pointers to the recipient and file arrays, so each gets one entry
      // in unmanaged memory, matching the counts of 1.
      IntPtr recips = Marshal.AllocHGlobal(Marshal.SizeOf(recip));
      IntPtr files = Marshal.AllocHGlobal(Marshal.SizeOf(file));
      try
      {
        Marshal.StructureToPtr(recip, recips, false);
        Marshal.StructureToPtr(file, files, false);
        var message = new MapiMessage
        {
          subject = string.Format(options.EMailSubject, script.Bundle),
          noteText = string.Format(options.EMailBody, script.Bundle),
          recipCount = 1,
          recips = recips,
          fileCount = 1,
          files = files,
        };
        // MAPI_LOGON_UI lets the mail program ask for a logon; MAPI_DIALOG is added only when the
        // options ask to show the mail first.
        int flags = MAPI_LOGON_UI | (options.MAPIDialog ? MAPI_DIALOG : 0);
        int error = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, flags, 0);
        // A nonzero result is thrown, so Send logs it like any other failure.
        if (error != 0)
          throw new Exception("MAPISendMail: error " + error);
      }
      finally
      {
        // Frees the strings that StructureToPtr allocated inside each block. This must come before
        // FreeHGlobal, which releases the blocks themselves.
        Marshal.DestroyStructure(recips, typeof(MapiRecipDesc));
        Marshal.DestroyStructure(files, typeof(MapiFileDesc));
        Marshal.FreeHGlobal(recips);
        Marshal.FreeHGlobal(files);
      }
    }
  }
}
