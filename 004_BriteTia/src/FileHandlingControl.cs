/*
 * Edits a FileHandlingOptions list of FileHandlingItem rules in a two-column ListView, one row per
 * rule. The left column shows the item's file specs as a string and the right column shows its
 * handling mode. SetData fills the rows by enumerating the options directly. The link labels and a
 * double-click add, remove, reorder or edit rows through FileHandlingModeForm, and each row
 * carries its FileHandlingItem in Tag. Nothing reaches the options until GetData clears them and
 * re-adds the tagged items in row order, so any reordering done here changes the order of the
 * rules.
 */
namespace BriteTia
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion Imports
    #region FileHandlingControl

    public class FileHandlingControl : UserControl
    {
        #region Construction

        public FileHandlingControl(FileHandlingOptions options)
        {
            _Options = options;

            InitializeComponent();

            // SetData needs both the stored options and the controls built by InitializeComponent,
            // hence this order.
            SetData();
        }

        #endregion Construction

        #region Data Exchange

        public void SetData()
        {
            // Clearing first means repeated SetData calls never duplicate rows.
            listFiles.Items.Clear();

            foreach (var item in _Options)
            {
                var lvi = new ListViewItem();
                WriteDataToListItem(item, lvi);
                listFiles.Items.Add(lvi);
            }
        }

        public void GetData()
        {
            // The options are rebuilt wholesale from the rows. Deleted rows simply vanish, and
            // rows without a FileHandlingItem Tag are ignored.
            _Options.Clear();

            foreach (ListViewItem lvi in listFiles.Items)
            {
                var item = lvi.Tag as FileHandlingItem;
                if (item != null)
                    _Options.Add(item);
            }
        }

        #endregion Data Exchange
        #region Implementation

        private FileHandlingOptions _Options { get; set; }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var item = new FileHandlingItem();
            // Unlike the additional-files editor, the dialog is given only the item. A cancelled
            // dialog discards the new item and adds no row.
            var dlg = new FileHandlingModeForm(item);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            var lvi = new ListViewItem();
            WriteDataToListItem(item, lvi);
            listFiles.Items.Add(lvi);
            // The new row is selected so the move and delete links apply to it at once.
            lvi.Selected = true;
        }

        private void btnDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With MultiSelect off, a count other than one means no row is selected.
            if (listFiles.SelectedItems.Count != 1)
                return;
            // The row is removed only if the user answers Yes.
            if (MessageBox.Show(Strings.FileHandlingDelete, this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            var index = listFiles.SelectedIndices[0];
            listFiles.Items.RemoveAt(index);
        }

        private void btnMoveUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (listFiles.SelectedItems.Count != 1)
                return;

            var index = listFiles.SelectedIndices[0];
            if (index == 0)
                return;

            // The neighbour above is moved down rather than the selected row moved up, so the
            // selected row stays in the list. For example, with X,Y,Z and Z selected (index 2), Y
            // is removed and reinserted at 2, giving X,Z,Y.
            var item = listFiles.Items[index - 1];
            listFiles.Items.RemoveAt(index - 1);
            listFiles.Items.Insert(index, item);
        }

        private void btnMoveDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (listFiles.SelectedItems.Count != 1)
                return;

            var index = listFiles.SelectedIndices[0];
            // The last row cannot move further down.
            if (index == listFiles.Items.Count - 1)
                return;

            // The selected row itself is lifted out and put back one slot lower. For example,
            // X,Y,Z with X selected gives Y,X,Z.
            var item = listFiles.Items[index];
            listFiles.Items.RemoveAt(index);
            listFiles.Items.Insert(index + 1, item);
        }

        private void listFiles_DoubleClick(object sender, EventArgs e)
        {
            if (listFiles.SelectedItems.Count != 1)
                return;

            var lvi = listFiles.SelectedItems[0];
            // Every row's Tag comes from WriteDataToListItem, so the cast holds. The form edits
            // this instance directly, and OK only needs the row redrawn.
            var item = (FileHandlingItem)lvi.Tag;
            var dlg = new FileHandlingModeForm(item);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            WriteDataToListItem(item, lvi);
        }

        private void WriteDataToListItem(FileHandlingItem item, ListViewItem lvi)
        {
            lvi.Text = item.FilesSpecsAsString();
            // Only a new row lacks the mode column; rewritten rows keep their existing sub-item.
            if (lvi.SubItems.Count == 1)
                lvi.SubItems.Add("");

            // A mode not listed leaves the second column unchanged.
            switch (item.Handling.Mode)
            {
                case FileHandlingMode.Embed:
                    lvi.SubItems[1].Text = Strings.Embed;
                    break;

                case FileHandlingMode.Copy:
                    lvi.SubItems[1].Text = Strings.Copy;
                    break;

                case FileHandlingMode.CopyNew:
                    lvi.SubItems[1].Text = Strings.CopyNew;
                    break;

                case FileHandlingMode.Skip:
                    lvi.SubItems[1].Text = Strings.Skip;
                    break;
            }

            // Keeping the live object in Tag is what lets GetData and the edit handler work on the
            // same FileHandlingItem.
            lvi.Tag = item;
        }

        #endregion Implementation
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileHandlingControl));
            this.listFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.btnDelete = new System.Windows.Forms.LinkLabel();
            this.btnMoveUp = new System.Windows.Forms.LinkLabel();
            this.btnMoveDown = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // listFiles
            // 
            resources.ApplyResources(this.listFiles, "listFiles");
            this.listFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listFiles.FullRowSelect = true;
            this.listFiles.HideSelection = false;
            this.listFiles.MultiSelect = false;
            this.listFiles.Name = "listFiles";
            this.listFiles.UseCompatibleStateImageBehavior = false;
            this.listFiles.View = System.Windows.Forms.View.Details;
            this.listFiles.DoubleClick += new System.EventHandler(this.listFiles_DoubleClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabStop = true;
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabStop = true;
            this.btnDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnDelete_LinkClicked);
            // 
            // btnMoveUp
            // 
            resources.ApplyResources(this.btnMoveUp, "btnMoveUp");
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.TabStop = true;
            this.btnMoveUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnMoveUp_LinkClicked);
            // 
            // btnMoveDown
            // 
            resources.ApplyResources(this.btnMoveDown, "btnMoveDown");
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.TabStop = true;
            this.btnMoveDown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnMoveDown_LinkClicked);
            // 
            // FileHandlingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listFiles);
            this.Name = "FileHandlingControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Fields

        /// <summary>
        /// Left null by InitializeComponent, so Dispose only calls the base implementation.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.ListView listFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel btnAdd;
        private System.Windows.Forms.LinkLabel btnDelete;
        private System.Windows.Forms.LinkLabel btnMoveUp;
        private System.Windows.Forms.LinkLabel btnMoveDown;

        #endregion Fields
    }

    #endregion UserControl
}
