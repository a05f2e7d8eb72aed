/*
 * Shows a TM's name and server and, once loaded, asks that server in the background for the TM of
 * this name and lists its language pairs as source and target rows. The rows are added on the UI
 * thread when the worker completes, named through the host's language names. Without an account no
 * request is made and the list stays empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Garsavel.Webservices.Client.Tm;
using Pass.AddIn.Core;
using TelmeTo.Data;
using TelmeTo.Properties;
using TelmeTo.Translation;

namespace TelmeTo.Setup
{
    /// <summary>
    /// The properties of a TM of the setup: its name, its server and the language pairs the
    /// server keeps in it (asked in the background, named through the host's language names).
    /// </summary>
    public class TMPropertyForm : Form
    {
        private CPAIApplicationTools _ApplicationTools;
        private ProviderSettings _Settings;
        private BackgroundWorker _Worker;

        private Label labelName;
        private TextBox txtName;
        private Label labelServer;
        private TextBox txtServer;
        private ListView listLanguages;
        private ColumnHeader colSource;
        private ColumnHeader colTarget;
        private Label labelStatus;
        private Button btnClose;

        public TMPropertyForm(CPAIApplicationTools apptools, ProviderSettings settings)
        {
            InitializeComponent();
            _ApplicationTools = apptools;
            _Settings = settings;
            Text = settings.Name;
            txtName.Text = settings.Name;
            // settings must not be null; a TM without an account shows an empty server box.
            txtServer.Text = settings.Account == null ? "" : settings.Account.ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_Settings.Account == null)
                return;
            labelStatus.Text = Resources.strAddLoading;
            _Worker = new BackgroundWorker();
            _Worker.DoWork += (sender, args) =>
            {
                // Runs off the UI thread: the TM is looked up by name through the account's TM
                // manager, and LanguagePairs.UpdateFromTM collects its pairs.
                WSTm tm = _Settings.Account.GetContext().getTmManager().getTm(_Settings.Name);
                LanguagePairs pairs = new LanguagePairs();
                pairs.UpdateFromTM(tm);
                args.Result = pairs;
            };
            _Worker.RunWorkerCompleted += (sender, args) =>
            {
                // The form may be closed before the server answers, and its controls are then
                // gone.
                if (IsDisposed)
                    return;
                if (args.Error != null)
                {
                    labelStatus.Text = args.Error.Message;
                    return;
                }
                labelStatus.Text = "";
                foreach (LanguagePair pair in (LanguagePairs)args.Result)
                {
                    ListViewItem item = listLanguages.Items.Add(LanguageName(pair.SourceLangID));
                    item.SubItems.Add(LanguageName(pair.TargetLangID));
                }
            };
            _Worker.RunWorkerAsync();
        }

        /// <summary>
        /// The host's name of the language, or its id when the host has none.
        /// </summary>
        private string LanguageName(int lcid)
        {
            try
            {
                return _ApplicationTools.GetLangCode(lcid, LanguageCodeTypes.LanguageName);
            }
            catch (Exception)
            {
                // Any failure of the host's lookup falls back to the id in decimal digits, so one
                // unknown language does not stop the list.
                return lcid.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.txtName = new TextBox();
            this.labelServer = new Label();
            this.txtServer = new TextBox();
            this.listLanguages = new ListView();
            this.colSource = new ColumnHeader();
            this.colTarget = new ColumnHeader();
            this.labelStatus = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Text = Resources.strPropertyName;
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(90, 12);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new Size(282, 20);
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new Point(12, 41);
            this.labelServer.Name = "labelServer";
            this.labelServer.Text = Resources.strPropertyServer;
            // 
            // txtServer
            // 
            this.txtServer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtServer.Location = new Point(90, 38);
            this.txtServer.Name = "txtServer";
            this.txtServer.ReadOnly = true;
            this.txtServer.Size = new Size(282, 20);
            // 
            // listLanguages
            // 
            this.listLanguages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listLanguages.Columns.AddRange(new ColumnHeader[] { this.colSource, this.colTarget });
            this.listLanguages.FullRowSelect = true;
            this.listLanguages.Location = new Point(12, 66);
            this.listLanguages.Name = "listLanguages";
            this.listLanguages.Size = new Size(360, 150);
            this.listLanguages.View = View.Details;
            this.colSource.Text = Resources.strPropertySource;
            this.colSource.Width = 170;
            this.colTarget.Text = Resources.strPropertyTarget;
            this.colTarget.Width = 170;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelStatus.Location = new Point(12, 222);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(279, 30);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(297, 226);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = Resources.strClose;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // TMPropertyForm
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(384, 261);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.listLanguages);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "TMPropertyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
