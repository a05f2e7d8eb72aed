// Stand-in for the Excel COM interop (Microsoft.Office.Interop.Excel): only the members the Excel
// parser (003) calls. There is no Excel here: the workbooks are read and written with NPOI, .xls
// files as HSSF and .xlsx files as XSSF workbooks, and a cell shows its text through NPOI's
// DataFormatter in the thread's culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The platform a text file comes from (Workbooks.Open); a workbook file has none.</summary>
    public enum XlPlatform
    {
        xlWindows,
    }

    /// <summary>A hidden Excel: its open workbooks and its language settings.</summary>
    public class Application
    {
        private readonly Workbooks _workbooks = new Workbooks();
        private readonly Microsoft.Office.Core.LanguageSettings _languageSettings = new Microsoft.Office.Core.LanguageSettings();

        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        public Microsoft.Office.Core.LanguageSettings LanguageSettings
        {
            get { return _languageSettings; }
        }

        /// <summary>Closes the workbooks still open without saving them.</summary>
        public void Quit()
        {
            foreach (Workbook workbook in _workbooks.OpenBooks.ToArray())
                workbook.Close(false, "", false);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal readonly List<Workbook> OpenBooks = new List<Workbook>();

        /// <summary>Opens the workbook file (.xls or .xlsx) with its password, if any. The other
        /// arguments concern links, text files, the window and the recent-file list: they are taken
        /// and not used.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string password = Password as string;
            IWorkbook book;
            // The file is read into memory, so that Save can write over it.
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(Filename)))
                book = WorkbookFactory.Create(stream, string.IsNullOrEmpty(password) ? null : password, false);
            Workbook workbook = new Workbook(this, book, Path.GetFullPath(Filename));
            OpenBooks.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly Workbooks _workbooks;
        private readonly IWorkbook _book;
        private readonly Sheets _sheets;

        internal Workbook(Workbooks workbooks, IWorkbook book, string fullName)
        {
            _workbooks = workbooks;
            _book = book;
            _sheets = new Sheets(book);
            FullName = fullName;
        }

        public string FullName { get; private set; }

        public Sheets Worksheets
        {
            get { return _sheets; }
        }

        /// <summary>Writes the workbook over its file.</summary>
        public void Save()
        {
            using (FileStream stream = new FileStream(FullName, FileMode.Create, FileAccess.Write))
                _book.Write(stream);
        }

        /// <summary>Closes the workbook; with SaveChanges true it is saved first, under Filename
        /// when one is given.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (!string.IsNullOrEmpty(Filename as string))
                    FullName = Path.GetFullPath((string)Filename);
                Save();
            }
            _workbooks.OpenBooks.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly IWorkbook _book;

        internal Sheets(IWorkbook book)
        {
            _book = book;
        }

        /// <summary>A Worksheet by its name, or by its number from 1.</summary>
        public object this[object Index]
        {
            get
            {
                ISheet sheet = null;
                if (Index is int)
                {
                    int index = (int)Index;
                    if (index >= 1 && index <= _book.NumberOfSheets)
                        sheet = _book.GetSheetAt(index - 1);
                }
                else if (Index != null)
                {
                    sheet = _book.GetSheet(Index.ToString());
                }
                if (sheet == null)
                    throw new COMException("The workbook has no sheet " + Index + ".");
                return new Worksheet(sheet);
            }
        }
    }

    public class Worksheet
    {
        private static readonly Regex CellAddress = new Regex(@"^\$?[A-Za-z]{1,3}\$?[0-9]+$");
        private readonly ISheet _sheet;

        internal Worksheet(ISheet sheet)
        {
            _sheet = sheet;
        }

        public string Name
        {
            get { return _sheet.SheetName; }
        }

        /// <summary>The cells from Cell1 to Cell2 (addresses such as "B12"); without Cell2 the cell
        /// or area ("A1:C3") Cell1 names.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string first = Cell1 as string ?? "";
            string last = Cell2 as string;
            if (string.IsNullOrEmpty(last) && first.Contains(":"))
            {
                last = first.Substring(first.IndexOf(':') + 1);
                first = first.Substring(0, first.IndexOf(':'));
            }
            CellReference from = Reference(first);
            CellReference to = string.IsNullOrEmpty(last) ? from : Reference(last);
            return new Range(_sheet, Math.Min(from.Row, to.Row), Math.Min(from.Col, to.Col), Math.Max(from.Row, to.Row), Math.Max(from.Col, to.Col));
        }

        /// <summary>All cells of the sheet; Cells[row, column] (both from 1) is one of them.</summary>
        public Range Cells
        {
            get
            {
                SpreadsheetVersion version = _sheet.Workbook.SpreadsheetVersion;
                return new Range(_sheet, 0, 0, version.LastRowIndex, version.LastColumnIndex);
            }
        }

        private static CellReference Reference(string address)
        {
            if (!CellAddress.IsMatch(address))
                throw new COMException("No cell address: \"" + address + "\".");
            return new CellReference(address.ToUpperInvariant());
        }
    }

    /// <summary>A rectangle of cells of a sheet (rows and columns from 0 here). Value2 and Text are
    /// those of its first cell.</summary>
    public class Range
    {
        private readonly ISheet _sheet;
        private readonly int _firstRow, _firstCol, _lastRow, _lastCol;

        internal Range(ISheet sheet, int firstRow, int firstCol, int lastRow, int lastCol)
        {
            _sheet = sheet;
            _firstRow = firstRow;
            _firstCol = firstCol;
            _lastRow = lastRow;
            _lastCol = lastCol;
        }

        /// <summary>The cell's value: a double for a number or a date, a string, a bool, or null for
        /// an empty cell; a formula gives its last result.</summary>
        public object Value2
        {
            get
            {
                ICell cell = GetCell(false);
                if (cell == null)
                    return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric:
                        return cell.NumericCellValue;
                    case CellType.String:
                        string text = cell.StringCellValue;
                        return text.Length == 0 ? null : text;
                    case CellType.Boolean:
                        return cell.BooleanCellValue;
                    case CellType.Error:
                        return (int)cell.ErrorCellValue;
                }
                return null;
            }
        }

        /// <summary>The text the cell shows, in its number format.</summary>
        public object Text
        {
            get
            {
                ICell cell = GetCell(false);
                if (cell == null)
                    return "";
                IFormulaEvaluator evaluator = _sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
                return new DataFormatter(CultureInfo.CurrentCulture).FormatCellValue(cell, evaluator);
            }
        }

        /// <summary>The merged area the first cell lies in, else the first cell itself.</summary>
        public Range MergeArea
        {
            get
            {
                for (int i = 0; i < _sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress area = _sheet.GetMergedRegion(i);
                    if (area.IsInRange(_firstRow, _firstCol))
                        return new Range(_sheet, area.FirstRow, area.FirstColumn, area.LastRow, area.LastColumn);
                }
                return new Range(_sheet, _firstRow, _firstCol, _firstRow, _firstCol);
            }
        }

        public int Count
        {
            get { return (_lastRow - _firstRow + 1) * (_lastCol - _firstCol + 1); }
        }

        /// <summary>The cell at RowIndex and ColumnIndex (from 1) within the range. Setting a string
        /// stores it as text; a leading apostrophe only marks it as text and is not stored, and an
        /// empty string or null empties the cell.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = _firstRow + Convert.ToInt32(RowIndex) - 1, col = _firstCol + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_sheet, row, col, row, col);
            }
            set
            {
                int row = _firstRow + Convert.ToInt32(RowIndex) - 1, col = _firstCol + Convert.ToInt32(ColumnIndex) - 1;
                if (row < 0 || col < 0)
                    throw new COMException("No cell at row " + RowIndex + ", column " + ColumnIndex + ".");
                ICell cell = new Range(_sheet, row, col, row, col).GetCell(true);
                string text = value == null ? "" : value.ToString();
                if (text.StartsWith("'"))
                    text = text.Substring(1);
                if (text.Length == 0)
                    cell.SetBlank();
                else
                    cell.SetCellValue(text);
            }
        }

        private ICell GetCell(bool create)
        {
            IRow row = _sheet.GetRow(_firstRow);
            if (row == null && create)
                row = _sheet.CreateRow(_firstRow);
            if (row == null)
                return null;
            ICell cell = row.GetCell(_firstCol);
            if (cell == null && create)
                cell = row.CreateCell(_firstCol);
            return cell;
        }
    }
}
