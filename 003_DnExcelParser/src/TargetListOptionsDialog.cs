using System;
using System.Windows.Forms;

namespace DnExcelParser
{
    /// <summary>
    /// The target options dialog of an Excel file: the translation column of a TargetOptionsList.
    /// </summary>
    public class TargetListOptionsDialog : ListOptionsDialog
    {
        private readonly TargetOptionsList options;
        private readonly TextBox transCol;

        public TargetListOptionsDialog(TargetOptionsList options) : base("Excel target options")
        {
            this.options = options;
            transCol = AddTextBox("TransCol", "Translation column", options.TransCol);
        }

        protected override string Apply()
        {
            options.TransCol = transCol.Text;
            return options.Check();
        }
    }
}
