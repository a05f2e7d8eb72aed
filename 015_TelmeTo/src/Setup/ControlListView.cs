/*
 * An owner-drawn ListView in Details view that shows cells as check boxes, radio buttons or
 * numeric values and lets the user edit them in place. For each cell it asks, in turn, for a
 * definition (the NeedCellDefinition event, else a per-column dictionary), the cell's data
 * (GetCellData, else the sub-item Tag) and its enabled state (GetCellState, else enabled). Drawing
 * and clicks both use these three lookups. A left click flips a bool cell or puts one
 * NumericUpDown over the cell. That editor's value is written back through SetCellData when the
 * editor closes on mouse down, focus loss or Enter, and dropped on Escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TelmeTo.Setup
{
    class ControlListView : ListView
    {
        /// <summary>
        /// Per-column definitions, consulted only when no NeedCellDefinition handler is attached.
        /// </summary>
        private Dictionary<ColumnHeader, ControlListViewDefinition> _Definitions =
            new Dictionary<ColumnHeader, ControlListViewDefinition>();
        /// <summary>
        /// Normal-type definition returned for any cell with no other definition, so lookups start
        /// from a definition rather than null.
        /// </summary>
        private ControlListViewDefinition _DefaultDefinition =
            new ControlListViewDefinition();
        /// <summary>
        /// The open NumericUpDown editor and the cell it edits. Null and -1/-1 when no editor is
        /// open, and at most one editor exists at a time.
        /// </summary>
        private Control _CurrentEditControl = null;
        private int _CurrentEditRow = -1;
        private int _CurrentEditCol = -1;

        public ControlListView()
        {
            //common stuff
            InitializeComponent();
        }

        /// <summary>
        /// OwnerDraw makes the list call OnDrawSubItem and OnDrawColumnHeader, and sub-items are
        /// drawn only in Details view, so both settings are needed for the custom cells.
        /// </summary>
        public void InitializeComponent()
        {
            //for controls:
            this.OwnerDraw = true;
            this.View = View.Details;
        }

        /// <summary>
        /// Replaces any earlier definition for the same header.
        /// </summary>
        public void SetColumnDefinition(ColumnHeader header, ControlListViewDefinition def)
        {
            _Definitions[header] = def;
        }


        #region Helpers 

        //ControlListViewDefinition
        public delegate void NeedCellDefinitionHandler(object sender, NeedCellDefinitionEventArgs e);
        //GetCellData
        public delegate void GetCellDataHandler(object sender, CellDataEventArgs e);
        //SetCellData
        public delegate void SetCellDataHandler(object sender, CellDataEventArgs e);
        //GetCellState
        public delegate void GetCellStateHandler(object sender, CellStateEventArgs e);




        /// <summary>
        /// Header and Item stay null when the index is out of range, so handlers and fallbacks must
        /// check them.
        /// </summary>
        private void FillEventArgs(CellEventArgs e, int row, int col)
        {
            e.ColumnIndex = col;
            e.ItemIndex = row;
            if (col >= 0 && col < this.Columns.Count)
                e.Header = this.Columns[col];
            if (row >= 0 && row < this.Items.Count)
                e.Item = this.Items[row];
        }

        //Get Controldef for cell via NeedCellDefinition-event/def-dict
        public ControlListViewDefinition GetCellDefinition(int row, int col)
        {
            NeedCellDefinitionEventArgs e = new NeedCellDefinitionEventArgs();
            FillEventArgs(e, row, col);
            OnNeedCellDefinition(e);
            return e.Definition;
        }
        /// <summary>
        /// Sets the default first, so a handler that leaves Definition alone still yields the
        /// Normal definition. When a handler is attached, the column dictionary is not used at all.
        /// </summary>
        public virtual void OnNeedCellDefinition(NeedCellDefinitionEventArgs e)
        {
            e.Definition = _DefaultDefinition;

            if (NeedCellDefinition != null)
                this.NeedCellDefinition(this, e);
            else
            {
                ControlListViewDefinition def;
                if (_Definitions.TryGetValue(e.Header, out def))
                    e.Definition = def;
            }
        }

        public event NeedCellDefinitionHandler NeedCellDefinition;

        private object DoGetCellData(int row, int col)
        {
            CellDataEventArgs e = new CellDataEventArgs();
            FillEventArgs(e, row, col);
            OnGetCellData(e);
            return e.Data;
        }

        public virtual void OnGetCellData(CellDataEventArgs e)
        {
            // The fallback uses the column index as a sub-item index. This works because sub-item
            // 0 is the item's own first column.
            if (GetCellData != null)
                this.GetCellData(this, e);
            else if (
                e.Item != null &&
                e.ColumnIndex >= 0 && e.ColumnIndex < e.Item.SubItems.Count)
                e.Data = e.Item.SubItems[e.ColumnIndex].Tag;
        }

        public event GetCellDataHandler GetCellData;

        public void DoSetCellData(int row, int col, object data)
        {
            CellDataEventArgs e = new CellDataEventArgs();
            FillEventArgs(e, row, col);
            e.Data = data;
            OnSetCellData(e);
        }

        public virtual void OnSetCellData(CellDataEventArgs e)
        {
            // Without a handler, the value is stored in the sub-item's Tag and shown as its
            // display text through ToString.
            if (SetCellData != null)
                this.SetCellData(this, e);
            else if (
                e.Item != null &&
                e.ColumnIndex >= 0 && e.ColumnIndex < e.Item.SubItems.Count)
            {
                e.Item.SubItems[e.ColumnIndex].Tag = e.Data;
                e.Item.SubItems[e.ColumnIndex].Text = e.Data.ToString();
            }
        }

        public event SetCellDataHandler SetCellData;

        /// <summary>
        /// Enabled starts true, so a handler only has to clear it to disable a cell.
        /// </summary>
        public bool IsCellEnabled(int row, int col)
        {
            CellStateEventArgs e = new CellStateEventArgs();
            FillEventArgs(e, row, col);
            e.Enabled = true;
            OnGetCellState(e);
            return e.Enabled;
        }

        /// <summary>
        /// Without a handler every cell counts as enabled.
        /// </summary>
        public virtual void OnGetCellState(CellStateEventArgs e)
        {
            if (GetCellState != null)
                this.GetCellState(this, e);
            else
                e.Enabled = true;
        }

        public event GetCellStateHandler GetCellState;

        #endregion

        #region Drawing 

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            ControlListViewDefinition def = GetCellDefinition(e.ItemIndex, e.ColumnIndex);

            // Normal cells, and cells with no definition, use the list's standard drawing.
            if (def == null || def.ControlType == ControlListViewType.Normal)
                e.DrawDefault = true;
            else
            {
                Graphics g = e.Graphics;
                int row = e.ItemIndex;
                int col = e.ColumnIndex;

                object cellData = this.DoGetCellData(row, col);
                bool enabled = this.IsCellEnabled(row, col);

                switch (def.ControlType)
                {
                    case ControlListViewType.CheckBox:
                        {
                            // Data that is not a bool, such as null, is drawn as unchecked.
                            bool check = false;
                            if (cellData is bool) check = (bool)cellData;

                            System.Windows.Forms.VisualStyles.CheckBoxState state;
                            if (check)
                                state = enabled ?
                                    System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal :
                                    System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled;
                            else
                                state = enabled ?
                                    System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal :
                                    System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled;

                            Size size = CheckBoxRenderer.GetGlyphSize(g, state);
                            // Centres the glyph in the cell. For example, a cell 100 wide with a
                            // 13-wide glyph puts the glyph 43 pixels from the left edge.
                            Point pt = new Point(
                                e.Bounds.Left + (e.Bounds.Width - size.Width) / 2,
                                e.Bounds.Top + (e.Bounds.Height - size.Height) / 2);
                            CheckBoxRenderer.DrawCheckBox(g, pt, state);
                        }
                        break;

                    case ControlListViewType.RadioButton:
                        {
                            bool check = false;
                            if (cellData is bool) check = (bool)cellData;

                            System.Windows.Forms.VisualStyles.RadioButtonState state;
                            if (check)
                                state = enabled ?
                                    System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal :
                                    System.Windows.Forms.VisualStyles.RadioButtonState.CheckedDisabled;
                            else
                                state = enabled ?
                                    System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal :
                                    System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedDisabled;

                            Size size = RadioButtonRenderer.GetGlyphSize(g, state);
                            Point pt = new Point(
                                e.Bounds.Left + (e.Bounds.Width - size.Width) / 2,
                                e.Bounds.Top + (e.Bounds.Height - size.Height) / 2);
                            RadioButtonRenderer.DrawRadioButton(g, pt, state);
                        }
                        break;

                    case ControlListViewType.NumericUpDown:
                        {
                            int value = 0;
                            if (cellData is int) value = (int)cellData;
                            // Only the number is drawn, 20 pixels in from the cell's left, in
                            // light gray when disabled; a real NumericUpDown appears only while
                            // the cell is being edited. Non-int data is shown as 0.
                            TextRenderer.DrawText(
                                g, value.ToString(), this.Font,
                                new Point(e.Bounds.X + 20, e.Bounds.Y),
                                enabled ? Color.Black : Color.LightGray);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// With OwnerDraw set, headers are drawn only if asked for, so default drawing is requested
        /// here.
        /// </summary>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        #endregion

        /// <summary>
        /// Left clicks are handled here and are not passed to the base class, so MouseClick
        /// subscribers see only the other buttons.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ListViewHitTestInfo info = this.HitTest(e.X, e.Y);
                if (info != null && info.SubItem != null)
                {
                    int row = info.Item.Index;
                    // The position of the hit sub-item within its item's sub-items is the column
                    // index.
                    int col = info.Item.SubItems.IndexOf(info.SubItem);
                    if (row >= 0 && col >= 0)
                        if (IsCellEnabled(row, col))
                        {
                            ControlListViewDefinition def = GetCellDefinition(row, col);
                            if (def.ControlType == ControlListViewType.CheckBox ||
                                def.ControlType == ControlListViewType.RadioButton)
                            {
                                // Non-bool data counts as unchecked, so the first click on an
                                // empty cell stores true. Only the clicked cell is flipped; radio
                                // cells are toggled the same way as check boxes.
                                bool isChecked = false;
                                object data = DoGetCellData(row, col);

                                if (data is bool)
                                    isChecked = (bool)data;

                                DoSetCellData(row, col, !isChecked);
                                RedrawItems(row, row, true);
                            }
                            else if (def.ControlType == ControlListViewType.NumericUpDown)
                            {
                                NumericUpDown ctrl = CreateNumericUpDown(row, col);

                                int value = 0;
                                object data = DoGetCellData(row, col);

                                if (data is int)
                                    value = (int)data;

                                // Minimum and Maximum are set before Value because NumericUpDown
                                // rejects a Value outside its range. The stored int must therefore
                                // lie between the definition's MinValue and MaxValue, which both
                                // default to 0.
                                ctrl.Minimum = def.MinValue;
                                ctrl.Maximum = def.MaxValue;
                                ctrl.Value = value;

                            }
                        }
                }
            }
            else
                base.OnMouseClick(e);
        }



        /// <summary>
        /// Mouse down comes before the click, so an open editor is committed and removed before
        /// OnMouseClick reads cell data or opens a new editor.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            DestroyCurrentEditControl();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Unless bCancel is set, the editor's decimal value is cast to int and stored through
        /// DoSetCellData before the editor is removed. The stored edit row and column are then
        /// reset to -1.
        /// </summary>
        private void DestroyCurrentEditControl(bool bCancel = false)
        {
            if (_CurrentEditControl != null)
            {
                if (!bCancel && _CurrentEditControl is NumericUpDown)
                {
                    NumericUpDown ctrl = _CurrentEditControl as NumericUpDown;
                    DoSetCellData(_CurrentEditRow, _CurrentEditCol, (int)ctrl.Value);
                }

                // Leave is detached before removal so the handler no longer runs for an editor
                // that has been discarded.
                _CurrentEditControl.Leave -= OnLeaveEditControl;
                this.Controls.Remove(_CurrentEditControl);
                _CurrentEditControl = null;
                _CurrentEditRow = -1;
                _CurrentEditCol = -1;
            }
        }



        private NumericUpDown CreateNumericUpDown(int row, int col)
        {
            // Closing and committing any open editor first keeps the single-editor rule.
            DestroyCurrentEditControl();

            // The editor takes the sub-item's bounds, so it sits exactly over the cell. It is
            // focused so that moving focus away raises Leave and commits the value.
            Rectangle rect = Items[row].SubItems[col].Bounds;
            NumericUpDown ctrl = new NumericUpDown();
            ctrl.Bounds = rect;
            ctrl.Visible = true;

            ctrl.Leave += OnLeaveEditControl;
            ctrl.KeyDown += OnKeyDownEditControl;

            this.Controls.Add(ctrl);
            _CurrentEditControl = ctrl;
            _CurrentEditRow = row;
            _CurrentEditCol = col;
            _CurrentEditControl.Focus();

            return ctrl;
        }

        private void OnLeaveEditControl(object sender, EventArgs e)
        {
            DestroyCurrentEditControl();
        }

        /// <summary>
        /// Enter commits the value and Escape drops it. Either way the key is marked handled and
        /// the editor closes.
        /// </summary>
        private void OnKeyDownEditControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DestroyCurrentEditControl();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DestroyCurrentEditControl(true);
                e.Handled = true;
            }
        }
    }
}
