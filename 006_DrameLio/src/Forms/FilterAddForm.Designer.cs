namespace DrameLio.Forms
{
    partial class FilterAddForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxFilterName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown spinFilterPenalty;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.CheckBox checkBoxUseParentheses;
        private System.Windows.Forms.GroupBox groupBoxCondition;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColumnHeader columnHeaderNOT;
        private System.Windows.Forms.ColumnHeader columnHeaderCondition;
        private System.Windows.Forms.ColumnHeader columnHeaderANDOR;
        private System.Windows.Forms.ListView listViewFilterCondition;
        private System.Windows.Forms.ComboBox comboBoxANDOR;
        private System.Windows.Forms.Label labelFilterCondition;
        private System.Windows.Forms.ToolTip toolTipControlHelpInfos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterAddForm));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFilterName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.spinFilterPenalty = new System.Windows.Forms.NumericUpDown();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.checkBoxUseParentheses = new System.Windows.Forms.CheckBox();
            this.groupBoxCondition = new System.Windows.Forms.GroupBox();
            this.labelFilterCondition = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.columnHeaderNOT = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCondition = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderANDOR = new System.Windows.Forms.ColumnHeader();
            this.listViewFilterCondition = new System.Windows.Forms.ListView();
            this.comboBoxANDOR = new System.Windows.Forms.ComboBox();
            this.toolTipControlHelpInfos = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterPenalty)).BeginInit();
            this.groupBoxCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxFilterName
            // 
            resources.ApplyResources(this.textBoxFilterName, "textBoxFilterName");
            this.textBoxFilterName.Name = "textBoxFilterName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // spinFilterPenalty
            // 
            resources.ApplyResources(this.spinFilterPenalty, "spinFilterPenalty");
            this.spinFilterPenalty.Name = "spinFilterPenalty";
            this.spinFilterPenalty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonInsert
            // 
            resources.ApplyResources(this.buttonInsert, "buttonInsert");
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // checkBoxUseParentheses
            // 
            resources.ApplyResources(this.checkBoxUseParentheses, "checkBoxUseParentheses");
            this.checkBoxUseParentheses.Name = "checkBoxUseParentheses";
            this.checkBoxUseParentheses.UseVisualStyleBackColor = true;
            // 
            // groupBoxCondition
            // 
            resources.ApplyResources(this.groupBoxCondition, "groupBoxCondition");
            this.groupBoxCondition.Controls.Add(this.labelFilterCondition);
            this.groupBoxCondition.Name = "groupBoxCondition";
            this.groupBoxCondition.TabStop = false;
            // 
            // labelFilterCondition
            // 
            resources.ApplyResources(this.labelFilterCondition, "labelFilterCondition");
            this.labelFilterCondition.Name = "labelFilterCondition";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // columnHeaderNOT
            // 
            resources.ApplyResources(this.columnHeaderNOT, "columnHeaderNOT");
            // 
            // columnHeaderCondition
            // 
            resources.ApplyResources(this.columnHeaderCondition, "columnHeaderCondition");
            // 
            // columnHeaderANDOR
            // 
            resources.ApplyResources(this.columnHeaderANDOR, "columnHeaderANDOR");
            // 
            // listViewFilterCondition
            // 
            resources.ApplyResources(this.listViewFilterCondition, "listViewFilterCondition");
            this.listViewFilterCondition.CheckBoxes = true;
            this.listViewFilterCondition.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNOT,
            this.columnHeaderCondition,
            this.columnHeaderANDOR});
            this.listViewFilterCondition.FullRowSelect = true;
            this.listViewFilterCondition.GridLines = true;
            this.listViewFilterCondition.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewFilterCondition.HideSelection = false;
            this.listViewFilterCondition.MultiSelect = false;
            this.listViewFilterCondition.Name = "listViewFilterCondition";
            this.listViewFilterCondition.UseCompatibleStateImageBehavior = false;
            this.listViewFilterCondition.View = System.Windows.Forms.View.Details;
            this.listViewFilterCondition.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewFilterCondition_MouseDoubleClick);
            this.listViewFilterCondition.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewFilterCondition_ItemChecked);
            this.listViewFilterCondition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListViewConditionMouseUP);
            this.listViewFilterCondition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListViewConditionKeyUp);
            // 
            // comboBoxANDOR
            // 
            this.comboBoxANDOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANDOR.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxANDOR, "comboBoxANDOR");
            this.comboBoxANDOR.Name = "comboBoxANDOR";
            this.comboBoxANDOR.SelectedValueChanged += new System.EventHandler(this.AndOrComboSelectedValueChange);
            // 
            // toolTipControlHelpInfos
            // 
            this.toolTipControlHelpInfos.IsBalloon = true;
            this.toolTipControlHelpInfos.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipControlHelpInfos.ToolTipTitle = "Filter Condition Settings";
            // 
            // FilterAddForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.comboBoxANDOR);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxCondition);
            this.Controls.Add(this.checkBoxUseParentheses);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.listViewFilterCondition);
            this.Controls.Add(this.spinFilterPenalty);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxFilterName);
            this.Controls.Add(this.label1);
            this.Name = "FilterAddForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LoadAddFilterForm);
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterPenalty)).EndInit();
            this.groupBoxCondition.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
