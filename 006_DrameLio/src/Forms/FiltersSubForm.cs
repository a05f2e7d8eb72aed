using System;
using System.Drawing;
using System.Windows.Forms;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Resources;

namespace DrameLio.Forms
{
    /// <summary>
    /// The filters of a language pair: penalty filters, which lower the score of the units they
    /// take, and the hard filter, which units must pass to be found. The filters are edited in
    /// place with FilterAddForm.
    /// </summary>
    public class FiltersSubForm : BaseSubForm
    {
        private ISetupFilters _Filters;
        private ISetupTranslationMemories _TranslationMemories;
        private readonly ListView listViewFilters;
        private readonly Label labelHardFilter;
        private readonly Button buttonAdd;
        private readonly Button buttonEdit;
        private readonly Button buttonRemove;
        private readonly Button buttonHardFilter;
        private readonly Button buttonClearHardFilter;

        public FiltersSubForm()
        {
            GroupBox groupBoxFilters = new GroupBox();
            groupBoxFilters.Text = "Penalty filters";
            groupBoxFilters.Location = new Point(7, 0);
            groupBoxFilters.Size = new Size(522, 250);
            groupBoxFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            listViewFilters = new ListView();
            listViewFilters.Name = "listViewFilters";
            listViewFilters.View = View.Details;
            listViewFilters.FullRowSelect = true;
            listViewFilters.MultiSelect = false;
            listViewFilters.HideSelection = false;
            listViewFilters.Location = new Point(9, 19);
            listViewFilters.Size = new Size(410, 220);
            listViewFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            listViewFilters.Columns.Add("Name", 110);
            listViewFilters.Columns.Add("Penalty", 60);
            listViewFilters.Columns.Add("Condition", 230);
            listViewFilters.DoubleClick += new EventHandler(buttonEdit_Click);

            buttonAdd = NewButton("buttonAdd", "Add...", 19, buttonAdd_Click);
            buttonEdit = NewButton("buttonEdit", "Edit...", 48, buttonEdit_Click);
            buttonRemove = NewButton("buttonRemove", "Remove", 77, buttonRemove_Click);
            groupBoxFilters.Controls.AddRange(new Control[] { listViewFilters, buttonAdd, buttonEdit, buttonRemove });

            GroupBox groupBoxHardFilter = new GroupBox();
            groupBoxHardFilter.Text = "Hard filter";
            groupBoxHardFilter.Location = new Point(7, 256);
            groupBoxHardFilter.Size = new Size(522, 80);
            groupBoxHardFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            labelHardFilter = new Label();
            labelHardFilter.Name = "labelHardFilter";
            labelHardFilter.Location = new Point(9, 19);
            labelHardFilter.Size = new Size(410, 50);
            labelHardFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            buttonHardFilter = NewButton("buttonHardFilter", "Edit...", 19, buttonHardFilter_Click);
            buttonClearHardFilter = NewButton("buttonClearHardFilter", "Clear", 48, buttonClearHardFilter_Click);
            groupBoxHardFilter.Controls.AddRange(new Control[] { labelHardFilter, buttonHardFilter, buttonClearHardFilter });

            Controls.Add(groupBoxFilters);
            Controls.Add(groupBoxHardFilter);
        }

        private Button NewButton(string name, string text, int top, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(427, top);
            button.Size = new Size(85, 23);
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Click += click;
            return button;
        }

        public override bool SetData(object obj)
        {
            _Filters = obj as ISetupFilters;
            if (_Filters == null)
            {
                return false;
            }
            FillList();
            return true;
        }

        /// <summary>
        /// The filters are changed in place, so there is nothing left to collect.
        /// </summary>
        public override bool GetData()
        {
            return _Filters != null;
        }

        /// <summary>
        /// The memories of the language pair, whose fields the conditions may use.
        /// </summary>
        public override bool SetAdditionalSetup(object obj)
        {
            _TranslationMemories = obj as ISetupTranslationMemories;
            return _TranslationMemories != null;
        }

        private static string ConditionText(ISetupFilterPenalty filter)
        {
            // A condition's AndOr joins it to the next one.
            string text = string.Empty;
            ISetupFilterCondition previous = null;
            for (int i = 0; i < filter.Conditions.Count; i++)
            {
                ISetupFilterCondition condition = filter.Conditions[i];
                if (condition.Field == null)
                {
                    continue;
                }
                if (previous != null)
                {
                    text += previous.AndOr == PELOperator.And ? " AND " : " OR ";
                }
                text += (condition.NotValue ? "NOT " : string.Empty) + condition.PrepareFilterCondition();
                previous = condition;
            }
            return text;
        }

        private void FillList()
        {
            listViewFilters.Items.Clear();
            for (int i = 0; i < _Filters.GetPenaltyCount(); i++)
            {
                ISetupFilterPenalty filter = _Filters.GetFilterPenalty(i);
                ListViewItem item = listViewFilters.Items.Add(filter.Name);
                item.SubItems.Add(filter.Penalty.ToString());
                item.SubItems.Add(ConditionText(filter));
            }
            labelHardFilter.Text = ConditionText(_Filters.HardFilter);
            buttonEdit.Enabled = buttonRemove.Enabled = _Filters.GetPenaltyCount() > 0;
        }

        private bool EditFilter(string caption, ISetupFilterPenalty filter)
        {
            FilterAddForm form = new FilterAddForm(caption, filter, _TranslationMemories);
            bool ok = form.ShowDialog() == DialogResult.OK;
            form.Dispose();
            return ok;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ISetupFilterPenalty filter = new SetupFilterPenalty();
            if (EditFilter(TSStringTable.STR_FILTER_HEADER_ADD, filter))
            {
                _Filters.AddFilterPenalty(filter);
                FillList();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listViewFilters.SelectedIndices.Count != 1)
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_SELECTION, TSStringTable.STR_INFO_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (EditFilter(TSStringTable.STR_FILTER_HEADER_EDIT, _Filters.GetFilterPenalty(listViewFilters.SelectedIndices[0])))
            {
                FillList();
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listViewFilters.SelectedIndices.Count != 1)
            {
                MessageBox.Show(TSStringTable.MSG_FILTER_SELECTION, TSStringTable.STR_INFO_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _Filters.RemovePenaltyAt(listViewFilters.SelectedIndices[0]);
            FillList();
        }

        /// <summary>
        /// The hard filter is edited like a penalty filter; its name is fixed and its penalty
        /// unused.
        /// </summary>
        private void buttonHardFilter_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_Filters.HardFilter.Name))
            {
                _Filters.HardFilter.Name = "HardFilter";
            }
            if (EditFilter(TSStringTable.STR_FILTER_HEADER_EDIT, _Filters.HardFilter))
            {
                FillList();
            }
        }

        private void buttonClearHardFilter_Click(object sender, EventArgs e)
        {
            _Filters.HardFilter.Reset();
            FillList();
        }
    }
}
