using Pass.AddIn.Core;

namespace PeldeZo.Setup
{
    partial class SetupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            this.treeMain = new System.Windows.Forms.TreeView();
            this.cbDiscardComments = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblProjects = new System.Windows.Forms.Label();
            this.lblSelectedProject = new System.Windows.Forms.Label();
            this.lblResjsonArb = new System.Windows.Forms.Label();
            this.toolTipComments = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipMetaData = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // treeMain
            // 
            resources.ApplyResources(this.treeMain, "treeMain");
            this.treeMain.Name = "treeMain";
            this.treeMain.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeMain_BeforeSelect);
            this.treeMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMain_AfterSelect);
            // 
            // cbDiscardComments
            // 
            resources.ApplyResources(this.cbDiscardComments, "cbDiscardComments");
            this.cbDiscardComments.Name = "cbDiscardComments";
            this.toolTipComments.SetToolTip(this.cbDiscardComments, resources.GetString("cbDiscardComments.ToolTip"));
            this.cbDiscardComments.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblProjects
            // 
            resources.ApplyResources(this.lblProjects, "lblProjects");
            this.lblProjects.Name = "lblProjects";
            // 
            // lblSelectedProject
            // 
            resources.ApplyResources(this.lblSelectedProject, "lblSelectedProject");
            this.lblSelectedProject.Name = "lblSelectedProject";
            // 
            // lblResjsonArb
            // 
            resources.ApplyResources(this.lblResjsonArb, "lblResjsonArb");
            this.lblResjsonArb.Name = "lblResjsonArb";
            // 
            // toolTipComments
            // 
            this.toolTipComments.ToolTipTitle = "Supported Comments";
            // 
            // toolTipMetaData
            // 
            this.toolTipMetaData.ToolTipTitle = "File Metadata";
            // 
            // SetupForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblResjsonArb);
            this.Controls.Add(this.lblSelectedProject);
            this.Controls.Add(this.lblProjects);
            this.Controls.Add(this.cbDiscardComments);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.treeMain);
            this.Name = "SetupForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeMain;
        private System.Windows.Forms.CheckBox cbDiscardComments;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblProjects;
        private System.Windows.Forms.Label lblSelectedProject;
        private CPAIAddIn _addin;
        private System.Windows.Forms.Label lblResjsonArb;
        private System.Collections.Generic.Dictionary<Pass.AddIn.Core.CPAIProject, ProjectSettings> _settingsDict; 
        private System.Windows.Forms.ToolTip toolTipComments;
        private System.Windows.Forms.ToolTip toolTipMetaData;
    }
}
