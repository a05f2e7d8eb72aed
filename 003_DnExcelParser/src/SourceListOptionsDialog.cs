/*
 * The constructor adds one row for each option of the given SourceOptionsList, filled from its
 * current values, and keeps each field. Apply, run by OK in the base class, copies every field
 * back into that same object and returns the result of options.Check(). The object is changed in
 * place, so it holds the new values even when Check reports a fault and the dialog stays open;
 * Cancel runs no Apply and leaves it untouched.
 */
using System;
using System.Windows.Forms;

namespace DnExcelParser
{
    /// <summary>
    /// The source options dialog of an Excel file: sheet, first row, the columns and the switches
    /// of a SourceOptionsList. The fields are named after the options.
    /// </summary>
    public class SourceListOptionsDialog : ListOptionsDialog
    {
        /// <summary>
        /// The object passed in, which Apply writes into; the caller reads the result from it after
        /// OK.
        /// </summary>
        private readonly SourceOptionsList options;
        private readonly TextBox sheetName, idCol, groupCol, srcCol, commentCol, maxLenCol, maxLineCol,
            maxWidthCol, maxHeightCol, fontAliasCol, propCol;
        private readonly NumericUpDown startAtRow;
        private readonly CheckBox doSegment, dontConvertEscape, doWriteEmpty;

        public SourceListOptionsDialog(SourceOptionsList options) : base("Excel source options")
        {
            this.options = options;
            sheetName = AddTextBox("SheetName", "Sheet name", options.SheetName);
            // StartAtRow must lie between 0 and int.MaxValue, or the NumericUpDown throws here.
            startAtRow = AddNumber("StartAtRow", "First row", options.StartAtRow);
            // The label hints at the format, such as A;C for two columns; the text goes on as
            // typed and only Check judges it.
            idCol = AddTextBox("IdCol", "ID columns (A;C)", options.IdCol);
            groupCol = AddTextBox("GroupCol", "Group columns (A;C)", options.GroupCol);
            srcCol = AddTextBox("SrcCol", "Source column", options.SrcCol);
            commentCol = AddTextBox("CommentCol", "Comment column", options.CommentCol);
            maxLenCol = AddTextBox("MaxLenCol", "Maximum length column", options.MaxLenCol);
            maxLineCol = AddTextBox("MaxLineCol", "Maximum lines column", options.MaxLineCol);
            maxWidthCol = AddTextBox("MaxWidthCol", "Maximum width column", options.MaxWidthCol);
            maxHeightCol = AddTextBox("MaxHeightCol", "Maximum height column", options.MaxHeightCol);
            fontAliasCol = AddTextBox("FontAliasCol", "Font alias column", options.FontAliasCol);
            propCol = AddTextBox("PropCol", "Property columns (D:Name;E:Other)", options.PropCol);
            doSegment = AddCheckBox("DoSegment", "Segment the texts", options.DoSegment);
            dontConvertEscape = AddCheckBox("DontConvertEscape", "Keep \\n as it is", options.DontConvertEscape);
            doWriteEmpty = AddCheckBox("DoWriteEmpty", "Leave a translation equal to the source empty", options.DoWriteEmpty);
        }

        protected override string Apply()
        {
            options.SheetName = sheetName.Text;
            // Maximum is int.MaxValue, so the cast from decimal cannot overflow.
            options.StartAtRow = (int)startAtRow.Value;
            options.IdCol = idCol.Text;
            options.GroupCol = groupCol.Text;
            options.SrcCol = srcCol.Text;
            options.CommentCol = commentCol.Text;
            options.MaxLenCol = maxLenCol.Text;
            options.MaxLineCol = maxLineCol.Text;
            options.MaxWidthCol = maxWidthCol.Text;
            options.MaxHeightCol = maxHeightCol.Text;
            options.FontAliasCol = fontAliasCol.Text;
            options.PropCol = propCol.Text;
            options.DoSegment = doSegment.Checked;
            options.DontConvertEscape = dontConvertEscape.Checked;
            options.DoWriteEmpty = doWriteEmpty.Checked;
            return options.Check();
        }
    }
}
