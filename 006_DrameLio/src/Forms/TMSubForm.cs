/*
 * Lists the translation memories of one setup collection in an owner-drawn list view and lets the
 * user open a memory's settings dialog, reorder memories or remove one. Row i of the list is kept
 * in line with memory i of _TranslationMemories: SetData fills rows in index order, GetData copies
 * row edits back by index, and the move and remove handlers change the collection and the rows in
 * step. Removing also needs the add-in setup from SetAdditionalSetup and the direction from
 * SetLanguageDirection, so both should be given before the user removes a memory.
 */
using System;
using System.Windows.Forms;
using Garletor.LanguagePlatform.TranslationMemory;

namespace DrameLio.Forms
{
    /// <summary>
    /// Summary description for TMSubForm.
    /// </summary>
    public partial class TMSubForm : BaseSubForm
    {
        /// <summary>
        /// Collection shown in the list; every handler indexes into it by row index.
        /// </summary>
        Contracts.ISetupTranslationMemories _TranslationMemories;
        /// <summary>
        /// Add-in-wide setup that Remove searches by memory Id across all language pairs.
        /// </summary>
        Contracts.IAddinSetup _LocalAddinSetup;
        /// <summary>
        /// Direction whose language pair Remove takes off the memory.
        /// </summary>
        string _LanguageDirection;
        /// <summary>
        /// Set by SetData and checked by GetData; no other shown code changes it.
        /// </summary>
        bool _Symetric;
        private System.Windows.Forms.Cursor _OldCursor;
        private System.Windows.Forms.GroupBox groupBoxTranslationMemories;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private DrameLio.Tools.PListView listViewTMList;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderPreTranslation;
        private System.Windows.Forms.ColumnHeader columnHeaderConcordance;
        private System.Windows.Forms.ColumnHeader columnHeaderUpdate;
        private System.Windows.Forms.ColumnHeader columnHeaderEnabled;
        private System.Windows.Forms.ToolStrip toolStripTMList;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonProperties;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColumnHeader columnHeaderFuzzyMatching;
        private System.Windows.Forms.ImageList imageListEmpty;
        private System.Windows.Forms.ColumnHeader columnHeaderPenalty;

