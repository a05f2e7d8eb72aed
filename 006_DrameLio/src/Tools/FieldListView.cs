/*
 * Shows PFields as rows of an owner-drawn ListView: name, type label, picklist entries and a
 * "Multiple Value" cell drawn as a checkbox. AddFieldItem appends the row and the field together,
 * so row index i matches _Fields[i]. OnDrawSubItem depends on that match, so rows must be added
 * only through AddFieldItem. The caller defines the columns, and the last column is treated as the
 * checkbox column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrameLio.Data;

namespace DrameLio.Tools
{
    class FieldListView : ListView
    {
        /// <summary>
        /// Kept in step with Items so a row index from a draw event finds its field.
        /// </summary>
        List<PField> _Fields;

        public FieldListView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _Fields = new List<PField>();
            OwnerDraw = true;

            this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(OnDrawColumnHeader);
            this.DrawSubItem += new DrawListViewSubItemEventHandler(OnDrawSubItem);
        }

        public void AddFieldItem(PField field)
        {
            ListViewItem item = this.Items.Add(field.Name);
            
            // Determine and set the type attribute.
            string type = string.Empty;
            string picklist = string.Empty;

            // Value types not listed here keep an empty type label.
            switch (field.ValueType)
            {
                case PEFieldValueType.SingleString:
                case PEFieldValueType.MultipleString:
                    type = "Text";
                    break;

                    case PEFieldValueType.DateTime:
                    type = "Date/time";
                    break;

                    case PEFieldValueType.MultiplePicklist:
                    case PEFieldValueType.SinglePicklist:
                    type = "List";

                    // Assumes every picklist-typed field is a PPicklistField.
                    PPicklistField plf = field as PPicklistField;
                    
                    foreach(var i in plf.Picklist)
                    {
                        picklist += i.Name + ", ";
                    }
                    
                    // Removes the trailing ", ". Entries A and B build "A, B, " and end as "A, B".
                    // An empty picklist stays empty.
                    if (picklist.Length > 2)
                    {
                        picklist = picklist.Substring(0, picklist.Length - 2);
                    }
                    break;

                    case PEFieldValueType.Integer:
                    type = "Number";
                    break;
            }

            ListViewItem.ListViewSubItem type_sbi = new ListViewItem.ListViewSubItem();
            
            type_sbi.Name = "Type";
            type_sbi.Text = type;
            item.SubItems.Add(type_sbi);

            ListViewItem.ListViewSubItem picklist_sbi = new ListViewItem.ListViewSubItem();

            picklist_sbi.Name = "Picklist";
            picklist_sbi.Text = picklist;
            item.SubItems.Add(picklist_sbi);

            ListViewItem.ListViewSubItem multiple_sbi = new ListViewItem.ListViewSubItem();

            multiple_sbi.Name = "Multiple Value";
            // Left empty because OnDrawSubItem draws this cell as a checkbox.
            multiple_sbi.Text = string.Empty;
            item.SubItems.Add(multiple_sbi);

            _Fields.Add(field);
        }

        private void OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true; // Atm we don't want to draw a custom column header.
        }

        private void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            bool enabled = true;

            // Integer and DateTime fields get no checkbox. With enabled false they skip the next
            // branch and are drawn by default as empty text.
            if ((_Fields[e.ItemIndex].ValueType == PEFieldValueType.Integer) || (_Fields[e.ItemIndex].ValueType == PEFieldValueType.DateTime))
            {
                enabled = false;
            }

            if (enabled && (e.ColumnIndex == this.Columns.Count - 1))
            {
                // Single-value text and picklist fields get an unchecked box. Multiple-value
                // fields get a checked one.
                if ((_Fields[e.ItemIndex].ValueType == PEFieldValueType.SingleString) || (_Fields[e.ItemIndex].ValueType == PEFieldValueType.SinglePicklist))
                {
                    enabled = false;
                }

                Graphics g = e.Graphics;

                // Center horizontal/vertical.
                // The offset is because the checkbox vis is not 12x12 due to empty space.
                CheckBoxRenderer.DrawCheckBox(g, new Point(e.Bounds.X + ((e.Bounds.Width / 2) - 6), e.Bounds.Y + ((e.Bounds.Height / 2) - 6)), enabled ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                // Returning here skips DrawDefault, so default drawing does not paint over the
                // checkbox.
                return;
            }
            e.DrawDefault = true;
        }
    }
}
