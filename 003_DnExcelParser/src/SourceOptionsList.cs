using System;
using Pass.AddIn.Core;

namespace DnExcelParser
{
    /// <summary>
    /// The source options of an Excel file, kept in the host's file options under the names the
    /// parser reads: the sheet, the first row, and the columns of the ids, groups, source texts,
    /// comments, limits, font alias and extra properties ("column:property;..."). Several id or
    /// group columns are separated by ';'. The switches are kept as 0 or 1.
    /// </summary>
    public class SourceOptionsList
    {
        #region Properties

        public string SheetName = "";
        public int StartAtRow = 1;
        public string IdCol = "";
        public string GroupCol = "";
        public string SrcCol = "A";
        public string CommentCol = "";
        public string MaxLenCol = "";
        public string MaxLineCol = "";
        public string MaxWidthCol = "";
        public string MaxHeightCol = "";
        public string FontAliasCol = "";
        public string PropCol = "";
        public bool DoSegment = false;
        public bool DontConvertEscape = false;
        public bool DoWriteEmpty = false;

        #endregion Properties

        /// <summary>
        /// Takes the options stored in the first file options; an option not stored yet keeps its
        /// default.
        /// </summary>
        public void FromFileOptions(CPAIFileOptions[] fileOptions)
        {
            CPAIFileOptions options = fileOptions[0];
            SheetName = Text(options, "SheetName", SheetName);
            if (options.GetProperty("StartAtRow") != null)
                StartAtRow = (int)options.GetProperty("StartAtRow");
            IdCol = Text(options, "IdCol", IdCol);
            GroupCol = Text(options, "GroupCol", GroupCol);
            SrcCol = Text(options, "SrcCol", SrcCol);
            CommentCol = Text(options, "CommentCol", CommentCol);
            MaxLenCol = Text(options, "MaxLenCol", MaxLenCol);
            MaxLineCol = Text(options, "MaxLineCol", MaxLineCol);
            MaxWidthCol = Text(options, "MaxWidthCol", MaxWidthCol);
            MaxHeightCol = Text(options, "MaxHeightCol", MaxHeightCol);
            FontAliasCol = Text(options, "FontAliasCol", FontAliasCol);
            PropCol = Text(options, "PropCol", PropCol);
            DoSegment = Switch(options, "DoSegment", DoSegment);
            DontConvertEscape = Switch(options, "DontConvertEscape", DontConvertEscape);
            DoWriteEmpty = Switch(options, "DoWriteEmpty", DoWriteEmpty);
        }

        /// <summary>
        /// Stores every option in the first file options: the parser reads each of them.
        /// </summary>
        public void ToFileOptions(CPAIFileOptions[] fileOptions)
        {
            CPAIFileOptions options = fileOptions[0];
            options.SetProperty("SheetName", SheetName);
            options.SetProperty("StartAtRow", StartAtRow);
            options.SetProperty("IdCol", IdCol);
            options.SetProperty("GroupCol", GroupCol);
            options.SetProperty("SrcCol", SrcCol);
            options.SetProperty("CommentCol", CommentCol);
            options.SetProperty("MaxLenCol", MaxLenCol);
            options.SetProperty("MaxLineCol", MaxLineCol);
            options.SetProperty("MaxWidthCol", MaxWidthCol);
            options.SetProperty("MaxHeightCol", MaxHeightCol);
            options.SetProperty("FontAliasCol", FontAliasCol);
            options.SetProperty("PropCol", PropCol);
            options.SetProperty("DoSegment", Convert.ToInt32(DoSegment));
            options.SetProperty("DontConvertEscape", Convert.ToInt32(DontConvertEscape));
            options.SetProperty("DoWriteEmpty", Convert.ToInt32(DoWriteEmpty));
        }

        /// <summary>
        /// Checks the options and writes their columns as letters (a column may be given by its
        /// number). The message of the first fault, else null: a sheet is needed, the start row
        /// must not be 0, the source column must be given and every column must be an Excel column.
        /// </summary>
        public string Check()
        {
            if (SheetName.Trim().Length == 0)
                return Properties.Resources.NoSheetDefined;
            if (StartAtRow == 0)
                return Properties.Resources.InvalidStartRow;
            string error = null;
            if (SrcCol.Trim().Length == 0)
                error = Properties.Resources.NoValidExcelColumn.Replace("@1", "\"\"");
            SrcCol = Tools.ToColumnLetters(SrcCol, false, false, ref error);
            IdCol = Tools.ToColumnLetters(IdCol, true, false, ref error);
            GroupCol = Tools.ToColumnLetters(GroupCol, true, false, ref error);
            CommentCol = Tools.ToColumnLetters(CommentCol, false, false, ref error);
            MaxLenCol = Tools.ToColumnLetters(MaxLenCol, false, false, ref error);
            MaxLineCol = Tools.ToColumnLetters(MaxLineCol, false, false, ref error);
            MaxWidthCol = Tools.ToColumnLetters(MaxWidthCol, false, false, ref error);
            MaxHeightCol = Tools.ToColumnLetters(MaxHeightCol, false, false, ref error);
            FontAliasCol = Tools.ToColumnLetters(FontAliasCol, false, false, ref error);
            PropCol = Tools.ToColumnLetters(PropCol, true, true, ref error);
            return error;
        }

        private static string Text(CPAIFileOptions options, string name, string defaultValue)
        {
            object value = options.GetProperty(name);
            return value == null ? defaultValue : value.ToString();
        }

        private static bool Switch(CPAIFileOptions options, string name, bool defaultValue)
        {
            object value = options.GetProperty(name);
            return value == null ? defaultValue : (int)value != 0;
        }
    }
}
