using System;
using System.Windows.Forms;

namespace DrameLio.Tools
{
    /// <summary>
    /// A combo box whose drop-down is a checked list: several items can be checked, and the box
    /// shows the checked items joined by ValueSeparator.
    /// </summary>
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox _list;
        private readonly ToolStripDropDown _dropDown;

        public CheckedComboBox()
        {
            _list = new CheckedListBox();
            _list.BorderStyle = BorderStyle.None;
            _list.ItemCheck += (sender, e) => BeginInvoke(new MethodInvoker(ShowCheckedItems));
            ToolStripControlHost host = new ToolStripControlHost(_list);
            host.AutoSize = false;
            _dropDown = new ToolStripDropDown();
            _dropDown.Items.Add(host);
            _dropDown.Closed += (sender, e) => base.OnDropDownClosed(EventArgs.Empty);
            ValueSeparator = ", ";
        }

        public bool CheckOnClick
        {
            get { return _list.CheckOnClick; }
            set { _list.CheckOnClick = value; }
        }

        public string ValueSeparator { get; set; }

        /// <summary>
        /// The items of the checked list; Add(item, isChecked) checks an item as it is added.
        /// </summary>
        public new CheckedListBox.ObjectCollection Items
        {
            get { return _list.Items; }
        }

        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get { return _list.CheckedItems; }
        }

        private void ShowCheckedItems()
        {
            string[] items = new string[_list.CheckedItems.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = _list.CheckedItems[i].ToString();
            }
            Text = string.Join(ValueSeparator, items);
        }

        /// <summary>
        /// Opens the checked list below the box instead of the combo box's own list.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            _list.Width = Width;
            _list.Height = Math.Min(Math.Max(_list.Items.Count, 1), 8) * _list.ItemHeight + 4;
            _dropDown.Items[0].Size = _list.Size;
            _dropDown.Show(this, 0, Height);
        }

        /// <summary>
        /// The box's own list closes as the checked list opens; DropDownClosed is raised when the
        /// checked list closes.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
        }
    }
}
