/*
 * Argument types for the list's cell events: the base class gives the cell's position, and each
 * subclass carries the answer a handler sets, which is a definition, a data value or an enabled
 * flag.
 */
using System;
using System.Windows.Forms;

namespace TelmeTo.Setup
{
    class CellEventArgs : EventArgs
    {
        public ListViewItem Item { get; set; }
        public int ItemIndex { get; set; }
        public int ColumnIndex { get; set; }
        public ColumnHeader Header { get; set; }
    }

    class NeedCellDefinitionEventArgs : CellEventArgs
    {
        public ControlListViewDefinition Definition { get; set; }
    }

    class CellDataEventArgs : CellEventArgs
    {
        public object Data { get; set; }
    }

    class CellStateEventArgs : CellEventArgs
    {
        public bool Enabled { get; set; }
    }
}
