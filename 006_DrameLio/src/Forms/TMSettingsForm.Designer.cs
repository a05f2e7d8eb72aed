namespace DrameLio.Forms
{
    partial class TMSettingsForm 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMSettingsForm));
            this.buttonClose = new System.Windows.Forms.Button();
            this.splitContainerTMSettings = new System.Windows.Forms.SplitContainer();
            this.treeViewTMSetting = new System.Windows.Forms.TreeView();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTMSettings)).BeginInit();
            this.splitContainerTMSettings.Panel1.SuspendLayout();
            this.splitContainerTMSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // splitContainerTMSettings
            // 
            resources.ApplyResources(this.splitContainerTMSettings, "splitContainerTMSettings");
            this.splitContainerTMSettings.Name = "splitContainerTMSettings";
            // 
            // splitContainerTMSettings.Panel1
            // 
            this.splitContainerTMSettings.Panel1.Controls.Add(this.treeViewTMSetting);
            // 
            // treeViewTMSetting
            // 
            resources.ApplyResources(this.treeViewTMSetting, "treeViewTMSetting");
            this.treeViewTMSetting.HideSelection = false;
            this.treeViewTMSetting.Name = "treeViewTMSetting";
            this.treeViewTMSetting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTMSetting_AfterSelect);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Name = "label4";
            // 
            // TMSettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.splitContainerTMSettings);
            this.Controls.Add(this.buttonClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TMSettingsForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TMSettingsForm_Load);
            this.splitContainerTMSettings.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTMSettings)).EndInit();
            this.splitContainerTMSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
