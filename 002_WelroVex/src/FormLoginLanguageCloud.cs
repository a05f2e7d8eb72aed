/*
 * Dialog that lets the user sign in with an account name and password, or enter an API key
 * instead, for the language cloud provider held by the AutoTranslator, and shows the sign-in
 * status. On Load, SetStatus reads the provider's stored mode and credentials, may attempt an
 * automatic login, and switches between the login panel and the status panel. The radio buttons
 * drive GUIEnableLCAccount and GUIEnableAPIKey, which change the provider's UseAccount flag at
 * once. Settings are written by SaveSettings after a successful login and when OK is pressed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Pass.EditorPlugins.WelroVexEditor.Localization;
namespace WelroVex
{
    /// <summary>
    /// Class to show the login dialog for GARLETOR Language Cloud.
    /// It allows to login to LC or use an api key (and show the status of the conexion)
    /// </summary>
    public class FormLoginLanguageCloud : Form
    {
        /// <summary>
        /// Reference to the AutoTranslator instance.
        /// </summary>
        private AutoTranslator _autoTranslator;

        /// <summary>
        /// Reference to the GARLETOR Language Cloud provider instance.
        /// </summary>
        private ATProviderGARLETOR _provider;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton rbGARLETORAccount;
        private System.Windows.Forms.RadioButton rbApiKey;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Panel panelLogIn;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.LinkLabel linkAccount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.LinkLabel linkConfigure;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.LinkLabel linkSwitchAccount;
        private System.Windows.Forms.Label lblSubscription;
        private System.Windows.Forms.LinkLabel linkOther;

        /// <summary>
        /// InitializeComponent can run before _provider is set because the designer attaches
        /// CheckedChanged only after checking the account radio button, so neither GUIEnable method
        /// runs during construction.
        /// </summary>
        internal FormLoginLanguageCloud(AutoTranslator autoTranslator)
        {
            InitializeComponent();
            _autoTranslator = autoTranslator;
            // The lookup is by display name and the cast yields null when the registered provider
            // is not an ATProviderGARLETOR; only SetStatus checks for null before using it.
            _provider = _autoTranslator.GetProvider("GARLETOR Language Cloud") as ATProviderGARLETOR;
        }

        /// <summary>
        /// Method that sets the status of the instance of this login form.
        /// </summary>
        private void SetStatus()
        {
            if (_provider != null)
            {
                // In account mode the boxes are filled from the stored credentials even when no
                // login follows, so the user can correct them and press Login.
                if (_provider.UseAccount)
                {
                    rbGARLETORAccount.Checked = true;
                    tbUser.Text = _provider.UserName;
                    tbPassword.Text = _provider.Password;
                    // When the provider is already logged in, the status panel is shown directly
                    // and Login is not called again.
                    if (_provider.LoggedIn)
                    {
                        panelLogIn.Visible = false;
                        panelStatus.Visible = true;
                        lblUserName.Text = _provider.UserName;
                        // Exactly one of the configure link and the subscription warning ends up
                        // visible; the same choice is repeated after a successful automatic login
                        // below and in btnLogin_Click.
                        if (_provider.ValidSubscription())
                        {
                            linkConfigure.Visible = true;
                            lblSubscription.Visible = false;
                        }
                        else
                        {
                            linkConfigure.Visible = false;
                            lblSubscription.Visible = true;
                        }
                    }
                    else
                    {
                        // An automatic login is tried only when name and password are both
                        // non-empty and the provider reports Activated; otherwise the login panel
                        // stays as the designer left it.
                        if (!string.IsNullOrEmpty(_provider.UserName) && !string.IsNullOrEmpty(_provider.Password) && _provider.Activated)
                        {
                            bool login = _provider.Login();
                            if (login)
                            {
                                panelLogIn.Visible = false;
                                panelStatus.Visible = true;
                                lblUserName.Text = _provider.UserName;
                                // Settings are saved on this path only after Login succeeds, so
                                // only a pair that worked is written.
                                _provider.SaveSettings();
                                if (_provider.ValidSubscription())
                                {
                                    linkConfigure.Visible = true;
                                    lblSubscription.Visible = false;
                                }
                                else
                                {
                                    linkConfigure.Visible = false;
                                    lblSubscription.Visible = true;
                                }
                            }
                            else
                            {
                                // On failure the login panel stays visible with the red error
                                // label shown, and nothing is saved.
                                lblError.Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    // Checking this button unchecks rbGARLETORAccount, so its CheckedChanged handler
                    // runs GUIEnableAPIKey, which loads the key and sets UseAccount to false.
                    rbApiKey.Checked = true;
                    tbKey.Text = _provider.ApiKey;
                }
            }
        }

        /// <summary>
        /// Fires on both check and uncheck of the account button. The two radio buttons share
        /// panelLogIn, so checking either one unchecks the other, and this single handler covers
        /// both modes.
        /// </summary>
        private void rbGARLETORAccount_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGARLETORAccount.Checked)
            {
                GUIEnableLCAccount();
            }
            else
            {
                GUIEnableAPIKey();
            }
        }

        /// <summary>
        /// The typed values are copied into the provider before Login, so the provider keeps them
        /// even when login fails; they are saved only on success.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            _provider.UserName = tbUser.Text;
            _provider.Password = tbPassword.Text;
            bool login = _provider.Login();

            if (login)
            {
                panelLogIn.Visible = false;
                panelStatus.Visible = true;
                lblUserName.Text = _provider.UserName;
                _provider.SaveSettings();
                if (_provider.ValidSubscription())
                {
                    linkConfigure.Visible = true;
                    lblSubscription.Visible = false;
                }
                else
                {
                    linkConfigure.Visible = false;
                    lblSubscription.Visible = true;
                }
            }
            else
            {
                lblError.Visible = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The key is copied only in API-key mode and only when the box is non-empty; for
            // example, clearing the box and pressing OK keeps the previously stored key.
            if (!_provider.UseAccount && tbKey.Text != string.Empty)
            {
                _provider.ApiKey = tbKey.Text;
            }
            // SaveSettings runs in both modes, which persists the UseAccount choice made with the
            // radio buttons.
            _provider.SaveSettings();
            this.Close();
        }

        /// <summary>
        /// Method to enable the GARLETOR LC account log in. It disables the api key option.
        /// </summary>
        private void GUIEnableLCAccount()
        {
            tbUser.Enabled = true;
            tbPassword.Enabled = true;
            tbKey.Enabled = false;
            btnLogin.Enabled = true;
            // Clearing the key box means a key typed but not yet confirmed with OK is lost on
            // switching to account mode; the provider's ApiKey itself is untouched.
            tbKey.Text = String.Empty;
            tbUser.Text = _provider.UserName;
            tbPassword.Text = _provider.Password;
            // The mode flag changes on the provider immediately but is persisted only by a later
            // SaveSettings.
            _provider.UseAccount = true;
        }

        /// <summary>
        /// Method to enable the GARLETOR LC api key option. It disables the account log in option.
        /// </summary>
        private void GUIEnableAPIKey()
        {
            tbUser.Enabled = false;
            tbPassword.Enabled = false;
            tbKey.Enabled = true;
            btnLogin.Enabled = false;
            // The key box is reloaded from the provider, so switching modes back and forth
            // restores the stored key rather than the last one typed.
            tbKey.Text = _provider.ApiKey;
            tbUser.Text = string.Empty;
            tbPassword.Text = string.Empty;
            _provider.UseAccount = false;
        }

        private void linkConfigure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormConfigureLC configureLC = new FormConfigureLC(_provider);
            configureLC.ShowDialog();
            // Retry from the configure dialog is treated as a request to sign out, which returns
            // this form to the login panel.
            if (configureLC.DialogResult.Equals(DialogResult.Retry))
            {
                LogOut();
            }
        }

        private void linkAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens, through the shell, the address the provider builds for its account-page
            // action.
            Process.Start(_provider.GetRedirectUrl(_provider.ActionLanguageCloudAccountPage));
        }

        private void linkLearnMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(_provider.GetRedirectUrl(null));
        }

        private void linkSwitchAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogOut();
        }

        /// <summary>
        /// The panels are switched before the provider logs out, and the text boxes keep their
        /// values, so the user can log in again directly.
        /// </summary>
        private void LogOut()
        {
            panelStatus.Visible = false;
            panelLogIn.Visible = true;
            _provider.LogOut();
        }

        private void FormLoginLanguageCloud_Load(object sender, EventArgs e)
        {
            // Status is set on Load rather than in the constructor, so any automatic Login happens
            // as the dialog is shown.
            SetStatus();
        }

        private void linkOther_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The setup dialog receives the whole AutoTranslator and is disposed by the using
            // block once it closes.
            using (FormSetup formSetup = new FormSetup(_autoTranslator))
            {
                formSetup.ShowDialog();
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Uses the same target as the learn-more handler: GetRedirectUrl with no action.
            Process.Start(_provider.GetRedirectUrl(null));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called with disposing true, not from a finalizer;
            // base.Dispose then releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Their text, position and size come from the form's resources via
        /// ApplyResources, while colours, cursor and event wiring are set here. The account radio
        /// button is checked before its CheckedChanged handler is attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoginLanguageCloud));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbGARLETORAccount = new System.Windows.Forms.RadioButton();
            this.rbApiKey = new System.Windows.Forms.RadioButton();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.panelLogIn = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.lblSubscription = new System.Windows.Forms.Label();
            this.linkSwitchAccount = new System.Windows.Forms.LinkLabel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.linkConfigure = new System.Windows.Forms.LinkLabel();
            this.linkAccount = new System.Windows.Forms.LinkLabel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.linkOther = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelLogIn.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::WelroVex.Properties.Resources.LanguageCloud;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // rbGARLETORAccount
            // 
            resources.ApplyResources(this.rbGARLETORAccount, "rbGARLETORAccount");
            this.rbGARLETORAccount.Checked = true;
            this.rbGARLETORAccount.Name = "rbGARLETORAccount";
            this.rbGARLETORAccount.TabStop = true;
            this.rbGARLETORAccount.UseVisualStyleBackColor = true;
            this.rbGARLETORAccount.CheckedChanged += new System.EventHandler(this.rbGARLETORAccount_CheckedChanged);
            // 
            // rbApiKey
            // 
            resources.ApplyResources(this.rbApiKey, "rbApiKey");
            this.rbApiKey.Name = "rbApiKey";
            this.rbApiKey.UseVisualStyleBackColor = true;
            // 
            // tbUser
            // 
            resources.ApplyResources(this.tbUser, "tbUser");
            this.tbUser.Name = "tbUser";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // tbKey
            // 
            resources.ApplyResources(this.tbKey, "tbKey");
            this.tbKey.Name = "tbKey";
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // panelLogIn
            // 
            this.panelLogIn.Controls.Add(this.lblError);
            this.panelLogIn.Controls.Add(this.lblKey);
            this.panelLogIn.Controls.Add(this.lblPassword);
            this.panelLogIn.Controls.Add(this.lblUser);
            this.panelLogIn.Controls.Add(this.btnLogin);
            this.panelLogIn.Controls.Add(this.rbGARLETORAccount);
            this.panelLogIn.Controls.Add(this.tbUser);
            this.panelLogIn.Controls.Add(this.tbPassword);
            this.panelLogIn.Controls.Add(this.rbApiKey);
            this.panelLogIn.Controls.Add(this.tbKey);
            resources.ApplyResources(this.panelLogIn, "panelLogIn");
            this.panelLogIn.Name = "panelLogIn";
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Name = "lblError";
            // 
            // lblKey
            // 
            resources.ApplyResources(this.lblKey, "lblKey");
            this.lblKey.Name = "lblKey";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.Name = "lblUser";
            // 
            // panelStatus
            // 
            resources.ApplyResources(this.panelStatus, "panelStatus");
            this.panelStatus.Controls.Add(this.lblSubscription);
            this.panelStatus.Controls.Add(this.linkSwitchAccount);
            this.panelStatus.Controls.Add(this.lblUserName);
            this.panelStatus.Controls.Add(this.linkConfigure);
            this.panelStatus.Controls.Add(this.linkAccount);
            this.panelStatus.Controls.Add(this.lblStatus);
            this.panelStatus.Name = "panelStatus";
            // 
            // lblSubscription
            // 
            resources.ApplyResources(this.lblSubscription, "lblSubscription");
            this.lblSubscription.ForeColor = System.Drawing.Color.Red;
            this.lblSubscription.Name = "lblSubscription";
            // 
            // linkSwitchAccount
            // 
            this.linkSwitchAccount.ActiveLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            resources.ApplyResources(this.linkSwitchAccount, "linkSwitchAccount");
            this.linkSwitchAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkSwitchAccount.LinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkSwitchAccount.Name = "linkSwitchAccount";
            this.linkSwitchAccount.TabStop = true;
            this.linkSwitchAccount.VisitedLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkSwitchAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSwitchAccount_LinkClicked);
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // linkConfigure
            // 
            this.linkConfigure.ActiveLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            resources.ApplyResources(this.linkConfigure, "linkConfigure");
            this.linkConfigure.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkConfigure.LinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkConfigure.Name = "linkConfigure";
            this.linkConfigure.TabStop = true;
            this.linkConfigure.VisitedLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkConfigure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkConfigure_LinkClicked);
            // 
            // linkAccount
            // 
            this.linkAccount.ActiveLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            resources.ApplyResources(this.linkAccount, "linkAccount");
            this.linkAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkAccount.LinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkAccount.Name = "linkAccount";
            this.linkAccount.TabStop = true;
            this.linkAccount.VisitedLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAccount_LinkClicked);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // linkOther
            // 
            this.linkOther.ActiveLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            resources.ApplyResources(this.linkOther, "linkOther");
            this.linkOther.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkOther.LinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkOther.Name = "linkOther";
            this.linkOther.TabStop = true;
            this.linkOther.VisitedLinkColor = System.Drawing.Color.FromArgb(1, 123, 74);
            this.linkOther.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOther_LinkClicked);
            // 
            // FormLoginLanguageCloud
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkOther);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.panelLogIn);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormLoginLanguageCloud";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormLoginLanguageCloud_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelLogIn.ResumeLayout(false);
            this.panelLogIn.PerformLayout();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
