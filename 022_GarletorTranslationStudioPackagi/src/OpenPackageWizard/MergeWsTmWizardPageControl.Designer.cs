namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    partial class MergeWsTmWizardPageControl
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


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this._radioButtonAddNewTU = new System.Windows.Forms.RadioButton();
            this._radioButtonOverwrite = new System.Windows.Forms.RadioButton();
            this._radioButtonLeaveUnchanged = new System.Windows.Forms.RadioButton();
            this._radioButtonKeepMostRecent = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRadioButtons = new System.Windows.Forms.Panel();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanelRadioButtons.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _radioButtonAddNewTU
            // 
            this._radioButtonAddNewTU.AutoSize = true;
            this._radioButtonAddNewTU.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._radioButtonAddNewTU.Location = new System.Drawing.Point(3, 3);
            this._radioButtonAddNewTU.Name = "_radioButtonAddNewTU";
            this._radioButtonAddNewTU.Size = new System.Drawing.Size(143, 17);
            this._radioButtonAddNewTU.TabIndex = 0;
            this._radioButtonAddNewTU.TabStop = true;
            this._radioButtonAddNewTU.Text = StringResources.MergeWsTmWizardPageControl_AddNewTranslationUnits;
            this._radioButtonAddNewTU.UseVisualStyleBackColor = true;
            // 
            // _radioButtonOverwrite
            // 
            this._radioButtonOverwrite.AutoSize = true;
            this._radioButtonOverwrite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._radioButtonOverwrite.Location = new System.Drawing.Point(3, 26);
            this._radioButtonOverwrite.Name = "_radioButtonOverwrite";
            this._radioButtonOverwrite.Size = new System.Drawing.Size(184, 17);
            this._radioButtonOverwrite.TabIndex = 1;
            this._radioButtonOverwrite.TabStop = true;
            this._radioButtonOverwrite.Text = StringResources.MergeWsTmWizardPageControl_OverwriteTranslationUnits;
            this._radioButtonOverwrite.UseVisualStyleBackColor = true;
            // 
            // _radioButtonLeaveUnchanged
            // 
            this._radioButtonLeaveUnchanged.AutoSize = true;
            this._radioButtonLeaveUnchanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._radioButtonLeaveUnchanged.Location = new System.Drawing.Point(3, 49);
            this._radioButtonLeaveUnchanged.Name = "_radioButtonLeaveUnchanged";
            this._radioButtonLeaveUnchanged.Size = new System.Drawing.Size(226, 17);
            this._radioButtonLeaveUnchanged.TabIndex = 2;
            this._radioButtonLeaveUnchanged.TabStop = true;
            this._radioButtonLeaveUnchanged.Text = StringResources.MergeWsTmWizardPageControl_LeaveTranslationUnits;
            this._radioButtonLeaveUnchanged.UseVisualStyleBackColor = true;
            // 
            // _radioButtonKeepMostRecent
            // 
            this._radioButtonKeepMostRecent.AutoSize = true;
            this._radioButtonKeepMostRecent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._radioButtonKeepMostRecent.Location = new System.Drawing.Point(3, 72);
            this._radioButtonKeepMostRecent.Name = "_radioButtonKeepMostRecent";
            this._radioButtonKeepMostRecent.Size = new System.Drawing.Size(184, 17);
            this._radioButtonKeepMostRecent.TabIndex = 3;
            this._radioButtonKeepMostRecent.TabStop = true;
            this._radioButtonKeepMostRecent.Text = StringResources.MergeWsTmWizardPageControl_KeepRecentTranslationUnits;
            this._radioButtonKeepMostRecent.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.tableLayoutPanelRadioButtons);
            this.groupBox1.Location = new System.Drawing.Point(3, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 120);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringResources.MergeWsTmWizardPageControl_KeepRecentTranslationUnits;
            // 
            // tableLayoutPanelRadioButtons
            // 
            this.tableLayoutPanelRadioButtons.Controls.Add(this._radioButtonAddNewTU);
            this.tableLayoutPanelRadioButtons.Controls.Add(this._radioButtonOverwrite);
            this.tableLayoutPanelRadioButtons.Controls.Add(this._radioButtonLeaveUnchanged);
            this.tableLayoutPanelRadioButtons.Controls.Add(this._radioButtonKeepMostRecent);
            this.tableLayoutPanelRadioButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRadioButtons.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelRadioButtons.Name = "tableLayoutPanelRadioButtons";
            this.tableLayoutPanelRadioButtons.Size = new System.Drawing.Size(794, 101);
            this.tableLayoutPanelRadioButtons.TabIndex = 0;
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.Controls.Add(this.groupBox1, 0, 3);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 4;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(806, 465);
            this._tableLayoutPanel.TabIndex = 1;
            // 
            // MergeWsTmWizardPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this._tableLayoutPanel);
            this.Name = "MergeWsTmWizardPageControl";
            this.Size = new System.Drawing.Size(806, 465);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanelRadioButtons.ResumeLayout(false);
            this.tableLayoutPanelRadioButtons.PerformLayout();
            this._tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolTip _toolTip;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel tableLayoutPanelRadioButtons;
        private System.Windows.Forms.RadioButton _radioButtonAddNewTU;
        private System.Windows.Forms.RadioButton _radioButtonOverwrite;
        private System.Windows.Forms.RadioButton _radioButtonLeaveUnchanged;
        private System.Windows.Forms.RadioButton _radioButtonKeepMostRecent;
    }
}