        public TMSubForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter a wait state mode
        /// </summary>
        private void EnterWaitState()
        {
            _OldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Restore from a wait state mode
        /// </summary>
        private void ExitWaitState()
        {
            this.Cursor = _OldCursor;
        }
        /// <summary>
        /// Any object that is not an ISetupTranslationMemories returns false and leaves the rows as
        /// they were, but sets _TranslationMemories to null, so GetData then returns false.
        /// Otherwise the list is rebuilt from scratch and the buttons refreshed.
        /// </summary>
        public override bool SetData(Object obj)
        {
            _TranslationMemories = obj as Contracts.ISetupTranslationMemories;
            if (_TranslationMemories == null)
            {
                return false;
            }
            _Symetric = true;
            listViewTMList.ClearTMSetupItems();
            for (int i = 0; i < _TranslationMemories.GetTranslationMemoryCount(); i++)
            {
                Contracts.ISetupTranslationMemory translationMemory = _TranslationMemories.GetTranslationMemory(i);
                listViewTMList.AddTMSetupItem(translationMemory);
            }
            UpdateControls();
            return true;
        }

        /// <summary>
        /// Copies each row's edits back into the memory at the same index; returns false before
        /// the first SetData.
        /// </summary>
        public override bool GetData()
        {
            if (_TranslationMemories == null || !_Symetric)
            {
                return false;
            }
            // Walks the rows, not the collection, relying on both having the same length and
            // order. Example: after row 2 moves up to 1, row 1 writes into memory 1, which
            // MoveUpTranslationMemory has already put there.
            for (int i = 0; i < listViewTMList.Items.Count; i++)
            {
                Contracts.ISetupTranslationMemory translationMemory = _TranslationMemories.GetTranslationMemory(i);
                listViewTMList.GetTMSetupItem(i, translationMemory);
            }
            return true;
        }

        /// <summary>
        /// Returns false for null or any other type, leaving the field null.
        /// </summary>
        public override bool SetAdditionalSetup(Object obj)
        {
            _LocalAddinSetup = obj as Contracts.IAddinSetup;
            if (_LocalAddinSetup == null)
            {
                return false;
            }
            return true;
        }
        public override void SetLanguageDirection(string languageDirection)
        {
            _LanguageDirection = languageDirection;
        }

        private void toolStripButtonProperties_Click(object sender, EventArgs e)
        {
            if (listViewTMList.SelectedItems.Count == 0)
            {
                MessageBox.Show(DrameLio.Resources.TSStringTable.MSG_SELECT_TM_IN_LIST, Resources.TSStringTable.STR_TRANSLATION_MEMEORY, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The index check skips a row that has no memory at its index; the settings dialog
            // then runs modally, with the memory Uri in its Tag.
            int index = listViewTMList.SelectedItems[0].Index;
            if (index >= _TranslationMemories.GetTranslationMemoryCount())
            {
                return;
            }
            Contracts.ISetupTranslationMemory translationMemory = _TranslationMemories.GetTranslationMemory(index);
            TMSettingsForm form = new TMSettingsForm(translationMemory);
            form.Tag = translationMemory.Uri;
            form.ShowDialog();
            // A form shown with ShowDialog is only hidden when closed, so it is disposed here.
            form.Dispose();
        }

        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            if (listViewTMList.SelectedItems.Count == 0)
            {
                MessageBox.Show(DrameLio.Resources.TSStringTable.MSG_SELECT_TM_IN_LIST, Resources.TSStringTable.STR_TRANSLATION_MEMEORY, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var result = MessageBox.Show(DrameLio.Resources.TSStringTable.MSG_REMOVE_TM_FROM_LIST, Resources.TSStringTable.STR_TRANSLATION_MEMEORY, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // Nothing changes unless the user answered Yes.
            ListViewItem lvi = listViewTMList.SelectedItems[0];
            if (lvi.Index >= _TranslationMemories.GetTranslationMemoryCount())
            {
                return;
            }
            // Read before the row goes away; its Id is the key looked up in the add-in setup.
            Contracts.ISetupTranslationMemory localTranslationMemory = lvi.Tag as Contracts.ISetupTranslationMemory;
            // Removed from the collection first, then from the list at the same index on both
            // exits below, keeping rows and memories aligned.
            _TranslationMemories.RemoveTranslationMemory(lvi.Index);
            Contracts.ISetupTranslationMemory translationMemory = _LocalAddinSetup.GetTranslationMemoryFromAllLanguagePair(localTranslationMemory.Id);
            if (translationMemory == null)
            {
                listViewTMList.RemoveTMSetupItem(lvi.Index);
                return;
            }
            // Example: a memory used for two directions loses only the current one and stays in
            // the add-in setup; with one direction it ends with zero pairs and is removed from all
            // pairs.
            translationMemory.LanguagePairs.RemoveLanguagePair(_LanguageDirection);
            if (translationMemory.LanguagePairs.Count == 0)
            {
                _LocalAddinSetup.RemoveTranslationMemoryFromAllLanguagePair(translationMemory.Id);
            }
            listViewTMList.RemoveTMSetupItem(lvi.Index);
        }

        private void toolStripButtonMoveDown_Click(object sender, EventArgs e)
        {
            if (listViewTMList.SelectedItems.Count == 0)
            {
                MessageBox.Show(DrameLio.Resources.TSStringTable.MSG_SELECT_TM_IN_LIST, Resources.TSStringTable.STR_TRANSLATION_MEMEORY, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // MultiSelect is off, so entry 0 is the only selection; the last row, or a one-row
            // list, cannot move down.
            int index = listViewTMList.SelectedIndices[0];
            if (index < 0 || listViewTMList.Items.Count == 1 || index == (listViewTMList.Items.Count - 1))
            {
                return;
            }
            Contracts.ISetupTranslationMemory translationMemory = _TranslationMemories.GetTranslationMemory(index);
            // Flushes the row's edits into the memory before the row is dropped, so the row
            // rebuilt at the new index shows them. Example: row 1 of 3 becomes row 2 and stays
            // selected, and Select returns focus to the list.
            listViewTMList.GetTMSetupItem(index, translationMemory);
            if (_TranslationMemories.MoveDownTranslationMemory(index))
            {
                listViewTMList.RemoveTMSetupItem(index);
                listViewTMList.InsertTMSetupItem(index + 1, translationMemory);
                listViewTMList.Items[index + 1].Selected = true;
                listViewTMList.Select();
            }
        }

        private void toolStripButtonMoveUp_Click(object sender, EventArgs e)
        {
            if (listViewTMList.SelectedItems.Count == 0)
            {
                MessageBox.Show(DrameLio.Resources.TSStringTable.MSG_SELECT_TM_IN_LIST, Resources.TSStringTable.STR_TRANSLATION_MEMEORY, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int index = listViewTMList.SelectedIndices[0];
            // The first row cannot move up.
            if (index < 1 || listViewTMList.Items.Count == 1)
            {
                return;
            }
            Contracts.ISetupTranslationMemory translationMemory = _TranslationMemories.GetTranslationMemory(index);
            // Same flush, move and reinsert as moving down, but toward index - 1.
            listViewTMList.GetTMSetupItem(index, translationMemory);
            if (_TranslationMemories.MoveUpTranslationMemory(index))
            {
                listViewTMList.RemoveTMSetupItem(index);
                listViewTMList.InsertTMSetupItem(index - 1, translationMemory);
                listViewTMList.Items[index - 1].Selected = true;
                listViewTMList.Select();
            }
        }

        private void listViewTMList_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// All four buttons depend only on whether a row is selected; called after SetData and on
        /// every selection change.
        /// </summary>
        private void UpdateControls()
        {
            int count = listViewTMList.SelectedItems.Count;
            this.toolStripButtonProperties.Enabled = count > 0;
            this.toolStripButtonMoveUp.Enabled = count > 0;
            this.toolStripButtonMoveDown.Enabled = count > 0;
            this.toolStripButtonRemove.Enabled = count > 0;
        }
    }
}
