/*
 * Shows and edits the options' AdditionalFiles collection as rows in a two-column ListView. The
 * constructor loads the rows, the link labels add, delete and reorder them, and a double-click
 * reopens FileHandlingModeForm on the chosen row. Each row holds its AdditionalFile object in Tag,
 * and WriteDataToListItem is the one place that sets a row's name, mode column and Tag. Edits stay
 * in the ListView until GetData rebuilds AdditionalFiles from the rows in on-screen order, so the
 * host must call GetData to commit them.
 */
namespace BriteTia
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class AdditionalFilesControl : UserControl
    {
        public AdditionalFilesControl(SourceOptions options)
        {
            // _Options is stored before SetData runs, because SetData reads it.
            // InitializeComponent must also come first, because it creates listFiles.
            _Options = options;

            InitializeComponent();

            SetData();
        }

        public void SetData()
        {
            // Clearing first makes SetData repeatable: a second call replaces the rows instead of
            // appending duplicates.
            listFiles.Items.Clear();

            foreach (var item in _Options.AdditionalFiles)
            {
                var lvi = new ListViewItem();
                WriteDataToListItem(item, lvi);
                listFiles.Items.Add(lvi);
            }
        }

        public void GetData()
        {
            // The collection is emptied and refilled from the rows, so its order follows any
            // moves. For example, rows A,B,C moved to B,A,C give AdditionalFiles B,A,C. Rows whose
            // Tag is not an AdditionalFile are skipped.
            _Options.AdditionalFiles.Clear();

            foreach (ListViewItem lvi in listFiles.Items)
            {
                var item = lvi.Tag as BriteTia.AdditionalFile;
                if (item != null)
                    _Options.AdditionalFiles.Add(item);
            }
        }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var item = new AdditionalFile();
            // The dialog edits the fresh item in place. If it is cancelled, the item is dropped
            // and the list is left unchanged.
            var dlg = new FileHandlingModeForm(item, _Options.GetHHPRefFolder());
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            var lvi = new ListViewItem();
            WriteDataToListItem(item, lvi);
            listFiles.Items.Add(lvi);
            // Selecting the new row lets Delete and the move links act on it straight away.
            lvi.Selected = true;
        }

        private void btnDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // listFiles is single-select, so this returns only when nothing is selected.
            if (listFiles.SelectedItems.Count != 1)
                return;
            if (MessageBox.Show(Strings.FileHandlingDelete, this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Only reached after the user answers Yes. The control's Text is the message box
            // caption.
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

            // The row above is taken out and reinserted below the selected row, so the selected
            // row itself is never removed. In A,B,C,D with C selected (index 2), B is removed,
            // giving A,C,D, then inserted at 2, giving A,C,B,D.
            var item = listFiles.Items[index - 1];
            listFiles.Items.RemoveAt(index - 1);
            listFiles.Items.Insert(index, item);
        }

        private void btnMoveDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (listFiles.SelectedItems.Count != 1)
                return;

            var index = listFiles.SelectedIndices[0];
            // A row already at the bottom has nowhere to move.
            if (index == listFiles.Items.Count - 1)
                return;

            // Here the selected row itself is removed and reinserted one place lower. In A,B,C,D
            // with B selected (index 1), the result is A,C,B,D.
            var item = listFiles.Items[index];
            listFiles.Items.RemoveAt(index);
            listFiles.Items.Insert(index + 1, item);
        }

        #region Implementation

        private void listFiles_DoubleClick(object sender, EventArgs e)
        {
            if (listFiles.SelectedItems.Count != 1)
                return;

            var lvi = listFiles.SelectedItems[0];
            // A direct cast is used because every row's Tag is set by WriteDataToListItem. On OK
            // the same object has been edited, so only the row text needs refreshing.
            var item = (BriteTia.AdditionalFile)lvi.Tag;
            var dlg = new FileHandlingModeForm(item, _Options.GetHHPRefFolder());
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            WriteDataToListItem(item, lvi);
        }

        private void WriteDataToListItem(BriteTia.AdditionalFile item, ListViewItem lvi)
        {
            lvi.Text = item.FileName;
            // The second column is created only on a row's first write, so rewriting an existing
            // row reuses it.
            if (lvi.SubItems.Count == 1)
                lvi.SubItems.Add("");

            // A mode outside these four cases leaves the column text as it was, which is empty for
            // a new row.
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

            // The object itself is kept in Tag, so GetData and the double-click handler get back
            // the same instance.
            lvi.Tag = item;
        }
        #endregion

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
            var resources = new ComponentResourceManager(typeof(AdditionalFilesControl));
            this.listFiles = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.label1 = new Label();
            this.btnAdd = new LinkLabel();
            this.btnDelete = new LinkLabel();
            this.btnMoveUp = new LinkLabel();
            this.btnMoveDown = new LinkLabel();
            this.SuspendLayout();
            // 
            // listFiles
            // 
            resources.ApplyResources(this.listFiles, "listFiles");
            this.listFiles.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listFiles.FullRowSelect = true;
            this.listFiles.HideSelection = false;
            this.listFiles.MultiSelect = false;
            this.listFiles.Name = "listFiles";
            this.listFiles.UseCompatibleStateImageBehavior = false;
            this.listFiles.View = View.Details;
            this.listFiles.DoubleClick += new EventHandler(this.listFiles_DoubleClick);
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
            this.btnAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabStop = true;
            this.btnDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnDelete_LinkClicked);
            // 
            // btnMoveUp
            // 
            resources.ApplyResources(this.btnMoveUp, "btnMoveUp");
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.TabStop = true;
            this.btnMoveUp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnMoveUp_LinkClicked);
            // 
            // btnMoveDown
            // 
            resources.ApplyResources(this.btnMoveDown, "btnMoveDown");
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.TabStop = true;
            this.btnMoveDown.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnMoveDown_LinkClicked);
            // 
            // AdditionalFilesControl
            // 
            resources.ApplyResources(this, "$this");

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listFiles);
            this.Name = "AdditionalFilesControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private SourceOptions _Options;
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose's null check skips it.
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
    }
}
