using System;
using Pass.AddIn.Core;

namespace DnExcelParser
{
    /// <summary>
    /// The target options of an Excel file, kept in the host's file options of the target side:
    /// the column the export writes the translations into (TransCol).
    /// </summary>
    public class TargetOptionsList
    {
        #region Properties

        public string TransCol = "B";

        #endregion Properties

        /// <summary>
        /// Takes the translation column stored in the first file options, if there is one.
        /// </summary>
        public void FromFileOptions(CPAIFileOptions[] fileOptions)
        {
            object value = fileOptions[0].GetProperty("TransCol");
            if (value != null)
                TransCol = value.ToString();
        }

        public void ToFileOptions(CPAIFileOptions[] fileOptions)
        {
            fileOptions[0].SetProperty("TransCol", TransCol);
        }

        /// <summary>
        /// Checks the translation column, which the export needs, and writes it as letters. The
        /// NoValidExcelColumn message if it is no Excel column, else null.
        /// </summary>
        public string Check()
        {
            string error = null;
            if (TransCol.Trim().Length == 0)
                error = Properties.Resources.NoValidExcelColumn.Replace("@1", "\"\"");
            TransCol = Tools.ToColumnLetters(TransCol, false, false, ref error);
            return error;
        }
    }
}
