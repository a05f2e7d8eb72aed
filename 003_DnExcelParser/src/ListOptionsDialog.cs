/*
 * A subclass adds its rows in its own constructor through AddTextBox, AddNumber and AddCheckBox,
 * each appending a label and a field as the next row of the two-column table, and implements Apply
 * to copy the fields back. The base constructor runs first, so the table and the button bar exist
 * before any row is added. The form sizes itself to its content as rows come in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DnExcelParser
{
    /// <summary>
    /// What the source and the target options dialog share: one row of label and field for each
    /// option, and OK and Cancel. OK closes the dialog only when Apply finds no fault in the
    /// fields; a fault is written to the log and shown.
    /// </summary>
    public abstract class ListOptionsDialog : Form
    {
        /// <summary>
        /// Rows go in at the current RowCount, so the order of the Add calls is the order on
        /// screen.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel();

        protected ListOptionsDialog(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(8);

            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Fill;

            // OK has no DialogResult, so a click or Enter runs OkClick instead of closing at once;
            // Cancel closes directly without Apply.
            Button ok = new Button();
            ok.Name = "OK";
            ok.Text = "OK";
            ok.Click += new EventHandler(OkClick);
            Button cancel = new Button();
            cancel.Name = "Cancel";
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.AutoSize = true;
            buttons.Dock = DockStyle.Bottom;
            // With Cancel added first and the flow right to left, Cancel sits at the right edge
            // and OK to its left.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            // The button bar, added last, is docked first along the bottom, and the table fills
            // the space above it.
            Controls.Add(table);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Takes the fields into the options; the message of the first fault, else null.
        /// </summary>
        protected abstract string Apply();

        protected TextBox AddTextBox(string name, string label, string value)
        {
            TextBox box = new TextBox();
            box.Width = 200;
            box.Text = value;
            AddRow(name, label, box);
            return box;
        }

        protected NumericUpDown AddNumber(string name, string label, int value)
        {
            NumericUpDown number = new NumericUpDown();
            // The default Minimum of 0 stays, so a negative value makes the Value assignment
            // throw.
            number.Maximum = int.MaxValue;
            number.Value = value;
            AddRow(name, label, number);
            return number;
        }

        protected CheckBox AddCheckBox(string name, string label, bool value)
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            box.Checked = value;
            AddRow(name, label, box);
            return box;
        }

        private void AddRow(string name, string label, Control field)
        {
            Label text = new Label();
            text.Text = label;
            text.AutoSize = true;
            text.Anchor = AnchorStyles.Left;
            field.Name = name;
            // RowCount serves as the index of the next row and is raised afterwards: the first
            // call fills row 0 and leaves RowCount at 1.
            table.Controls.Add(text, 0, table.RowCount);
            table.Controls.Add(field, 1, table.RowCount);
            table.RowCount++;
        }

        private void OkClick(object sender, EventArgs e)
        {
            string error = Apply();
            // On a fault DialogResult stays unset, so the dialog remains open for a correction.
            if (error == null)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            Tools.WriteError(error);
            MessageBox.Show(this, error, Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
