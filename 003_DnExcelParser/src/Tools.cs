using System;
using System.Globalization;
using Pass.AddIn.Core;

namespace DnExcelParser
{
    /// <summary>
    /// Helpers of the parser and the options dialogs: line break escapes in cell texts, numbers in
    /// cells and Excel column names.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Turns the escape sequence "\n" (backslash and n) of a cell text into a real line break.
        /// </summary>
        public static string MapLineBreaks(string text)
        {
            return text.Replace(@"\n", "\n");
        }

        /// <summary>
        /// Turns the real line breaks of text from position start on (CR LF or LF alone) back into
        /// the escape sequence "\n".
        /// </summary>
        public static string UnmapLineBreaks(string text, int start)
        {
            return text.Substring(0, start) + text.Substring(start).Replace("\r\n", "\n").Replace("\n", @"\n");
        }

        /// <summary>
        /// The whole number the cell shows. Text that is no number is logged with the cell's
        /// address (InvalidNumberInCell) and counts as 0.
        /// </summary>
        public static int ConvertToInt(string text, string cell)
        {
            int result;
            if (int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out result))
                return result;
            WriteError(string.Format(Properties.Resources.InvalidNumberInCell, cell, text).Replace("@1", cell));
            return 0;
        }

        /// <summary>
        /// The number of an Excel column from 1: letters (A = 1, Z = 26, AA = 27) or the number
        /// itself. Anything else gives -1.
        /// </summary>
        public static int ConvertExcelColumnToInt(string column)
        {
            column = column.Trim().ToUpperInvariant();
            int result;
            if (int.TryParse(column, NumberStyles.None, CultureInfo.InvariantCulture, out result))
                return result > 0 ? result : -1;
            if (column.Length == 0 || column.Length > 3)
                return -1;
            result = 0;
            foreach (char c in column)
            {
                if (c < 'A' || c > 'Z')
                    return -1;
                result = result * 26 + (c - 'A' + 1);
            }
            return result;
        }

        /// <summary>
        /// The letters of the Excel column number (1 = A), as the cell addresses of the sheet use them.
        /// </summary>
        public static string ConvertIntToExcelColumn(int column)
        {
            string result = "";
            for (; column > 0; column = (column - 1) / 26)
                result = (char)('A' + (column - 1) % 26) + result;
            return result;
        }

        /// <summary>
        /// The column of input as letters: with several, the columns separated by ';'; with
        /// withName, each as "column:name". "" stays "". A column that is no Excel column leaves
        /// input as it is and sets error to the NoValidExcelColumn message, unless error holds one.
        /// </summary>
        public static string ToColumnLetters(string input, bool several, bool withName, ref string error)
        {
            if (input.Trim().Length == 0)
                return "";
            string[] entries = several ? input.Split(';') : new string[] { input };
            for (int i = 0; i < entries.Length; i++)
            {
                string[] parts = withName ? entries[i].Split(':') : new string[] { entries[i] };
                int column = ConvertExcelColumnToInt(parts[0]);
                if (column <= 0 || parts.Length != (withName ? 2 : 1))
                {
                    if (error == null)
                        error = Properties.Resources.NoValidExcelColumn.Replace("@1", "\"" + entries[i] + "\"");
                    return input;
                }
                parts[0] = ConvertIntToExcelColumn(column);
                entries[i] = string.Join(":", parts);
            }
            return string.Join(";", entries);
        }

        /// <summary>
        /// Writes an error to the host's log, through the tools the add-in kept at its start.
        /// </summary>
        public static void WriteError(string text)
        {
            AddInComponent.StaticApplicationTools.WriteLog(text, ATLogType.atlError);
        }
    }
}
