using TelmeTo.Data;

namespace TelmeTo.Setup
{
  partial class AccountsForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.ToolStripButton btnEdit;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.Windows.Forms.ToolStripButton btnCheck;
    private System.Windows.Forms.ListView listServers;
    private System.Windows.Forms.ColumnHeader colAddress;
    private System.Windows.Forms.ColumnHeader colStatus;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsForm));
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnEdit = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.btnCheck = new System.Windows.Forms.ToolStripButton();
      this.listServers = new System.Windows.Forms.ListView();
      this.colAddress = new System.Windows.Forms.ColumnHeader();
      this.colStatus = new System.Windows.Forms.ColumnHeader();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnCheck});
      resources.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolStrip1.Name = "toolStrip1";
      // 
      // btnAdd
      // 
      this.btnAdd.Image = global::TelmeTo.Properties.Resources.server_add;
      resources.ApplyResources(this.btnAdd, "btnAdd");
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.Image = global::TelmeTo.Properties.Resources.server_edit;
      resources.ApplyResources(this.btnEdit, "btnEdit");
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Image = global::TelmeTo.Properties.Resources.server_delete;
      resources.ApplyResources(this.btnDelete, "btnDelete");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnCheck
      // 
      this.btnCheck.Image = global::TelmeTo.Properties.Resources.server_connect;
      resources.ApplyResources(this.btnCheck, "btnCheck");
      this.btnCheck.Name = "btnCheck";
      this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
      // 
      // listServers
      // 
      resources.ApplyResources(this.listServers, "listServers");
      this.listServers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAddress,
            this.colStatus});
      this.listServers.FullRowSelect = true;
      this.listServers.Name = "listServers";
      this.listServers.UseCompatibleStateImageBehavior = false;
      this.listServers.View = System.Windows.Forms.View.Details;
      this.listServers.VirtualMode = true;
      this.listServers.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.listServers_RetrieveVirtualItem);
      this.listServers.SelectedIndexChanged += new System.EventHandler(this.listServers_SelectedIndexChanged);
      this.listServers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listServers_MouseDoubleClick);
      // 
      // colAddress
      // 
      resources.ApplyResources(this.colAddress, "colAddress");
      // 
      // colStatus
      // 
      resources.ApplyResources(this.colStatus, "colStatus");
      // 
      // AccountsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.listServers);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Name = "AccountsForm";
      this.ShowInTaskbar = false;
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
