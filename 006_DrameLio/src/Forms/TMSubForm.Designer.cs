namespace DrameLio.Forms
{
    partial class TMSubForm 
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMSubForm));
            this.groupBoxTranslationMemories = new System.Windows.Forms.GroupBox();
            this.toolStripTMList = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.listViewTMList = new DrameLio.Tools.PListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEnabled = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPreTranslation = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFuzzyMatching = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPenalty = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderConcordance = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUpdate = new System.Windows.Forms.ColumnHeader();
            this.imageListEmpty = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxTranslationMemories.SuspendLayout();
            this.toolStripTMList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTranslationMemories
            // 
            resources.ApplyResources(this.groupBoxTranslationMemories, "groupBoxTranslationMemories");
            this.groupBoxTranslationMemories.Controls.Add(this.toolStripTMList);
            this.groupBoxTranslationMemories.Controls.Add(this.listViewTMList);
            this.groupBoxTranslationMemories.Controls.Add(this.label1);
            this.groupBoxTranslationMemories.Controls.Add(this.pictureBox1);
            this.groupBoxTranslationMemories.Name = "groupBoxTranslationMemories";
            this.groupBoxTranslationMemories.TabStop = false;
            // 
            // toolStripTMList
            // 
            resources.ApplyResources(this.toolStripTMList, "toolStripTMList");
            this.toolStripTMList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonProperties,
            this.toolStripSeparator1,
            this.toolStripButtonMoveDown,
            this.toolStripButtonMoveUp,
            this.toolStripSeparator2,
            this.toolStripButtonRemove});
            this.toolStripTMList.Name = "toolStripTMList";
            this.toolStripTMList.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonProperties
            // 
            this.toolStripButtonProperties.Image = global::DrameLio.Properties.Resources.Settings;
            resources.ApplyResources(this.toolStripButtonProperties, "toolStripButtonProperties");
            this.toolStripButtonProperties.Name = "toolStripButtonProperties";
            this.toolStripButtonProperties.Click += new System.EventHandler(this.toolStripButtonProperties_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonMoveDown
            // 
            this.toolStripButtonMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveDown.Image = global::DrameLio.Properties.Resources.TMMoveDown;
            resources.ApplyResources(this.toolStripButtonMoveDown, "toolStripButtonMoveDown");
            this.toolStripButtonMoveDown.Name = "toolStripButtonMoveDown";
            this.toolStripButtonMoveDown.Click += new System.EventHandler(this.toolStripButtonMoveDown_Click);
            // 
            // toolStripButtonMoveUp
            // 
            this.toolStripButtonMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveUp.Image = global::DrameLio.Properties.Resources.TMMoveUp;
            resources.ApplyResources(this.toolStripButtonMoveUp, "toolStripButtonMoveUp");
            this.toolStripButtonMoveUp.Name = "toolStripButtonMoveUp";
            this.toolStripButtonMoveUp.Click += new System.EventHandler(this.toolStripButtonMoveUp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonRemove
            // 
            this.toolStripButtonRemove.Image = global::DrameLio.Properties.Resources.RemoveTM;
            resources.ApplyResources(this.toolStripButtonRemove, "toolStripButtonRemove");
            this.toolStripButtonRemove.Name = "toolStripButtonRemove";
            this.toolStripButtonRemove.Click += new System.EventHandler(this.toolStripButtonRemove_Click);
            // 
            // listViewTMList
            // 
            resources.ApplyResources(this.listViewTMList, "listViewTMList");
            this.listViewTMList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderEnabled,
            this.columnHeaderPreTranslation,
            this.columnHeaderFuzzyMatching,
            this.columnHeaderPenalty,
            this.columnHeaderConcordance,
            this.columnHeaderUpdate});
            this.listViewTMList.FullRowSelect = true;
            this.listViewTMList.GridLines = true;
            this.listViewTMList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewTMList.MultiSelect = false;
            this.listViewTMList.Name = "listViewTMList";
            this.listViewTMList.OwnerDraw = true;
            this.listViewTMList.ShowItemToolTips = true;
            this.listViewTMList.SmallImageList = this.imageListEmpty;
            this.listViewTMList.UseCompatibleStateImageBehavior = false;
            this.listViewTMList.View = System.Windows.Forms.View.Details;
            this.listViewTMList.SelectedIndexChanged += new System.EventHandler(this.listViewTMList_SelectedIndexChanged);
            this.listViewTMList.Font = this.Font;
            // 
            // columnHeaderName
            // 
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            // 
            // columnHeaderEnabled
            // 
            resources.ApplyResources(this.columnHeaderEnabled, "columnHeaderEnabled");
            // 
            // columnHeaderPreTranslation
            // 
            resources.ApplyResources(this.columnHeaderPreTranslation, "columnHeaderPreTranslation");
            // 
            // columnHeaderFuzzyMatching
            // 
            resources.ApplyResources(this.columnHeaderFuzzyMatching, "columnHeaderFuzzyMatching");
            // 
            // columnHeaderPenalty
            // 
            resources.ApplyResources(this.columnHeaderPenalty, "columnHeaderPenalty");
            // 
            // columnHeaderConcordance
            // 
            resources.ApplyResources(this.columnHeaderConcordance, "columnHeaderConcordance");
            // 
            // columnHeaderUpdate
            // 
            resources.ApplyResources(this.columnHeaderUpdate, "columnHeaderUpdate");
            // 
            // imageListEmpty
            // 
            this.imageListEmpty.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListEmpty, "imageListEmpty");
            this.imageListEmpty.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DrameLio.Properties.Resources.TranslationMemory_large;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // TMSubForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTranslationMemories);
            this.Name = "TMSubForm";
            this.groupBoxTranslationMemories.ResumeLayout(false);
            this.toolStripTMList.ResumeLayout(false);
            this.toolStripTMList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
