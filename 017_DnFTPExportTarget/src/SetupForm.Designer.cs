namespace DnFTPExportTarget
{
  partial class SetupForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// A label and its field in a row of a page, the field 120 pixels in.
    /// </summary>
    private static void AddField(System.Windows.Forms.Control parent, string name, string label, System.Windows.Forms.Control field, int y, int width)
    {
      var lbl = new System.Windows.Forms.Label();
      lbl.Name = "lbl" + name;
      lbl.Text = label;
      lbl.Location = new System.Drawing.Point(0, y + 3);
      lbl.Size = new System.Drawing.Size(118, 17);
      field.Name = name;
      field.Location = new System.Drawing.Point(120, y);
      field.Size = new System.Drawing.Size(width, 21);
      parent.Controls.Add(lbl);
      parent.Controls.Add(field);
    }

    private void InitializeComponent()
    {
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabConnections = new System.Windows.Forms.TabPage();
      this.tabUsers = new System.Windows.Forms.TabPage();
      this.tabEMail = new System.Windows.Forms.TabPage();
      this.lstConnections = new System.Windows.Forms.ListBox();
      this.btnNewConnection = new System.Windows.Forms.Button();
      this.btnRemoveConnection = new System.Windows.Forms.Button();
      this.panelConnection = new System.Windows.Forms.Panel();
      this.txtConnectionName = new System.Windows.Forms.TextBox();
      this.txtAddress = new System.Windows.Forms.TextBox();
      this.txtPort = new System.Windows.Forms.TextBox();
      this.chkAnonymous = new System.Windows.Forms.CheckBox();
      this.txtLogin = new System.Windows.Forms.TextBox();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.txtRemoteFolder = new System.Windows.Forms.TextBox();
      this.chkProxy = new System.Windows.Forms.CheckBox();
      this.txtProxyAddress = new System.Windows.Forms.TextBox();
      this.txtProxyPort = new System.Windows.Forms.TextBox();
      this.txtProxyLogin = new System.Windows.Forms.TextBox();
      this.txtProxyPassword = new System.Windows.Forms.TextBox();
      this.lstUsers = new System.Windows.Forms.ListBox();
      this.btnNewUser = new System.Windows.Forms.Button();
      this.btnRemoveUser = new System.Windows.Forms.Button();
      this.panelUser = new System.Windows.Forms.Panel();
      this.txtUserName = new System.Windows.Forms.TextBox();
      this.cboConnection = new System.Windows.Forms.ComboBox();
      this.txtEMail = new System.Windows.Forms.TextBox();
      this.cboStartupScript = new System.Windows.Forms.ComboBox();
      this.lstUserLanguages = new PslLanguageListBox();
      this.btnRemoveLanguage = new System.Windows.Forms.Button();
      this.txtLanguageFilter = new System.Windows.Forms.TextBox();
      this.lstAllLanguages = new PslLanguageListBox();
      this.btnAddLanguage = new System.Windows.Forms.Button();
      this.pageEMail = new PageEMailOptions();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.tabControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabConnections);
      this.tabControl.Controls.Add(this.tabUsers);
      this.tabControl.Controls.Add(this.tabEMail);
      this.tabControl.Location = new System.Drawing.Point(8, 8);
      this.tabControl.Name = "tabControl";
      this.tabControl.Size = new System.Drawing.Size(600, 380);
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      this.tabConnections.Name = "tabConnections";
      this.tabConnections.Text = "Connections";
      this.tabUsers.Name = "tabUsers";
      this.tabUsers.Text = "Users";
      this.tabEMail.Name = "tabEMail";
      this.tabEMail.Text = "E-mail";
      // 
      // connections page
      // 
      this.lstConnections.Name = "lstConnections";
      this.lstConnections.Location = new System.Drawing.Point(8, 8);
      this.lstConnections.Size = new System.Drawing.Size(160, 290);
      this.lstConnections.SelectedIndexChanged += new System.EventHandler(this.lstConnections_SelectedIndexChanged);
      this.btnNewConnection.Name = "btnNewConnection";
      this.btnNewConnection.Text = "New";
      this.btnNewConnection.Location = new System.Drawing.Point(8, 308);
      this.btnNewConnection.Size = new System.Drawing.Size(76, 24);
      this.btnNewConnection.Click += new System.EventHandler(this.btnNewConnection_Click);
      this.btnRemoveConnection.Name = "btnRemoveConnection";
      this.btnRemoveConnection.Text = "Remove";
      this.btnRemoveConnection.Location = new System.Drawing.Point(92, 308);
      this.btnRemoveConnection.Size = new System.Drawing.Size(76, 24);
      this.btnRemoveConnection.Click += new System.EventHandler(this.btnRemoveConnection_Click);
      this.panelConnection.Name = "panelConnection";
      this.panelConnection.Location = new System.Drawing.Point(180, 8);
      this.panelConnection.Size = new System.Drawing.Size(400, 330);
      this.txtPassword.UseSystemPasswordChar = true;
      this.txtProxyPassword.UseSystemPasswordChar = true;
      this.chkAnonymous.Text = "Anonymous login";
      this.chkProxy.Text = "Connect through an HTTP proxy";
      AddField(this.panelConnection, "txtConnectionName", "Name:", this.txtConnectionName, 0, 270);
      AddField(this.panelConnection, "txtAddress", "Server:", this.txtAddress, 26, 270);
      AddField(this.panelConnection, "txtPort", "Port:", this.txtPort, 52, 60);
      AddField(this.panelConnection, "chkAnonymous", "", this.chkAnonymous, 78, 270);
      AddField(this.panelConnection, "txtLogin", "User:", this.txtLogin, 104, 270);
      AddField(this.panelConnection, "txtPassword", "Password:", this.txtPassword, 130, 270);
      AddField(this.panelConnection, "txtRemoteFolder", "Remote folder:", this.txtRemoteFolder, 156, 270);
      AddField(this.panelConnection, "chkProxy", "", this.chkProxy, 194, 270);
      AddField(this.panelConnection, "txtProxyAddress", "Proxy server:", this.txtProxyAddress, 220, 270);
      AddField(this.panelConnection, "txtProxyPort", "Proxy port:", this.txtProxyPort, 246, 60);
      AddField(this.panelConnection, "txtProxyLogin", "Proxy user:", this.txtProxyLogin, 272, 270);
      AddField(this.panelConnection, "txtProxyPassword", "Proxy password:", this.txtProxyPassword, 298, 270);
      this.tabConnections.Controls.Add(this.lstConnections);
      this.tabConnections.Controls.Add(this.btnNewConnection);
      this.tabConnections.Controls.Add(this.btnRemoveConnection);
      this.tabConnections.Controls.Add(this.panelConnection);
      // 
      // users page
      // 
      this.lstUsers.Name = "lstUsers";
      this.lstUsers.Location = new System.Drawing.Point(8, 8);
      this.lstUsers.Size = new System.Drawing.Size(160, 290);
      this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
      this.btnNewUser.Name = "btnNewUser";
      this.btnNewUser.Text = "New";
      this.btnNewUser.Location = new System.Drawing.Point(8, 308);
      this.btnNewUser.Size = new System.Drawing.Size(76, 24);
      this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
      this.btnRemoveUser.Name = "btnRemoveUser";
      this.btnRemoveUser.Text = "Remove";
      this.btnRemoveUser.Location = new System.Drawing.Point(92, 308);
      this.btnRemoveUser.Size = new System.Drawing.Size(76, 24);
      this.btnRemoveUser.Click += new System.EventHandler(this.btnRemoveUser_Click);
      this.panelUser.Name = "panelUser";
      this.panelUser.Location = new System.Drawing.Point(180, 8);
      this.panelUser.Size = new System.Drawing.Size(400, 330);
      this.cboConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboStartupScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lstAllLanguages.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lstUserLanguages.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      AddField(this.panelUser, "txtUserName", "Name:", this.txtUserName, 0, 270);
      AddField(this.panelUser, "cboConnection", "Connection:", this.cboConnection, 26, 270);
      AddField(this.panelUser, "txtEMail", "E-mail:", this.txtEMail, 52, 270);
      AddField(this.panelUser, "cboStartupScript", "Start-up script:", this.cboStartupScript, 78, 270);
      AddField(this.panelUser, "txtLanguageFilter", "Languages:", this.txtLanguageFilter, 110, 130);
      this.lstAllLanguages.Name = "lstAllLanguages";
      this.lstAllLanguages.Location = new System.Drawing.Point(120, 136);
      this.lstAllLanguages.Size = new System.Drawing.Size(130, 160);
      this.lstUserLanguages.Name = "lstUserLanguages";
      this.lstUserLanguages.Location = new System.Drawing.Point(260, 110);
      this.lstUserLanguages.Size = new System.Drawing.Size(130, 186);
      this.btnAddLanguage.Name = "btnAddLanguage";
      this.btnAddLanguage.Text = "Add";
      this.btnAddLanguage.Location = new System.Drawing.Point(120, 302);
      this.btnAddLanguage.Size = new System.Drawing.Size(130, 24);
      this.btnAddLanguage.Click += new System.EventHandler(this.btnAddLanguage_Click);
      this.btnRemoveLanguage.Name = "btnRemoveLanguage";
      this.btnRemoveLanguage.Text = "Remove";
      this.btnRemoveLanguage.Location = new System.Drawing.Point(260, 302);
      this.btnRemoveLanguage.Size = new System.Drawing.Size(130, 24);
      this.btnRemoveLanguage.Click += new System.EventHandler(this.btnRemoveLanguage_Click);
      this.txtLanguageFilter.TextChanged += new System.EventHandler(this.txtLanguageFilter_TextChanged);
      this.panelUser.Controls.Add(this.lstAllLanguages);
      this.panelUser.Controls.Add(this.lstUserLanguages);
      this.panelUser.Controls.Add(this.btnAddLanguage);
      this.panelUser.Controls.Add(this.btnRemoveLanguage);
      this.tabUsers.Controls.Add(this.lstUsers);
      this.tabUsers.Controls.Add(this.btnNewUser);
      this.tabUsers.Controls.Add(this.btnRemoveUser);
      this.tabUsers.Controls.Add(this.panelUser);
      // 
      // e-mail page
      // 
      this.pageEMail.Name = "pageEMail";
      this.pageEMail.Location = new System.Drawing.Point(8, 8);
      this.tabEMail.Controls.Add(this.pageEMail);
      // 
      // btnOK
      // 
      this.btnOK.Name = "btnOK";
      this.btnOK.Text = "OK";
      this.btnOK.Location = new System.Drawing.Point(446, 396);
      this.btnOK.Size = new System.Drawing.Size(78, 24);
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Text = "Cancel";
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(530, 396);
      this.btnCancel.Size = new System.Drawing.Size(78, 24);
      // 
      // SetupForm
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(616, 428);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SetupForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "FTP Export Target Setup";
      this.tabControl.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabConnections;
    private System.Windows.Forms.TabPage tabUsers;
    private System.Windows.Forms.TabPage tabEMail;
    private System.Windows.Forms.ListBox lstConnections;
    private System.Windows.Forms.Button btnNewConnection;
    private System.Windows.Forms.Button btnRemoveConnection;
    private System.Windows.Forms.Panel panelConnection;
    private System.Windows.Forms.TextBox txtConnectionName;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.TextBox txtPort;
    private System.Windows.Forms.CheckBox chkAnonymous;
    private System.Windows.Forms.TextBox txtLogin;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.TextBox txtRemoteFolder;
    private System.Windows.Forms.CheckBox chkProxy;
    private System.Windows.Forms.TextBox txtProxyAddress;
    private System.Windows.Forms.TextBox txtProxyPort;
    private System.Windows.Forms.TextBox txtProxyLogin;
    private System.Windows.Forms.TextBox txtProxyPassword;
    private System.Windows.Forms.ListBox lstUsers;
    private System.Windows.Forms.Button btnNewUser;
    private System.Windows.Forms.Button btnRemoveUser;
    private System.Windows.Forms.Panel panelUser;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.ComboBox cboConnection;
    private System.Windows.Forms.TextBox txtEMail;
    private System.Windows.Forms.ComboBox cboStartupScript;
    private PslLanguageListBox lstUserLanguages;
    private System.Windows.Forms.Button btnRemoveLanguage;
    private System.Windows.Forms.TextBox txtLanguageFilter;
    private PslLanguageListBox lstAllLanguages;
    private System.Windows.Forms.Button btnAddLanguage;
    private PageEMailOptions pageEMail;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
  }
}
