/*
 * Drives a dialog that moves each export-target file to or from an FTP server, one list row per
 * file. The constructor reads the files' sync modes to choose the caption, columns and whether the
 * import folder panel shows. Start resolves each row's connection, queues upload or download tasks
 * on the FTP client and starts it. Progress events come back through OnUploadProgress and are
 * marshalled to the UI thread. When total progress reaches 100, queued startup scripts are sent
 * and OnFinished sets the dialog result from the rows' error states.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

using DnFTPExportTarget.Properties;

namespace DnFTPExportTarget {
    public partial class FileTransferForm : Form {
        /// <summary>
        /// Signature used with BeginInvoke so progress events raised off the UI thread can be
        /// handled on it.
        /// </summary>
        private delegate void OnProgress(FtpProgressArgs args);

        private FTPUsers _Users;
        private FTPConnections _Connections;
        private FTPOptions _Options;
        private CPAIProject _Project;
        private List<CPAIExportTargetFile> _ExportTargetFiles;
        private bool _Silent;
        /// <summary>
        /// True when at least one file is in import mode; this enables the target-folder panel and
        /// the PrepareImport step.
        /// </summary>
        private bool _HasImport;
        /// <summary>
        /// The shared mode of all files, or eSyncUnknown if they differ; it picks the caption and
        /// the hint text.
        /// </summary>
        private SyncBundleMode _OverallSyncBundleMode;
        private XceedFtpClient _FtpClient;
        /// <summary>
        /// Collects startup scripts written after successful exports; they are all sent once total
        /// progress reaches 100.
        /// </summary>
        private ScriptsToSend _ScriptsToSend = new ScriptsToSend();
        /// <summary>
        /// Set only while _FtpClient.Abort runs, so the setup, start and cancel handlers return at
        /// once during that call.
        /// </summary>
        private bool _bAborting;
        /// <summary>
        /// Assigned in btnStart_Click and used by OnUploadProgress for cross-thread calls.
        /// </summary>
        private OnProgress _OnProgressDelegate;

        /// <summary>
        /// Resizes the form's client area to enclose its visible direct child controls plus a
        /// 10-pixel margin, e.g. rightmost edge 300 and lowest bottom 200 give a 310x210 client
        /// size.
        /// </summary>
        public static bool AdjustFormSize(Form form) {
            int nMaxRight = -1;
            int nMaxBottom = -1;
            foreach (Control control in form.Controls) {
                if (!control.Visible)
                    continue;

                if (nMaxRight == -1 || nMaxRight < control.Right)
                    nMaxRight = control.Right;

                if (nMaxBottom == -1 || nMaxBottom < control.Bottom)
                    nMaxBottom = control.Bottom;
            }
            // With no visible control both values stay -1, so the size is left unchanged and false
            // is returned.
            if (nMaxRight < 0 || nMaxBottom < 0)
                return false;

            form.ClientSize = new Size(nMaxRight + 10, nMaxBottom + 10);
            return true;
        }

        public FileTransferForm(CPAIProject project, List<CPAIExportTargetFile> files, bool bSilent) {
            _Project = project;
            _ExportTargetFiles = files;
            _Silent = bSilent;
            InitializeComponent();

            _Users = new FTPUsers();
            _Connections = new FTPConnections();
            _Options = new FTPOptions();
            // The client gets this form as its constructor argument, and its Progress event feeds
            // OnUploadProgress.
            _FtpClient = new XceedFtpClient(this);
            _FtpClient.Progress += OnUploadProgress;

            _HasImport = false;
            _OverallSyncBundleMode = SyncBundleMode.eSyncUnknown;
            bool bFirstMode = false;
            // Works out the overall mode: the first file's mode is kept until another file
            // differs. For example [Export, Export] gives Export, while [Export, Import] gives
            // eSyncUnknown. An empty list leaves it eSyncUnknown.
            for (int i = 0; i < files.Count; i++) {
                CPAIExportTargetFile file = files[i];
                lvConnections.AddUploadItem(file);
                if (file.Mode == SyncBundleMode.eSyncImport)
                    _HasImport = true;

                if (!bFirstMode) {
                    _OverallSyncBundleMode = file.Mode;
                    bFirstMode = true;
                }
                else if (_OverallSyncBundleMode != file.Mode)
                    _OverallSyncBundleMode = SyncBundleMode.eSyncUnknown;
            }

            // Without import files the folder panel is hidden and the table drops to one row, so
            // the list fills the panel.
            if (!_HasImport) {
                panelTarget.Visible = false;
                panelList.RowCount = 1;
            }

            // eSyncUnknown matches no case, so the designer caption stays. A width of 0 hides the
            // user column in these modes.
            switch (_OverallSyncBundleMode) {
                case SyncBundleMode.eSyncExport:
                    Text = Resources.strFileTransferCaptionExport;
                    break;
                case SyncBundleMode.eSyncImport:
                    Text = Resources.strFileTransferCaptionImport;
                    colUser.Width = 0;
                    break;
                case SyncBundleMode.eSyncReadTransFile:
                    Text = Resources.strFileTransferCaptionReadTrans;
                    break;
                case SyncBundleMode.eSyncReadUpdate:
                    Text = Resources.strFileTransferCaptionReadUpdate;
                    colUser.Width = 0;
                    break;
                case SyncBundleMode.eSyncWriteTransFile:
                    Text = Resources.strFileTransferCaptionWriteTrans;
                    colUser.Width = 0;
                    break;
                case SyncBundleMode.eSyncWriteUpdate:
                    Text = Resources.strFileTransferCaptionWriteUpdate;
                    break;
            }

            // Must run before the folder text is read, because it loads _Options.
            ReloadUsersAndConnections();
            txtTargetFolder.Text = _Options.ImportTargetFolder;
        }

        private void UploadForm_Load(object sender, EventArgs e) {
            AdjustFormSize(this);
            // In silent mode the transfer starts on load without waiting for the user.
            if (_Silent)
                btnStart.PerformClick();

            UpdateMessage();
        }

        private void FileTransferForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Blocks closing by the user while transfers are active; cancel or abort must go
            // through btnCancel_Click.
            if (e.CloseReason == CloseReason.UserClosing && _FtpClient.GetStatus() == FTPStatus.Active) {
                e.Cancel = true;
            }
        }

        protected override void OnClosed(EventArgs e) {
            try {
                // Exceptions from Reset are swallowed so a failure there cannot stop the form from
                // closing.
                _FtpClient.Reset();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Reloads users, connections and options from storage and hands the lists to the list view
        /// for its per-row choices.
        /// </summary>
        private void ReloadUsersAndConnections() {
            _Users.Load(null);
            _Connections.Load(null);
            lvConnections.SetUsersAndConnections(_Users, _Connections);
            _Options.Load();
        }

        private void lblSetup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (_bAborting)
                return;

            // After setup may have changed users or connections, they are reloaded and the list is
            // repainted to show them.
            AddInComponent.DoSetup();
            ReloadUsersAndConnections();
            lvConnections.Invalidate();
        }

        /// <summary>
        /// Results come through the ref parameters and the caller reads only those; the return
        /// value is always null. Project rows use the row's connection with no user. Bundle rows
        /// look up the connection named by the user. If neither applies, or the user is null, conn
        /// stays as passed in.
        /// </summary>
        private FTPConnection GetSelectedUserAndConnection(UploadListViewItem lv, ref FTPUser user, ref FTPConnection conn) {
            if (lv.SyncWithProject) {
                user = null;
                conn = lv.Connection;
            } else if (lv.SyncWithBundle) {
                user = lv.User;
                if (user != null) {
                    conn = _Connections.Find(user.Connection);
                }
            }
            return null;
        }
        private void btnStart_Click(object sender, EventArgs e) {
            if (_bAborting)
                return;

            if (_FtpClient.GetStatus() == FTPStatus.Active)
                return;
            // Import rows need their local paths rewritten into the target folder before any task
            // is queued.
            if (_HasImport && !PrepareImport())
                return;

            // Clears earlier tasks so a retry after errors queues each row again.
            _FtpClient.Reset();
            AdjustFormSize(this);
            _OnProgressDelegate = OnProgressMethod;

            for (int i = 0; i < lvConnections.Items.Count; i++) {
                UploadListViewItem lv = lvConnections.Items[i] as UploadListViewItem;
                if (lv == null)
                    continue;

                CPAIExportTargetFile file = lv.File;
                if (file == null)
                    continue;

                FTPUser user = null;
                FTPConnection conn = null;
                GetSelectedUserAndConnection(lv, ref user, ref conn);
                // A row with no connection stops the whole start, and _FtpClient.Start is not
                // called. Tasks already added for earlier rows stay queued.
                if (conn == null) {
                    MessageBox.Show(Resources.strFileTransferNoConnection);
                    return;
                }

                if (lv.IsUpload) {
                    FtpClientTask task = _FtpClient.AddUploadTask(conn, file.Path, null);
                    // The Tag links each task back to its row, so progress events can update the
                    // right row.
                    task.Tag = lv;
                    lv.UpdateProgress(task);
                } else if (lv.IsDownload) {
                    FtpClientTask task = _FtpClient.AddDownloadTask(conn, file.Path, null);
                    task.Tag = lv;
                    lv.UpdateProgress(task);
                }

                // Records where each file went: the connection name for project sync, or the user
                // name for bundle sync.
                if (lv.SyncWithProject && conn != null) {
                    lv.File.ExportInfo = conn.Name;
                } else if (lv.SyncWithBundle && user != null) {
                    lv.File.ExportInfo = user.Name;
                }
            }

            OnStarted();
            _FtpClient.Start();
        }

        /// <summary>
        /// Rejects a missing folder, then moves every import file's path into it. For example
        /// "C:\a\x.zip" with folder "D:\in" becomes "D:\in\x.zip". Each existing file needs Yes to
        /// overwrite. A No returns false, but rows already processed keep their new paths.
        /// </summary>
        private bool PrepareImport() {
            if (!Directory.Exists(txtTargetFolder.Text)) {
                MessageBox.Show(Resources.strFileTransferNoTargetFolder);
                return false;
            }

            for (int i = 0; i < lvConnections.Items.Count; i++) {
                UploadListViewItem lv = lvConnections.Items[i] as UploadListViewItem;
                if (lv == null)
                    continue;

                CPAIExportTargetFile file = lv.File;
                if (file == null || file.Mode != SyncBundleMode.eSyncImport)
                    continue;

                string filename = Path.GetFileName(file.Path);
                file.Path = Path.Combine(txtTargetFolder.Text, filename);
                
                if (File.Exists(file.Path)) {
                    string msg = string.Format(Resources.strFileTransferOverwriteImport, file.Path);

                    if (MessageBox.Show(msg, Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;
                }
            }

            // The folder is saved to the options only once every check has passed.
            _Options.ImportTargetFolder = txtTargetFolder.Text;
            _Options.Save();
            return true;
        }

        private void OnStarted() {
            btnStart.Enabled = false;
            UpdateMessage();
        }

        /// <summary>
        /// No errors gives OK, which closes the modal dialog. With errors, silent mode logs them
        /// and cancels, while interactive mode relabels the cancel button as Close and leaves the
        /// rows open for inspection.
        /// </summary>
        private void OnFinished() {
            btnStart.Enabled = true;
            if (!HasErrors()) {
                DialogResult = DialogResult.OK;
            } else {
                if (_Silent) {
                    LogErrors();
                    DialogResult = DialogResult.Cancel;
                } else {
                    btnCancel.Text = Resources.strClose;
                }
            }

            UpdateMessage();
        }

        /// <summary>
        /// Scans every row and returns true as soon as one has an Error status.
        /// </summary>
        private bool HasErrors() {
            foreach (UploadListViewItem lv in lvConnections.Items) {
                if (lv.Status == FTPStatus.Error) {
                    return true;
                }
            }
            return false;
        }

        private void LogErrors() {
            foreach (UploadListViewItem lv in lvConnections.Items) {
                if (lv.Status == FTPStatus.Error) {
                    string strFilename = Path.GetFileName(lv.File.Path);
                    string errmsg;
                    if (lv.IsUpload) {
                        errmsg = string.Format(Resources.strCannotUpload, strFilename);
                    } else {
                        errmsg = string.Format(Resources.strCannotDownload, strFilename);
                    }
                    // Each failed row writes an error-level line naming the file, plus the row's
                    // own message at debug level when there is one.
                    AddInComponent.AppTools.WriteLog(errmsg, ATLogType.eError);
                    if (!string.IsNullOrEmpty(lv.ErrorMessage))
                        AddInComponent.AppTools.WriteLog(lv.ErrorMessage, ATLogType.eDebug);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            if (_bAborting)
                return;

            // Cancel is the default result, which closes the form after transfers have finished.
            DialogResult = DialogResult.Cancel;
            // Before any start, the form closes with Abort.
            if (_FtpClient.GetStatus() == FTPStatus.Waiting) {
                DialogResult = DialogResult.Abort;
                return;
            }

            if (_FtpClient.GetStatus() == FTPStatus.Active) {
                if (MessageBox.Show(Resources.strPromptAbortFileTransfer, Resources.strAbort, MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    // Declining the prompt sets None, so the form stays open and transfers go on.
                    DialogResult = DialogResult.None;
                    return;
                }
                    
                btnCancel.Text = Resources.strAborting;
                _bAborting = true;
                _FtpClient.Abort();
                _bAborting = false;
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Per-task events refresh that task's row. A successful export also writes a startup
        /// script for the row's user. The event with no task and total progress 100 marks the end
        /// of the run: queued scripts are sent, then OnFinished runs.
        /// </summary>
        private void OnProgressMethod(FtpProgressArgs args) {
            FtpClientTask task = args.Task;
            if (task != null) {
                UploadListViewItem lvUserConnection = args.Task.Tag as UploadListViewItem;
                if (lvUserConnection != null)
                    lvUserConnection.UpdateProgress(task);
                if (task.Status == FTPStatus.OK && lvUserConnection.File.Mode == SyncBundleMode.eSyncExport) {
                    SendStartupScript(Path.GetFileName(lvUserConnection.File.Path), lvUserConnection.User);
                }
            } else if (task == null && args.TotalProgress == 100) {
                    _ScriptsToSend.Send(_Project, _Options); 
                    OnFinished();
            }
            UpdateMessage();
        }

        private void OnUploadProgress(object sender, FtpProgressArgs e) {
            if (InvokeRequired) {
                // BeginInvoke queues the call on the UI thread and returns without waiting for it.
                BeginInvoke(_OnProgressDelegate, e);
                return;
            }
            OnProgressMethod(e);
        }

        private void lvConnections_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateMessage();
        }

        /// <summary>
        /// Before a start, the hint asks for a connection or a user depending on the mode.
        /// Afterwards, a single selected row shows its own error message. Otherwise any failure
        /// shows a general error text, and no failure clears the box.
        /// </summary>
        private void UpdateMessage() {
            string strMessage = "";
            if (_FtpClient.GetStatus() == FTPStatus.Waiting)  {
                if (_OverallSyncBundleMode == SyncBundleMode.eSyncWriteTransFile ||
                    _OverallSyncBundleMode == SyncBundleMode.eSyncReadUpdate ||
                    _OverallSyncBundleMode == SyncBundleMode.eSyncImport) {
                    strMessage = Resources.strFileTransferChooseConnection;
                }
                else if (_OverallSyncBundleMode == SyncBundleMode.eSyncReadTransFile ||
                    _OverallSyncBundleMode == SyncBundleMode.eSyncWriteUpdate ||
                    _OverallSyncBundleMode == SyncBundleMode.eSyncExport) {
                    strMessage = Resources.strFileTransferChooseUser;
                }
            }
            else if (lvConnections.SelectedItems.Count == 1) {
                UploadListViewItem lv = lvConnections.SelectedItems[0] as UploadListViewItem;
                strMessage = lv.ErrorMessage;
            }
            else if (HasErrors()) {
                strMessage = Resources.strFileTransferError;
                
            }

            txtMessage.Text = strMessage;
        }

        /// <summary>
        /// Writes a UTF-16 script file to the temp folder and queues it for the user. Users whose
        /// mode is None, or whose connection cannot be found, are skipped.
        /// </summary>
        private void SendStartupScript(string filename, FTPUser user) {
            if (user.StartupScriptMode == StartupScriptMode.None)
                return;

            string basedir = Path.GetTempPath();
            FTPConnection conn = _Connections.Find(user.Connection);
            if (conn == null)
                return;

            // The name is built from the bundle name without its extension, an underscore, the
            // user name and the extension. For example "bundle.zip" for user "u1" gives
            // "bundle_u1.pslscript". Characters not allowed in file names become underscores.
            string pslscript = Path.GetFileNameWithoutExtension(filename);
            pslscript += "_";
            pslscript += user.Name;
            pslscript += ".pslscript";

            foreach (char invalidchar in Path.GetInvalidFileNameChars()) {
                pslscript = pslscript.Replace(invalidchar, '_');
            }
            string path = Path.Combine(basedir, pslscript);

            using (StreamWriter sw = new StreamWriter(path, false, Encoding.Unicode)) {
                sw.WriteLine(string.Format("; Translator startup file for GARLETOR Elnemex translation bundle {0}", filename));

                // A fixed culture keeps the timestamp format the same whatever the user's locale.
                CultureInfo ci = new CultureInfo(1033);
                sw.WriteLine(string.Format("; Created on {0}", DateTime.Now.ToString(ci.DateTimeFormat)));
                sw.WriteLine("");

                StringBuilder sb = new StringBuilder();
                using (StringWriter strw = new StringWriter(sb)) {
                    using (XmlTextWriter writer = new XmlTextWriter(strw)) {
                        conn.WriteData(writer);
                    }
                }
                sw.WriteLine("; Add connection data for FTP Export Target AddIn");
                // Double quotes in the connection XML become single quotes so the XML fits inside
                // the double-quoted /addinmsg argument.
                string sbQuoted = sb.ToString().Replace('"', '\'');
                sw.WriteLine(string.Format("/addinmsg \"FTPExportTarget\" \"Connection\" \"{0}\"", sbQuoted));

                sw.WriteLine("");
                sw.WriteLine("; Download the translation bundle");
                // The download command names the file as connection name and bundle name, joined
                // by a colon.
                sw.WriteLine(string.Format("/addinmsg \"FTPExportTarget\" \"Download\" \"{0}:{1}\"", conn.Name, filename));
            }

            _ScriptsToSend.AddScript(path, user, filename);
        }

        private void btnBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The current folder is preselected only if it exists. Cancelling the dialog leaves
            // the text unchanged.
            if (Directory.Exists(txtTargetFolder.Text)) {
                dlg.SelectedPath = txtTargetFolder.Text;
            }
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            txtTargetFolder.Text = dlg.SelectedPath;
        }
    }
}
