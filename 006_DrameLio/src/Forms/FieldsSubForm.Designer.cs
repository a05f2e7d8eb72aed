namespace DrameLio.Forms
{
    partial class FieldsSubForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldsSubForm));
            this.groupBoxFieldValues = new System.Windows.Forms.GroupBox();
            this.textBoxStrValue = new System.Windows.Forms.TextBox();
            this.toolStripTMList = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripTMComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripImportSettingsComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripImportSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.listViewFields = new System.Windows.Forms.ListView();
            this.columnHeaderField = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderTableHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderSent = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxFieldValues.SuspendLayout();
            this.toolStripTMList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFieldValues
            // 
            this.groupBoxFieldValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFieldValues.Controls.Add(this.textBoxStrValue);
            this.groupBoxFieldValues.Controls.Add(this.toolStripTMList);
            this.groupBoxFieldValues.Controls.Add(this.listViewFields);
            this.groupBoxFieldValues.Controls.Add(this.label1);
            this.groupBoxFieldValues.Location = new System.Drawing.Point(7, 0);
            this.groupBoxFieldValues.Name = "groupBoxFieldValues";
            this.groupBoxFieldValues.Size = new System.Drawing.Size(522, 384);
            this.groupBoxFieldValues.TabIndex = 1;
            this.groupBoxFieldValues.TabStop = false;
            this.groupBoxFieldValues.Text = "Field Values";
            // 
            // textBoxStrValue
            // 
            this.textBoxStrValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxStrValue.Location = new System.Drawing.Point(490, 19);
            this.textBoxStrValue.Name = "textBoxStrValue";
            this.textBoxStrValue.Size = new System.Drawing.Size(20, 13);
            this.textBoxStrValue.TabIndex = 7;
            this.textBoxStrValue.Visible = false;
            this.textBoxStrValue.Leave += new System.EventHandler(this.textBoxStrValue_Leave);
            // 
            // toolStripTMList
            // 
            this.toolStripTMList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripTMList.AutoSize = false;
            this.toolStripTMList.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTMList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonMoveDown,
            this.toolStripButtonMoveUp,
            this.toolStripTMComboBox,
            this.toolStripImportSettingsComboBox,
            this.toolStripImportSettingsButton});
            this.toolStripTMList.Location = new System.Drawing.Point(9, 53);
            this.toolStripTMList.Name = "toolStripTMList";
            this.toolStripTMList.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripTMList.Size = new System.Drawing.Size(501, 23);
            this.toolStripTMList.TabIndex = 6;
            // 
            // toolStripButtonMoveDown
            // 
            this.toolStripButtonMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveDown.Image = global::DrameLio.Properties.Resources.TMMoveDown;
            this.toolStripButtonMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveDown.Name = "toolStripButtonMoveDown";
            this.toolStripButtonMoveDown.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonMoveDown.Text = "Move Down";
            this.toolStripButtonMoveDown.Click += new System.EventHandler(this.toolStripButtonMoveDown_Click);
            // 
            // toolStripButtonMoveUp
            // 
            this.toolStripButtonMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveUp.Image = global::DrameLio.Properties.Resources.TMMoveUp;
            this.toolStripButtonMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveUp.Name = "toolStripButtonMoveUp";
            this.toolStripButtonMoveUp.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonMoveUp.Text = "Move Up";
            this.toolStripButtonMoveUp.Click += new System.EventHandler(this.toolStripButtonMoveUp_Click);
            // 
            // toolStripTMComboBox
            // 
            this.toolStripTMComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripTMComboBox.Name = "toolStripTMComboBox";
            this.toolStripTMComboBox.Size = new System.Drawing.Size(121, 23);
            this.toolStripTMComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripTMComboBox_SelectedIndexChanged);
            // 
            // toolStripImportSettingsComboBox
            // 
            this.toolStripImportSettingsComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripImportSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripImportSettingsComboBox.Name = "toolStripImportSettingsComboBox";
            this.toolStripImportSettingsComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripImportSettingsButton
            // 
            this.toolStripImportSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripImportSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripImportSettingsButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripImportSettingsButton.Image")));
            this.toolStripImportSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripImportSettingsButton.Margin = new System.Windows.Forms.Padding(0, 1, 6, 2);
            this.toolStripImportSettingsButton.Name = "toolStripImportSettingsButton";
            this.toolStripImportSettingsButton.Size = new System.Drawing.Size(113, 20);
            this.toolStripImportSettingsButton.Text = "Import Fields Setup";
            this.toolStripImportSettingsButton.Click += new System.EventHandler(this.toolStripImportSettingsButton_Click);
            // 
            // listViewFields
            // 
            this.listViewFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderField,
            this.columnHeaderTableHeader,
            this.columnHeaderSent});
            this.listViewFields.FullRowSelect = true;
            this.listViewFields.GridLines = true;
            this.listViewFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewFields.Location = new System.Drawing.Point(9, 79);
            this.listViewFields.MultiSelect = false;
            this.listViewFields.Name = "listViewFields";
            this.listViewFields.OwnerDraw = true;
            this.listViewFields.Size = new System.Drawing.Size(505, 299);
            this.listViewFields.TabIndex = 2;
            this.listViewFields.UseCompatibleStateImageBehavior = false;
            this.listViewFields.View = System.Windows.Forms.View.Details;
            this.listViewFields.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewFields_DrawColumnHeader);
            this.listViewFields.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewFields_DrawSubItem);
            this.listViewFields.SelectedIndexChanged += new System.EventHandler(this.listViewFields_SelectedIndexChanged);
            this.listViewFields.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewFields_MouseClick);
            this.listViewFields.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewFields_MouseUp);
            // 
            // columnHeaderField
            // 
            this.columnHeaderField.Text = "Field";
            this.columnHeaderField.Width = 200;
            // 
            // columnHeaderTableHeader
            // 
            this.columnHeaderTableHeader.Text = "Table Header";
            this.columnHeaderTableHeader.Width = 200;
            // 
            // columnHeaderSent
            // 
            this.columnHeaderSent.Text = "Sent";
            this.columnHeaderSent.Width = 50;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(501, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "The content of the following translation memory fields will be displayed as addit" +
                "ional columns in the Translation windows.";
            // 
            // FieldsSubForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFieldValues);
            this.Name = "FieldsSubForm";
            this.Size = new System.Drawing.Size(537, 385);
            this.groupBoxFieldValues.ResumeLayout(false);
            this.groupBoxFieldValues.PerformLayout();
            this.toolStripTMList.ResumeLayout(false);
            this.toolStripTMList.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxFieldValues;
        private System.Windows.Forms.ListView listViewFields;
        private System.Windows.Forms.ColumnHeader columnHeaderField;
        private System.Windows.Forms.ColumnHeader columnHeaderSent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStripTMList;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveUp;
        private System.Windows.Forms.ColumnHeader columnHeaderTableHeader;
        private System.Windows.Forms.TextBox textBoxStrValue;
        private System.Windows.Forms.ToolStripComboBox toolStripTMComboBox;
        private System.Windows.Forms.ToolStripComboBox toolStripImportSettingsComboBox;
        private System.Windows.Forms.ToolStripButton toolStripImportSettingsButton;
    }
}
