/*
 * Lets the user pick one translation memory, lists its fields with an editable table header and a
 * "sent" check box, and writes each edit straight into that memory's sent-fields object.
 * SetAdditionalSetup receives the memory list and the add-in setup, which fill the two toolbar
 * combo boxes. Choosing a memory calls SetData with its index and then rebuilds the import list.
 * List rows and _SentFields entries must stay in the same order, because drawing, toggling and
 * header edits look up field values by row index. Import copies headers and sent flags from
 * another memory whose field IDs all match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrameLio.Contracts;
using DrameLio.Data;
using System.Diagnostics;

namespace DrameLio.Forms
{
    public partial class FieldsSubForm : BaseSubForm
    {
        /// <summary>
        /// Supplied through SetAdditionalSetup; while it is null, SetData only empties the list and
        /// returns false.
        /// </summary>
        private ISetupTranslationMemories _TranslationMemories = null;
        /// <summary>
        /// Second setup source, searched for other memories whose sent-field settings can be
        /// imported.
        /// </summary>
        private IAddinSetup _AddinSetup = null;
        /// <summary>
        /// Sent fields of the memory now shown; edits change this object in place rather than a
        /// copy.
        /// </summary>
        private ISentFields _SentFields = null;
        /// <summary>
        /// Row last hit by the mouse or moved; textBoxStrValue_Leave writes the edited header into
        /// this row.
        /// </summary>
        private ListViewItem _SelectedItem = null;
        /// <summary>
        /// Parallel to the import combo box: entry i holds the sent fields of the memory shown as
        /// item i, so the combo index selects the import source.
        /// </summary>
        private List<SentFields> _SentFieldsRefferenceList = new List<SentFields>();

        #region Public Methods (3)

        public FieldsSubForm()
        {
            InitializeComponent();
            // Nothing is selected yet, so the move buttons start disabled.
            UpdateControls();
        }

        /// <summary>
        /// The argument must be a boxed int index into the memory list; any other type fails at the
        /// cast.
        /// </summary>
        public override bool SetData(object obj)
        {
            int index = (int)obj;

            if (_TranslationMemories == null)
            {
                listViewFields.Items.Clear();
                UpdateControls();

                return false;
            }

            ISetupTranslationMemory tm = _TranslationMemories.GetTranslationMemory(index);

            // A missing memory or one without fields leaves the list empty; _SentFields follows
            // the memory, or becomes null.
            if (tm == null || tm.Fields.Count == 0)
            {
                _SentFields = tm == null ? null : tm.SentFields;
                listViewFields.Items.Clear();
                UpdateControls();

                return true;
            }

            _SentFields = tm.SentFields;

            // Only the counts are compared; when they differ, every value is rebuilt from the
            // memory's fields with sent set to false, so earlier headers, order and flags are
            // lost.
            if (_SentFields.GetFieldCount() != tm.Fields.Count)
            {
                _SentFields.ClearFieldValues();
                ISentFieldsFieldValue sentFieldValue;

                foreach (PField field in tm.Fields)
                {

                    sentFieldValue = new SentFieldsFieldValue(field, false);
                    _SentFields.AddFieldValue(sentFieldValue);
                }
            }

            listViewFields.Items.Clear();
            ListViewItem item;
            ListViewItem.ListViewSubItem subItem;

            foreach (ISentFieldsFieldValue sentField in _SentFields)
            {
                item = new ListViewItem();
                item.Tag = sentField;
                item.Text = sentField.ID;
                subItem = new ListViewItem.ListViewSubItem();
                // An empty header falls back to the field ID, for example "Client" when no header
                // was set.
                subItem.Text = string.IsNullOrEmpty(sentField.Header) ? sentField.ID : sentField.Header;
                item.SubItems.Add(subItem);
                subItem = new ListViewItem.ListViewSubItem();
                // The name lets MouseClick recognise this cell; its text stays empty because
                // DrawSubItem paints a check box there.
                subItem.Name = "columnSent";
                item.SubItems.Add(subItem);
                listViewFields.Items.Add(item);
            }

            UpdateControls();

            return true;
        }

        /// <summary>
        /// Either setup object may arrive; other types are ignored and the result is always true.
        /// The import list reads _TranslationMemories and the memory combo selection, so the memory
        /// list is expected to be set first.
        /// </summary>
        public override bool SetAdditionalSetup(object obj)
        {
            if (obj is ISetupTranslationMemories)
            {
                _TranslationMemories = obj as ISetupTranslationMemories;
                SetTMCombobox();
            }
            else if (obj is IAddinSetup)
            {
                _AddinSetup = obj as IAddinSetup;
                SetImportSettingsComboBoxCombobox();
            }

            return true;
        }

        #endregion Public Methods

        #region Private Methods (15)

        private void SetTMCombobox()
        {
            toolStripTMComboBox.Items.Clear();

            if (_TranslationMemories == null || _TranslationMemories.GetTranslationMemoryCount() == 0)
            {
                return;
            }

            for (int i = 0; i < _TranslationMemories.GetTranslationMemoryCount(); i++)
            {
                toolStripTMComboBox.Items.Add(_TranslationMemories.GetTranslationMemory(i).Name);
            }

            // Selecting the first entry raises SelectedIndexChanged, which loads that memory and
            // its import candidates.
            toolStripTMComboBox.SelectedIndex = 0;
        }
        private void SetImportSettingsComboBoxCombobox()
        {
            toolStripImportSettingsComboBox.Items.Clear();
            _SentFieldsRefferenceList.Clear();

            if (_AddinSetup == null || _AddinSetup.GetTranslationMemoryCount() == 0)
            {
                // Without an add-in setup there is nothing to import, so both import controls are
                // disabled.
                toolStripImportSettingsButton.Enabled = toolStripImportSettingsComboBox.Enabled = false;
                return;
            }

            ISetupTranslationMemory tm = _TranslationMemories.GetTranslationMemory(toolStripTMComboBox.SelectedIndex);
            bool allEqual;
            ISetupTranslationMemory loadedTM;
            
            for (int i = 0; i < _AddinSetup.GetTranslationMemoryCount(); i++)
            {
                loadedTM = _AddinSetup.GetTranslationMemoryFromLanguagePairs(i);
                allEqual = true;
                // A candidate must be a different memory with the same field count, and every
                // current field ID must exist in it. With current fields A,B, a memory with B,A
                // qualifies but one with A,C does not.
                if (loadedTM.Id != tm.Id && loadedTM.SentFields.GetFieldCount() == tm.SentFields.GetFieldCount())
                {
                    for (int j = 0; j < tm.SentFields.GetFieldCount(); j++)
                    {
                        if (loadedTM.SentFields.GetFieldValue(tm.SentFields.GetFieldValue(j).ID) == null)
                        {
                            allEqual = false;
                            break;
                        }
                    }

                    if (allEqual)
                    {
                        toolStripImportSettingsComboBox.Items.Add(loadedTM.Name);
                        _SentFieldsRefferenceList.Add(loadedTM.SentFields);
                    }
                }
            }

            if (toolStripImportSettingsComboBox.Items.Count > 0)
            {
                toolStripImportSettingsComboBox.SelectedIndex = 0;
            }
            // The import controls are enabled only when at least one candidate was found.
            toolStripImportSettingsButton.Enabled = toolStripImportSettingsComboBox.Enabled = toolStripImportSettingsComboBox.Items.Count > 0;
        }
        /// <summary>
        /// Works on a clone: each field takes the header and sent flag that the chosen candidate
        /// holds for the same ID, and then _SentFields is refilled in the candidate's order. With
        /// current A,B and candidate B,A, the result is B,A carrying the candidate's settings.
        /// </summary>
        private void toolStripImportSettingsButton_Click(object sender, EventArgs e)
        {
            SentFields loadedSentFields = _SentFieldsRefferenceList[toolStripImportSettingsComboBox.SelectedIndex];
            SentFields sentFields = (SentFields)(_SentFields.Clone());
            
            for (int i = 0; i < sentFields.GetFieldCount(); i++)
            {
                sentFields.GetFieldValue(i).Header = loadedSentFields.GetFieldValue(sentFields.GetFieldValue(i).ID).Header;
                sentFields.GetFieldValue(i).Sent = loadedSentFields.GetFieldValue(sentFields.GetFieldValue(i).ID).Sent;
            }

            _SentFields.ClearFieldValues();
            for (int i = 0; i < loadedSentFields.GetFieldCount(); i++)
            {
                _SentFields.AddFieldValue(sentFields.GetFieldValue(loadedSentFields.GetFieldValue(i).ID));
                // Rows keep their positions but are re-pointed at the reordered values; the sent
                // column follows on repaint through Invalidate.
                listViewFields.Items[i].Tag = _SentFields.GetFieldValue(i);
                listViewFields.Items[i].SubItems[0].Text = _SentFields.GetFieldValue(i).ID;
                listViewFields.Items[i].SubItems[1].Text = _SentFields.GetFieldValue(i).Header;
            }

            listViewFields.Invalidate();
        }
        private void toolStripButtonMoveDown_Click(object sender, EventArgs e)
        {
            UpDownSelectedItem(false);
        }
        private void toolStripButtonMoveUp_Click(object sender, EventArgs e)
        {
            UpDownSelectedItem(true);
        }
        /// <summary>
        /// Moves the value in _SentFields first, then removes the row and reinserts it one place
        /// over, so both orders stay in step. Moving index 2 up swaps it with index 1. The first
        /// row going up and the last row going down are left unchanged.
        /// </summary>
        private void UpDownSelectedItem(bool up)
        {
            _SelectedItem = listViewFields.SelectedItems[0];
            int index = _SelectedItem.Index;

            if (!up && index == listViewFields.Items.Count - 1 || up && index == 0)
            {
                return;
            }

            _SentFields.MoveUpDown(index, up);

            index = up ? index - 1 : index + 1;

            listViewFields.Items.Remove(_SelectedItem);
            listViewFields.Items.Insert(index, _SelectedItem);
            listViewFields.Invalidate();
        }
        private void listViewFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }
        private void UpdateControls()
        {
            // Only the move buttons depend on the selection.
            int selectedCount = listViewFields.SelectedItems.Count;

            toolStripButtonMoveUp.Enabled = selectedCount > 0;
            toolStripButtonMoveDown.Enabled = selectedCount > 0;
        }

        /// <summary>
        /// Hides edit controls if visible
        /// </summary>
        private void HideControls()
        {
            //Hide possibly visible controls
            textBoxStrValue.Visible = false;
        }

        /// <summary>
        /// Opens the hidden text box over the Table Header cell when the mouse is released inside
        /// it; a release on any other cell or off any row just hides the editor.
        /// </summary>
        private void listViewFields_MouseUp(object sender, MouseEventArgs e)
        {
            //Hide other controls
            if (listViewFields.SelectedIndices.Count == 0)
            {
                HideControls();
                return;
            }

            //Get current item
            _SelectedItem = listViewFields.GetItemAt(e.X, e.Y);

            if (_SelectedItem == null)
            {
                HideControls();
                return;
            }

            //Hide other controls
            HideControls();

            //If the table header column is chosen, show the edit box over it
            Rectangle r = _SelectedItem.SubItems[1].Bounds;
            if (r.Contains(new Point(e.X, e.Y)))
            {
                ISentFieldsFieldValue sentField = _SelectedItem.Tag as ISentFieldsFieldValue;
                // Sub-item bounds are relative to the list view, while the text box lives in the
                // group box, so the list's own position is added.
                r.X += listViewFields.Left + 5;
                r.Y += listViewFields.Top + 3;
                textBoxStrValue.Bounds = r;
                textBoxStrValue.Text = string.IsNullOrEmpty(sentField.Header) ? sentField.ID : sentField.Header;
                textBoxStrValue.Visible = true;
                textBoxStrValue.BringToFront();
                textBoxStrValue.Focus();
            }
            else
            {
                HideControls();
            }

        }
        /// <summary>
        /// Commits the edited header to the row and to the field value found by the row's index;
        /// clearing the text restores the field ID as the header.
        /// </summary>
        private void textBoxStrValue_Leave(object sender, EventArgs e)
        {
            if (_SelectedItem != null)
            {
                _SelectedItem.SubItems[1].Text = textBoxStrValue.Text; 
                ISentFieldsFieldValue sentField = _SentFields.GetFieldValue(_SelectedItem.Index);
                _SelectedItem.SubItems[1].Text = sentField.Header = string.IsNullOrEmpty(textBoxStrValue.Text) ? sentField.ID : textBoxStrValue.Text;
                listViewFields.Invalidate();
            }

            HideControls();
        }
        private void toolStripTMComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SetData runs first because it may rebuild the memory's sent fields, and the import
            // candidates are then compared against that rebuilt set.
            SetData(toolStripTMComboBox.SelectedIndex);
            SetImportSettingsComboBoxCombobox();
        }
        private void listViewFields_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Column 2 is the sent column; its check state comes from _SentFields by row index, so
            // a toggle shows after the next Invalidate.
            if (e.ColumnIndex == 2)
            {
                Graphics g = e.Graphics;
                CheckBoxRenderer.DrawCheckBox(g, new Point(e.Bounds.X + e.Bounds.Width / 2 - 6, e.Bounds.Y + e.Bounds.Height / 2 - 6), 
                    _SentFields.GetFieldValue(e.ItemIndex).Sent ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal 
                                                               : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            }
            else
            {
                e.DrawDefault = true;
            }
        }
        private void listViewFields_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // With OwnerDraw on, headers are only painted if this event is handled, so the default
            // drawing is requested.
            e.DrawDefault = true;
        }
        /// <summary>
        /// A left click on the sent cell flips that field's sent flag. A click that hits no row or
        /// cell ends in the catch, which only writes the exception to the trace output.
        /// </summary>
        private void listViewFields_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left)
                {
                    return; 
                }

                _SelectedItem = listViewFields.GetItemAt(e.X, e.Y);
                ListViewItem.ListViewSubItem subItem = listViewFields.HitTest(e.X, e.Y).SubItem;
                if (subItem.Name.Equals("columnSent"))
                {
                    _SentFields.GetFieldValue(_SelectedItem.Index).Sent = !_SentFields.GetFieldValue(_SelectedItem.Index).Sent;
                }

                listViewFields.Invalidate();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
        }
        #endregion Private Methods
    }
}
