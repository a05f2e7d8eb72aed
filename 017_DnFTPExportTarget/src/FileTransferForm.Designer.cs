namespace DnFTPExportTarget {
    partial class FileTransferForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileTransferForm));
            this.lblSetup = new System.Windows.Forms.LinkLabel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataSet1 = new System.Data.DataSet();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.panelList = new System.Windows.Forms.TableLayoutPanel();
            this.panelTarget = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.LinkLabel();
            this.txtTargetFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lvConnections = new UploadListView();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colDirection = new System.Windows.Forms.ColumnHeader();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.colConnection = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.panelList.SuspendLayout();
            this.panelTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSetup
            // 
            resources.ApplyResources(this.lblSetup, "lblSetup");
            this.lblSetup.Name = "lblSetup";
            this.lblSetup.TabStop = true;
            this.lblSetup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSetup_LinkClicked);
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // txtMessage
            // 
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            // 
            // panelList
            // 
            resources.ApplyResources(this.panelList, "panelList");
            this.panelList.Controls.Add(this.lvConnections, 0, 0);
            this.panelList.Controls.Add(this.panelTarget, 0, 1);
            this.panelList.Name = "panelList";
            // 
            // panelTarget
            // 
            this.panelTarget.Controls.Add(this.btnBrowse);
            this.panelTarget.Controls.Add(this.txtTargetFolder);
            this.panelTarget.Controls.Add(this.label1);
            resources.ApplyResources(this.panelTarget, "panelTarget");
            this.panelTarget.Name = "panelTarget";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.TabStop = true;
            this.btnBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrowse_LinkClicked);
            // 
            // txtTargetFolder
            // 
            resources.ApplyResources(this.txtTargetFolder, "txtTargetFolder");
            this.txtTargetFolder.Name = "txtTargetFolder";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lvConnections
            // 
            resources.ApplyResources(this.lvConnections, "lvConnections");
            this.lvConnections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colDirection,
            this.colUser,
            this.colConnection,
            this.colStatus});
            this.lvConnections.FullRowSelect = true;
            this.lvConnections.Name = "lvConnections";
            this.lvConnections.OwnerDraw = true;
            this.lvConnections.UseCompatibleStateImageBehavior = false;
            this.lvConnections.View = System.Windows.Forms.View.Details;
            this.lvConnections.SelectedIndexChanged += new System.EventHandler(this.lvConnections_SelectedIndexChanged);
            // 
            // colFileName
            // 
            resources.ApplyResources(this.colFileName, "colFileName");
            // 
            // colDirection
            // 
            resources.ApplyResources(this.colDirection, "colDirection");
            // 
            // colUser
            // 
            resources.ApplyResources(this.colUser, "colUser");
            // 
            // colConnection
            // 
            resources.ApplyResources(this.colConnection, "colConnection");
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            // 
            // FileTransferForm
            // 
            this.AcceptButton = this.btnStart;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblSetup);
            this.Name = "FileTransferForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileTransferForm_FormClosing);
            this.Load += new System.EventHandler(this.UploadForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.panelList.ResumeLayout(false);
            this.panelTarget.ResumeLayout(false);
            this.panelTarget.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lblSetup;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Data.DataSet dataSet1;
        private UploadListView lvConnections;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.ColumnHeader colConnection;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colDirection;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.ColumnHeader colUser;
        private System.Windows.Forms.TableLayoutPanel panelList;
        private System.Windows.Forms.Panel panelTarget;
        private System.Windows.Forms.LinkLabel btnBrowse;
        private System.Windows.Forms.TextBox txtTargetFolder;
        private System.Windows.Forms.Label label1;
    }
}
