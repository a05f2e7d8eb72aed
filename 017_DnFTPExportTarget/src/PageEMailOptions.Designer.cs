namespace DnFTPExportTarget
{
  partial class PageEMailOptions
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private PassLib.PlDataExchange _dx;
    private FTPOptions _Options;
    private int _IgnoreNotificationCounter;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEMailOptions));
      this.lblSubject = new System.Windows.Forms.Label();
      this.lblBody = new System.Windows.Forms.Label();
      this.txtSubject = new System.Windows.Forms.TextBox();
      this.txtBody = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.panelSMTP = new System.Windows.Forms.Panel();
      this.chkEnableSsl = new System.Windows.Forms.CheckBox();
      this.txtSMTPPort = new System.Windows.Forms.TextBox();
      this.txtSMTPPassword = new System.Windows.Forms.TextBox();
      this.txtSMTPLogin = new System.Windows.Forms.TextBox();
      this.txtSMTPHost = new System.Windows.Forms.TextBox();
      this.radioSMTP = new System.Windows.Forms.RadioButton();
      this.radioMapi = new System.Windows.Forms.RadioButton();
      this.panelMapi = new System.Windows.Forms.Panel();
      this.chkMapiDialog = new System.Windows.Forms.CheckBox();
      this.label6 = new System.Windows.Forms.Label();
      this.txtFrom = new System.Windows.Forms.TextBox();
      this.panelSMTP.SuspendLayout();
      this.panelMapi.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblSubject
      // 
      resources.ApplyResources(this.lblSubject, "lblSubject");
      this.lblSubject.Name = "lblSubject";
      // 
      // lblBody
      // 
      resources.ApplyResources(this.lblBody, "lblBody");
      this.lblBody.Name = "lblBody";
      // 
      // txtSubject
      // 
      resources.ApplyResources(this.txtSubject, "txtSubject");
      this.txtSubject.Name = "txtSubject";
      // 
      // txtBody
      // 
      resources.ApplyResources(this.txtBody, "txtBody");
      this.txtBody.Name = "txtBody";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // panelSMTP
      // 
      resources.ApplyResources(this.panelSMTP, "panelSMTP");
      this.panelSMTP.Controls.Add(this.chkEnableSsl);
      this.panelSMTP.Controls.Add(this.txtSMTPPort);
      this.panelSMTP.Controls.Add(this.txtSMTPPassword);
      this.panelSMTP.Controls.Add(this.txtSMTPLogin);
      this.panelSMTP.Controls.Add(this.txtSMTPHost);
      this.panelSMTP.Controls.Add(this.label2);
      this.panelSMTP.Controls.Add(this.label3);
      this.panelSMTP.Controls.Add(this.label5);
      this.panelSMTP.Controls.Add(this.label4);
      this.panelSMTP.Name = "panelSMTP";
      // 
      // chkEnableSsl
      // 
      resources.ApplyResources(this.chkEnableSsl, "chkEnableSsl");
      this.chkEnableSsl.Name = "chkEnableSsl";
      this.chkEnableSsl.UseVisualStyleBackColor = true;
      // 
      // txtSMTPPort
      // 
      resources.ApplyResources(this.txtSMTPPort, "txtSMTPPort");
      this.txtSMTPPort.Name = "txtSMTPPort";
      // 
      // txtSMTPPassword
      // 
      resources.ApplyResources(this.txtSMTPPassword, "txtSMTPPassword");
      this.txtSMTPPassword.Name = "txtSMTPPassword";
      this.txtSMTPPassword.UseSystemPasswordChar = true;
      // 
      // txtSMTPLogin
      // 
      resources.ApplyResources(this.txtSMTPLogin, "txtSMTPLogin");
      this.txtSMTPLogin.Name = "txtSMTPLogin";
      // 
      // txtSMTPHost
      // 
      resources.ApplyResources(this.txtSMTPHost, "txtSMTPHost");
      this.txtSMTPHost.Name = "txtSMTPHost";
      // 
      // radioSMTP
      // 
      resources.ApplyResources(this.radioSMTP, "radioSMTP");
      this.radioSMTP.Name = "radioSMTP";
      this.radioSMTP.TabStop = true;
      this.radioSMTP.UseVisualStyleBackColor = true;
      this.radioSMTP.CheckedChanged += new System.EventHandler(this.DataChanged);
      // 
      // radioMapi
      // 
      resources.ApplyResources(this.radioMapi, "radioMapi");
      this.radioMapi.Name = "radioMapi";
      this.radioMapi.TabStop = true;
      this.radioMapi.UseVisualStyleBackColor = true;
      this.radioMapi.CheckedChanged += new System.EventHandler(this.DataChanged);
      // 
      // panelMapi
      // 
      resources.ApplyResources(this.panelMapi, "panelMapi");
      this.panelMapi.Controls.Add(this.chkMapiDialog);
      this.panelMapi.Name = "panelMapi";
      // 
      // chkMapiDialog
      // 
      resources.ApplyResources(this.chkMapiDialog, "chkMapiDialog");
      this.chkMapiDialog.Name = "chkMapiDialog";
      this.chkMapiDialog.UseVisualStyleBackColor = true;
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // txtFrom
      // 
      resources.ApplyResources(this.txtFrom, "txtFrom");
      this.txtFrom.Name = "txtFrom";
      // 
      // PageEMailOptions
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label6);
      this.Controls.Add(this.panelMapi);
      this.Controls.Add(this.radioSMTP);
      this.Controls.Add(this.radioMapi);
      this.Controls.Add(this.txtFrom);
      this.Controls.Add(this.panelSMTP);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txtBody);
      this.Controls.Add(this.txtSubject);
      this.Controls.Add(this.lblBody);
      this.Controls.Add(this.lblSubject);
      this.Name = "PageEMailOptions";
      this.panelSMTP.ResumeLayout(false);
      this.panelSMTP.PerformLayout();
      this.panelMapi.ResumeLayout(false);
      this.panelMapi.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblSubject;
    private System.Windows.Forms.Label lblBody;
    private System.Windows.Forms.TextBox txtSubject;
    private System.Windows.Forms.TextBox txtBody;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Panel panelSMTP;
    private System.Windows.Forms.TextBox txtSMTPPort;
    private System.Windows.Forms.TextBox txtSMTPPassword;
    private System.Windows.Forms.TextBox txtSMTPLogin;
    private System.Windows.Forms.TextBox txtSMTPHost;
    private System.Windows.Forms.RadioButton radioSMTP;
    private System.Windows.Forms.RadioButton radioMapi;
    private System.Windows.Forms.Panel panelMapi;
    private System.Windows.Forms.CheckBox chkMapiDialog;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtFrom;
    private System.Windows.Forms.CheckBox chkEnableSsl;

  }
}
