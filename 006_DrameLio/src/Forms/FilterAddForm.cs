/*
 * Edits one filter penalty: its name, penalty value, parentheses flag and ordered list of
 * conditions. The constructor takes a clone of the caller's conditions, and the list view shows
 * one row per condition, using the row index as the index into that clone. Each row holds a
 * checkbox for NOT, the condition text, and the AND/OR that joins it to the next row. Add, Insert,
 * Edit, Delete and the floating AND/OR combo change both the clone and the rows, then
 * RefreshAndOrColumn and SetConditionLabel redraw them. The caller's object is written only when
 * OK passes validation and GetData runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Resources;
using DrameLio.Tools;

namespace DrameLio.Forms
{
    public partial class FilterAddForm : Form
    {
        /// <summary>
        /// Sub-item index of the AND/OR cell: sub-item 0 is the row's own checkbox cell (NOT), 1 is
        /// the condition text, 2 is the operator.
        /// </summary>
        private int AndOrColumnNumber = 2;
        /// <summary>
        /// Row whose AND/OR cell the combo is editing; set on mouse up and read when the combo's
        /// value changes.
        /// </summary>
        private ListViewItem AndOrViewItem;

        /// <summary>
        /// The caller's object; its fields and Conditions list are written only in GetData.
        /// </summary>
        private ISetupFilterPenalty _setupFilterPenalty;
        /// <summary>
        /// Working copy from Conditions.Clone(); every edit goes here until OK copies it back.
        /// </summary>
        private SetupFilterConditions _setupFilterConditions;
        private ISetupTranslationMemories _translationMemories;

        /// <summary>
        /// The caption also sets the mode: LoadAddFilterForm loads existing data only when Text
        /// equals the edit header string.
        /// </summary>
        public FilterAddForm(string caption, ISetupFilterPenalty filterPenalty, ISetupTranslationMemories translationMemories)
        {
            InitializeComponent();

            Text = caption;
            InitializeControls();
            _setupFilterPenalty = filterPenalty;
            // Expects filterPenalty.Conditions to be non-null and its Clone to return a
            // SetupFilterConditions, or the cast throws.
            _setupFilterConditions = (SetupFilterConditions)filterPenalty.Conditions.Clone();
            _translationMemories = translationMemories;
        }
        /// <summary>
        /// Insert, Edit and Delete act on a selected row, so they start disabled and
        /// AddConditionInListView enables them.
        /// </summary>
        private void EnabeFilterButtons(bool enable)
        {
            buttonInsert.Enabled = enable;
            buttonEdit.Enabled = enable;
            buttonDelete.Enabled = enable;
        }
        private void InitializeControlHelp()
        {
        }
        private void InitializeControls()
        {
            EnabeFilterButtons(false);           
            // AND goes in at index 0 and OR at index 1; GetAndOrString casts a PELOperator to int
            // to pick one of these items, and the combo's SelectedIndex is cast back, so the
            // enum's values must follow this order.
            comboBoxANDOR.Items.Add(TSStringTable.STR_FILTER_OPERATOR_AND);
            comboBoxANDOR.Items.Add(TSStringTable.STR_FILTER_OPERATOR_OR);
            labelFilterCondition.Text = string.Empty;            
        }

        #region Setting form values
        /// <summary>
        /// The combo stays hidden until an AND/OR cell is clicked; a form opened with any other
        /// caption starts empty.
        /// </summary>
        private void LoadAddFilterForm(object sender, EventArgs e)
        {
            comboBoxANDOR.Visible = false;
            if (Text == TSStringTable.STR_FILTER_HEADER_EDIT)
            {
                SetData();
            }
        }
        /// <summary>
        /// Copies the filter's fields into the controls, builds one row per cloned condition, then
        /// blanks the last operator and builds the preview.
        /// </summary>
        private void SetData()
        {
            textBoxFilterName.Text = _setupFilterPenalty.Name;
            spinFilterPenalty.Value = _setupFilterPenalty.Penalty;
            checkBoxUseParentheses.Checked = _setupFilterPenalty.UseParentheses;            
            foreach (ISetupFilterCondition fc in _setupFilterConditions)
            {
                AddConditionInListView(fc);
            }
            RefreshAndOrColumn();
            SetConditionLabel();
        }
        /// <summary>
        /// Builds the preview from the rows, using each row's Tag (field text) rather than its full
        /// condition text. Example: two rows, the first checked with tag A and operator AND, the
        /// second unchecked with tag B, gives "NOT [A] AND [B]"; the break skips the last row's
        /// operator.
        /// </summary>
        private void SetConditionLabel()
        {
            string label = string.Empty;
            for (int index = 0; index < listViewFilterCondition.Items.Count; index++)
            {
                ListViewItem item = listViewFilterCondition.Items[index];
                if (item.Checked)
                {
                    label += "NOT ";
                }                
                label += "[" + item.SubItems[1].Tag + "]";                                
                if (index == listViewFilterCondition.Items.Count - 1)
                {
                    break;
                }
                label += " " + item.SubItems[AndOrColumnNumber].Text + " ";
            }
            labelFilterCondition.Text = label;
        }
        /// <summary>
        /// Rows past the end are ignored, so callers may pass an index with no row yet.
        /// </summary>
        private void SetAndOrColumText(int rowIndex, string andOr)
        {
            if (rowIndex >= listViewFilterCondition.Items.Count)
            {
                return;
            }
            listViewFilterCondition.Items[rowIndex].SubItems[AndOrColumnNumber].Text = andOr;
        }
        /// <summary>
        /// Turns an operator into its display text by indexing the combo's items, which
        /// InitializeControls filled.
        /// </summary>
        private string GetAndOrString(PELOperator andOr)
        {
            return comboBoxANDOR.Items[(int)andOr].ToString();
        }
        /// <summary>
        /// Rewrites every row's operator from the conditions, then blanks the last one because no
        /// condition follows it. With three conditions, rows 0 and 1 show AND or OR and row 2 is
        /// empty; after a delete or insert this gives the old last row its operator back.
        /// </summary>
        private void RefreshAndOrColumn()
        {
            int count = _setupFilterConditions.Count;
            for (int index= 0; index <  count; index++)
            {
                ISetupFilterCondition condition = _setupFilterConditions[index];
                SetAndOrColumText(index, GetAndOrString(condition.AndOr));
            }
            if (count > 0)
            {
                SetAndOrColumText(count - 1, string.Empty);
            }
        }
        private void AddConditionInListView(ISetupFilterCondition filterCondition)
        {
            // A condition without a Field gets no row.
            if (filterCondition.Field == null)
            {
                return;
            }
            // The item's own text cell is the NOT column whose checkbox holds NotValue; sub-items
            // 1 and 2 are appended after it in that order.
            ListViewItem lvItem = listViewFilterCondition.Items.Add("");
            lvItem.Checked = filterCondition.NotValue;
            ListViewItem.ListViewSubItem lvSubItem = new ListViewItem.ListViewSubItem();
            lvSubItem.Text = filterCondition.PrepareFilterCondition();
            // Tag property will containe Field Name
            lvSubItem.Tag = filterCondition.PrepareFilterFieldText();
            lvItem.SubItems.Add(lvSubItem);
            ListViewItem.ListViewSubItem lvItemTextAndOr = new ListViewItem.ListViewSubItem();
            lvItemTextAndOr.Text = GetAndOrString(filterCondition.AndOr);
            lvItem.SubItems.Add(lvItemTextAndOr);
            EnabeFilterButtons(true);
        }
        #endregion

        #region Filter Condition Edit
        /// <summary>
        /// Writes the chosen operator into both the cell and the condition at the same index, then
        /// redraws the preview; the combo is hidden whether or not a row was set.
        /// </summary>
        private void AndOrComboSelectedValueChange(object sender, EventArgs e)
        {
            if (AndOrViewItem != null)
            {
                AndOrViewItem.SubItems[AndOrColumnNumber].Text = comboBoxANDOR.Text;                
                _setupFilterConditions[AndOrViewItem.Index].AndOr = (PELOperator)comboBoxANDOR.SelectedIndex;
                SetConditionLabel();                
            }
            comboBoxANDOR.Visible = false;
        }
        /// <summary>
        /// Shows the combo over an AND/OR cell only if there are at least two rows, a row is
        /// selected, the selected row is not the last one (it has no operator), and the click
        /// landed inside that cell.
        /// </summary>
        private void ListViewConditionMouseUP(object sender, MouseEventArgs e)
        {
            if (listViewFilterCondition.Items.Count < 2)
            {
                return;
            }
            if (listViewFilterCondition.SelectedIndices.Count == 0)
            {
                return;
            }
            int SelIndex = listViewFilterCondition.SelectedIndices[0];
            if (listViewFilterCondition.Items.Count == (SelIndex + 1))
            {
                return;
            }
            AndOrViewItem = listViewFilterCondition.GetItemAt(e.X, e.Y);
            if (AndOrViewItem != null)
            {
                Rectangle andOrBounds = AndOrViewItem.SubItems[AndOrColumnNumber].Bounds;
                Point cusorPoint = new Point(e.X, e.Y);
                if (andOrBounds.Contains(cusorPoint))
                {
                    // Sub-item bounds are relative to the list view, but the combo belongs to the
                    // form, so the list view's Left and Top are added.
                    andOrBounds.X = andOrBounds.X + listViewFilterCondition.Left;
                    andOrBounds.Y = andOrBounds.Y + listViewFilterCondition.Top;
                    comboBoxANDOR.Bounds = andOrBounds;
                    comboBoxANDOR.Text = AndOrViewItem.SubItems[AndOrColumnNumber].Text;
                    // Scales the combo's font so it fits the cell height.
                    comboBoxANDOR.Font = PTools.GetFontForControlHeight(andOrBounds.Height, comboBoxANDOR.Font);
                    comboBoxANDOR.Visible = true;
                    comboBoxANDOR.BringToFront();
                    comboBoxANDOR.Focus();                    
                }
                else
                {
                    comboBoxANDOR.Visible = false;
                }
            }
            else
            {
                comboBoxANDOR.Visible = false;
            }
        }
        private void ListViewConditionKeyUp(object sender, KeyEventArgs e)
        {
            // Escape hides the combo without changing the operator.
            if (e.KeyCode == Keys.Escape)
            {
                comboBoxANDOR.Visible = false;
            }
        }
        #endregion

        #region Buttons Clicked
        /// <summary>
        /// The dialog fills the new condition; it is appended to the working list and the rows only
        /// on OK, and the dialog is disposed whatever the result.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ISetupFilterCondition condition = new SetupFilterCondition();
            FilterConditionForm filterConditionForm = new FilterConditionForm(TSStringTable.STR_CONDITION_HEADER_ADD, condition, _translationMemories);
            DialogResult result = filterConditionForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                _setupFilterConditions.Add(condition);
                AddConditionInListView(condition);
                RefreshAndOrColumn();
                SetConditionLabel();
            }         
            filterConditionForm.Dispose();
        }
        /// <summary>
        /// Puts a new condition before the selected row, at the same index in the working list and
        /// in the rows.
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection siCol = listViewFilterCondition.SelectedIndices;
            if (siCol.Count != 1)
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_SELECTION, TSStringTable.STR_INFO_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int index = siCol[0];
            ISetupFilterCondition condition = new SetupFilterCondition();
            FilterConditionForm filterConditionForm = new FilterConditionForm(TSStringTable.STR_CONDITION_HEADER_INSERT, condition, _translationMemories);
            DialogResult result = filterConditionForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                _setupFilterConditions.Insert(index, condition);
                // The row is built here rather than by AddConditionInListView, because that method
                // always appends at the end.
                ListViewItem newItem = new ListViewItem();
                ListViewItem.ListViewSubItem newSubItem = new ListViewItem.ListViewSubItem();
                newSubItem.Text = condition.PrepareFilterCondition();
                // Tag property will containe Field Name
                newSubItem.Tag = condition.PrepareFilterFieldText();
                newItem.SubItems.Add(newSubItem);
                ListViewItem.ListViewSubItem lvItemTextAndOr = new ListViewItem.ListViewSubItem();
                lvItemTextAndOr.Text = GetAndOrString(condition.AndOr);
                newItem.SubItems.Add(lvItemTextAndOr);
                newItem.Checked = condition.NotValue;
                listViewFilterCondition.Items.Insert(index, newItem);
                RefreshAndOrColumn();
                SetConditionLabel();
            }
            filterConditionForm.Dispose();
        }
        /// <summary>
        /// Shared by the Edit button and double-click; needs exactly one selected row.
        /// </summary>
        private void EditFilterCondition()
        {
            ListView.SelectedIndexCollection siCol = listViewFilterCondition.SelectedIndices;
            if (siCol.Count != 1)
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_SELECTION, TSStringTable.STR_INFO_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int index = siCol[0];
            // Edits the cloned condition in place; the dialog changes it directly, so only the row
            // texts need refreshing afterwards. It starts from the row's NOT, which a tick sets on
            // the row only.
            ISetupFilterCondition condition = _setupFilterConditions[index];                  
            condition.NotValue = listViewFilterCondition.Items[index].Checked;
            FilterConditionForm filterConditionForm = new FilterConditionForm(TSStringTable.STR_CONDITION_HEADER_EDIT, condition, _translationMemories);
            DialogResult result = filterConditionForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                ListViewItem selectedItem = listViewFilterCondition.Items[index];
                selectedItem.SubItems[1].Text = condition.PrepareFilterCondition();
                selectedItem.SubItems[1].Tag = condition.PrepareFilterFieldText();
                selectedItem.SubItems[AndOrColumnNumber].Text = GetAndOrString(condition.AndOr);
                selectedItem.Checked = condition.NotValue;
                // The edited row may be the last one, so the operator column is refreshed to blank
                // it again.
                RefreshAndOrColumn();
                SetConditionLabel();
            }
            filterConditionForm.Dispose();
        }
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            EditFilterCondition();
        }
        /// <summary>
        /// Removes the selected condition and its row at the same index after a Yes answer; the
        /// refresh then blanks the operator of whatever row is now last.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection siCol = listViewFilterCondition.SelectedIndices;
            if (siCol.Count != 1)
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_SELECTION, TSStringTable.STR_INFO_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            int index = siCol[0];
            DialogResult result = MessageBox.Show(TSStringTable.MSG_REMOVE_FILTER_CONDITION, TSStringTable.STR_DELETE_MSG_HEADER, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }
            _setupFilterConditions.RemoveAt(index);
            listViewFilterCondition.Items.RemoveAt(index);
            RefreshAndOrColumn();
            SetConditionLabel();
        }
        /// <summary>
        /// Runs also when AddConditionInListView sets Checked before adding sub-items; the guards
        /// skip rows beyond the working list or rows that lack the condition cell SetConditionLabel
        /// reads.
        /// </summary>
        private void listViewFilterCondition_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Index >= _setupFilterConditions.Count)
            {
                return;
            }
            if (e.Item.SubItems.Count > 1)
            {
                SetConditionLabel();
            }
        }
        private void listViewFilterCondition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Inverts the selected row's check state before editing; EditFilterCondition then
            // copies that state into the condition's NotValue.
            listViewFilterCondition.SelectedItems[0].Checked = !listViewFilterCondition.SelectedItems[0].Checked;
            EditFilterCondition();            
        }
        #endregion

        #region OK & Cancel Button
        /// <summary>
        /// Copies the controls into the caller's object: the decimal penalty is cast to int, and
        /// Conditions is cleared and refilled from the working list, one entry per row, taking NOT
        /// from each row's checkbox since a tick changes only the row.
        /// </summary>
        private void GetData()
        {
            _setupFilterPenalty.Name = textBoxFilterName.Text;
            _setupFilterPenalty.Penalty = (int)spinFilterPenalty.Value;
            _setupFilterPenalty.UseParentheses = checkBoxUseParentheses.Checked;

            _setupFilterPenalty.Conditions.Clear();
            for (int index = 0; index < listViewFilterCondition.Items.Count; index++)
            {                
                ISetupFilterCondition condition = _setupFilterConditions[index];
                condition.NotValue = listViewFilterCondition.Items[index].Checked;
                _setupFilterPenalty.Conditions.Add(condition);
            }
        }
        /// <summary>
        /// Validates before saving: the name must be non-empty and contain no whitespace at all (so
        /// "My Filter" is rejected), and at least one row must exist; only then does GetData run
        /// and the dialog close with OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string filterName = textBoxFilterName.Text;
            if (string.IsNullOrEmpty(filterName))
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_NAME, TSStringTable.STR_ERROR_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            foreach (char c in filterName)
            {
                if (char.IsWhiteSpace(c))
                {
                    MessageBox.Show(TSStringTable.MSG_FILTER_NAME_SPACE, TSStringTable.STR_ERROR_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            if (listViewFilterCondition.Items.Count == 0)
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_CONDITION, TSStringTable.STR_ERROR_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            GetData();
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// GetData is not called, so the caller's name, penalty, flag and Conditions list are not
        /// written.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
