/*
 * Connects Excel workbooks to the host's parser interface. It reports the xls/xlsx extensions and
 * parser flags, lets the user edit source and target options in dialogs, and offers one target
 * path rule. ParseFile does the main work: for import, export and hint export it starts a hidden
 * Excel instance, opens the configured sheet and walks its rows from the configured start row.
 * Each row becomes a token on a resource, with cells giving the id, group, text and extra
 * properties. On export it writes the token's translated text and chosen properties back into the
 * sheet and saves the workbook.
 */
using System;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Globalization;
using System.Configuration;       // to read the app.config file
using System.IO;                  // used for file-operations

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace DnExcelParser
{
    public class ParserComponent : Parser
    {
        #region Properties

        #endregion Properties

        #region method implemetation

        #region methods from Parser

        public override int GetCustomParserData(ref CPAICustomParserData parserData)
        {
            // Extensions are given as one semicolon-separated list; the ping branch of ParseFile
            // checks the same two endings.
            parserData.FileExt = "xls;xlsx";
            parserData.FileDesc = Properties.Resources.ExcelFiles;
            // The two flags are OR-ed into one bit mask.
            parserData.Flags = ((int)ParserFlags.pfBackExport | (int)ParserFlags.pfPseudoTranslation);
            return 0;
        }

        private Boolean HasOptionsData(CPAIFileOptions fileOptions)
        {
            // Reports whether a sheet has been configured, that is, whether the SheetName property
            // exists.
            return (!(fileOptions.GetProperty("SheetName") == null));
        }

        /// <summary>
        /// Handle the options of the project (edit sheets, columns and properties)
        /// </summary>
        /// <param name="fileOptions"></param>
        /// <param name="select"></param>
        /// <returns></returns>
        public override int EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select)
        {
            CPAIFileOptions fileOptionsMaster = fileOptions[0];
            // Each select value opens its own dialog. Options are written back only when the
            // dialog closes with OK, and any other select value does nothing. The method returns 0
            // in every case.
            if (select == 1) // edit source (none)
            {
                SourceOptionsList srcOptions = new SourceOptionsList();
                srcOptions.FromFileOptions(fileOptions);
                SourceListOptionsDialog dia = new SourceListOptionsDialog(srcOptions);
                System.Windows.Forms.DialogResult dr = dia.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    srcOptions.ToFileOptions(fileOptions);
                }
            }
            if (select == 2) // edit target (Inclusive Languages)
            {
                TargetOptionsList tgtOptions = new TargetOptionsList();
                tgtOptions.FromFileOptions(fileOptions);
                TargetListOptionsDialog dia = new TargetListOptionsDialog(tgtOptions);
                System.Windows.Forms.DialogResult dr = dia.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    tgtOptions.ToFileOptions(fileOptions);
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns -1 on any failure after logging it, and 0 after a create or a finished import or
        /// export. For ping it returns the fixed code only when the file name ends in .xls or
        /// .xlsx.
        /// </summary>
        public override long ParseFile(string filename, enmParsingTypes action, CPAICustomFile customFile)
        {
            string IdColStr = "";
            string GroupColStr = "";
            string ColStr = "";

            switch (action)
            {
                case enmParsingTypes.eptPing:
                    if ((!filename.EndsWith(".xls", StringComparison.InvariantCultureIgnoreCase)) && (!filename.EndsWith(".xlsx", StringComparison.InvariantCultureIgnoreCase)))
                        return -1;
                    return 0x800400AA;
                case enmParsingTypes.eptCreate:
                    // Rule 0 is the only index GetTargetPathRule accepts.
                    customFile.SuggestTargetPathRule(0);
                    customFile.HandleResource("Excel", Properties.Resources.ExcelSheetResources, 0, 0);
                    break;
                case enmParsingTypes.eptImport:
                case enmParsingTypes.eptExport:
                case enmParsingTypes.eptHintExport: // parse the excel sheet
                    #region Objects
                    // creating the excel application
                    Microsoft.Office.Interop.Excel.Application excel = null;
                    Workbook workbook = null;
                    String tokenId = "";
                    String exceptionSeg = "";
                    CultureInfo prevCulture = null;
                    CultureInfo excelCulture = null;
                    #endregion Objects

                    // Every path out of this try that has started Excel must quit it and restore
                    // the thread culture. The sheet-not-found catch and the outer catch below
                    // repeat those steps for that reason.
                    try
                    {
                        if ((!filename.EndsWith(".xls", StringComparison.InvariantCultureIgnoreCase)) && (!filename.EndsWith(".xlsx", StringComparison.InvariantCultureIgnoreCase)))
                            return -1;

                        // Export and hint export both read the translation column, so they stop
                        // before Excel is started when no TransCol is set.
                        if (action == enmParsingTypes.eptExport || action == enmParsingTypes.eptHintExport)
                        {
                            if (customFile.GetProperty("TransCol", PropSelectionType.pstmFirst) == null)
                            {
                                ApplicationTools.WriteLog(Properties.Resources.NoTranslationColumn, ATLogType.atlError);
                                return -1;
                            }
                        }
                        // handle export
                        if (action == enmParsingTypes.eptExport)
                        {
                            // For an export the translations go to the synthetic target file. If
                            // its path differs from the source, the source is copied there first
                            // when that file does not exist yet. The copy is then opened instead of
                            // the source.
                            string syntheticFile = (string)customFile.GetProperty(CustFileProperty.cfpSynthFile, PropSelectionType.pstmFirst);
                            if (!syntheticFile.Equals(filename, StringComparison.InvariantCultureIgnoreCase))
                            {
                                if (!File.Exists(syntheticFile))
                                    File.Copy(filename, syntheticFile, true);
                                filename = syntheticFile;
                            }
                        }
                        // preparation
                        if (!File.Exists(filename)) return -1;
                        // opening excel
                        customFile.Log(ATLogType.atlMessage, "Initializing Excel...");
                        excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        // Excel runs hidden, and this method is responsible for quitting it on
                        // every exit.
                        excel.Visible = false;

                        // The previous culture is saved first, so the normal end and both failure
                        // paths can put it back.
                        prevCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                        // use the Excel passed culture instead of the current thread culture (better here because we use multi-thread, so the thread culture can be wrong!)
                        excelCulture = new CultureInfo(excel.LanguageSettings.get_LanguageID(Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI));
                        System.Threading.Thread.CurrentThread.CurrentCulture = excelCulture;

                        // The third argument (ReadOnly) is false, so the workbook can be changed
                        // and saved during an export.
                        workbook = excel.Workbooks.Open(filename, 0, false, 5, "", "", false, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", true, false, 0, false, false, false);

                        Sheets sheets = workbook.Worksheets;
                        Worksheet worksheet = null;
                        string SheetName = "";
                        // A missing SheetName property and an unknown sheet name both end up in
                        // this catch. It logs the name, quits Excel, restores the culture and
                        // returns -1.
                        try
                        {
                            SheetName = customFile.GetProperty("SheetName", PropSelectionType.pstmSelected).ToString();
                            worksheet = (Worksheet)sheets[SheetName];
                        }
                        catch (System.Exception)
                        {
                            ApplicationTools.WriteLog(string.Format(Properties.Resources.SheetNotFound, SheetName), ATLogType.atlError);
                            excel.Quit();
                            System.Threading.Thread.CurrentThread.CurrentCulture = prevCulture;
                            return -1;
                        }
                        // contains the loaded string
                        string transUnit = "";
                        // resource the tokens are added to
                        CPAIResource res = null;
                        GroupColStr = customFile.GetProperty("GroupCol", PropSelectionType.pstmSelected).ToString();
                        // Without a group column, every token of the sheet goes on one resource
                        // named after the sheet. With a group column, res is chosen row by row
                        // further down.
                        if (GroupColStr.Length == 0)
                        {
                            res = customFile.HandleResource("Excel Sheet", SheetName, 0, 1);
                            res.SetProperty(enmResourceProperties.rpForceResize, "Excel Parser:sheet");
                        }
                        var appReader = new AppSettingsReader();

                        //*****************************************
                        // here we see if the segmentation is activated
                        bool DoSegment = false;
                        // Each of these option flags is false when the property is null or 0. A
                        // value that cannot be cast to int is swallowed and leaves the default
                        // false.
                        try
                        {
                            DoSegment = !(customFile.GetProperty("DoSegment", PropSelectionType.pstmSelected) == null || (int)customFile.GetProperty("DoSegment", PropSelectionType.pstmSelected) == 0);
                        }
                        catch (Exception )
                        {
                        }

                        // The export branch reads the property column list once, here, with
                        // pstmFirst. The import branch reads it again on every row with
                        // pstmSelected.
                        string propertyColumnStr = "";
                        try
                        {
                            if (customFile.GetProperty("PropCol", PropSelectionType.pstmFirst) != null)
                                propertyColumnStr = customFile.GetProperty("PropCol", PropSelectionType.pstmFirst).ToString();
                        }
                        catch (Exception)
                        {
                        }


                        bool DontConvertEscape = false;
                        try
                        {
                            DontConvertEscape = !(customFile.GetProperty("DontConvertEscape", PropSelectionType.pstmSelected) == null || (int)customFile.GetProperty("DontConvertEscape", PropSelectionType.pstmSelected) == 0);
                        }
                        catch(Exception)
                        {
                        }

                        
                        bool DoWriteEmpty = false;
                        try
                        {
                            DoWriteEmpty = !(customFile.GetProperty("DoWriteEmpty", PropSelectionType.pstmSelected) == null || (int)customFile.GetProperty("DoWriteEmpty", PropSelectionType.pstmSelected) == 0);
                        }
                        catch(Exception)
                        {
                        }

                        // id and group columns may hold several columns - seperator: ;
                        bool doSplit = true;
                        // Counts consecutive rows without an id or source text. The row loop has
                        // no end condition and stops at the 20th such row.
                        int EmptyRows = 0;

                        //*****************************************
                        // this loop iterates through the rows and sets the selected values
                        int initialRow = (int)customFile.GetProperty("StartAtRow", PropSelectionType.pstmSelected); // first row with data
                        // Every later cell address is built as column letters plus this row
                        // number, for example "B" + "12" gives "B12".
                        for (int row = initialRow; ; row++)
                        {
                            String sRow = row.ToString();
                            transUnit = "";
                            // With several id columns, the non-null cells are joined with ".": A5
                            // = "Menu", B5 = "Open" gives "Menu.Open". If A5 is empty, the result
                            // is "Open". If B5 holds an empty string, the result stays "Menu".
                            IdColStr = customFile.GetProperty("IdCol", PropSelectionType.pstmSelected).ToString();
                            if (IdColStr.Length > 0)
                            {
                                if (doSplit)
                                {
                                    String[] Cols = IdColStr.Split(';'); // split the columns - seperator: ;
                                    for (int j = 0; j <= Cols.GetUpperBound(0); j++)
                                    {
                                        Range range = worksheet.get_Range(Cols[j] + sRow, Cols[j] + sRow);
                                        if (range.Value2 != null)
                                        {
                                            if (transUnit.Length > 0)
                                            {
                                                if (range.Value2.ToString().Length > 0)
                                                    transUnit += "." + range.Value2.ToString();
                                            }
                                            else transUnit = range.Value2.ToString();
                                        }
                                        
                                    }
                                    // A row whose id columns give nothing counts as empty and is
                                    // skipped. The counter is cleared only further down, once the
                                    // row passes the source check.
                                    if (transUnit.Length == 0)
                                    {
                                        EmptyRows++;
                                        if (EmptyRows == 20) 
                                        {
                                            EmptyRows = 0;
                                            break;
                                        }
                                        else continue;
                                    }
                                }
                                else
                                {
                                    Range range = worksheet.get_Range(IdColStr + sRow, IdColStr + sRow);
                                    if (range.Value2 == null)
                                    {
                                        EmptyRows++;
                                        if (EmptyRows == 20)
                                        {
                                            EmptyRows = 0;
                                            break;
                                        }
                                        else continue;
                                    }
                                    transUnit = range.Value2.ToString();
                                    EmptyRows = 0;
                                }
                                // tokenId keeps the id on its own because transUnit is overwritten
                                // with the cell text below. The outer catch logs tokenId as the
                                // last row's id.
                                tokenId = transUnit;
                            }

                            ColStr = customFile.GetProperty("SrcCol", PropSelectionType.pstmSelected).ToString();
                            Range sourceRange = worksheet.get_Range(ColStr + sRow,
                                ColStr + sRow);

                            // Without id columns, an empty source cell decides whether the row
                            // counts as empty. With id columns, a row that has an id goes on even
                            // if its source cell is empty.
                            if (IdColStr.Length == 0 && sourceRange.Value2 == null)
                            {
                                EmptyRows++;
                                if (EmptyRows == 20)
                                {
                                    EmptyRows = 0;
                                    break;
                                }
                                else continue;
                            }

                            EmptyRows = 0;

                            //-------------------
                            // set the group resource. remove it out of the file string
                            if (GroupColStr.Length > 0)
                            {
                                // Group columns are joined with "\": C = "Main" and D empty give
                                // "Main\" followed by the NoGroupDefined text. Emptiness is judged
                                // by the displayed Text, but the raw Value2 is what gets appended.
                                if (doSplit)
                                {
                                    String[] Cols = GroupColStr.Split(';'); // split the columns - seperator: ;
                                    String GroupName = "";
                                    for (int j = 0; j <= Cols.GetUpperBound(0); j++)
                                    {
                                        Range range = worksheet.get_Range(Cols[j] + sRow, Cols[j] + sRow);
                                        if (GroupName.Length > 0) GroupName += "\\";
                                        if (range.Text.ToString().Length > 0)
                                        {
                                            GroupName += range.Value2.ToString();
                                        }
                                        else GroupName += Properties.Resources.NoGroupDefined;
                                        
                                    }

                                    // Looked up by group name, so rows with the same joined group
                                    // name share one resource. rpKeep is set on each of them.
                                    if (GroupName.Length > 0)
                                    {
                                        res = customFile.HandleResource("Excel Sheet", GroupName, 0, 1);
                                        if (res != null)
                                        {
                                            // this group should not be "deleted"
                                            res.SetProperty(enmResourceProperties.rpKeep, 1);
                                            res.SetProperty(enmResourceProperties.rpForceResize, "Excel Parser:sheet");
                                        }
                                    }
                                }
                                else
                                {
                                    Range rangeg = worksheet.get_Range(GroupColStr + sRow, GroupColStr + sRow);
                                    if (rangeg.Text.ToString().Length > 0)
                                    {
                                        res = customFile.HandleResource("Excel Sheet", rangeg.Value2.ToString(), 0, 1);
                                    }
                                    else
                                    {
                                        // don't saw it the only group resource if ID is set as well as group
                                        if (sourceRange.MergeArea.Count == 1)
                                            res = customFile.HandleResource("Excel Sheet", Properties.Resources.NoGroupDefined, 0, 1);
                                    }


                                    if (res != null)
                                    {
                                        res.SetProperty(enmResourceProperties.rpForceResize, "Excel Parser:sheet");
                                    }
                                }
                            }
                            // Text is the cell's displayed, formatted string, not its raw value,
                            // so numbers arrive as Excel shows them.
                            transUnit = (string)sourceRange.Text;
                            // A hint export takes the text from the translation column when that
                            // cell has a value, and falls back to the source text otherwise.
                            if (action == enmParsingTypes.eptHintExport)
                            {
                                ColStr = customFile.GetProperty("TransCol", PropSelectionType.pstmFirst).ToString();
                                Range rangeTrans = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                if (rangeTrans.Value2 != null)
                                    transUnit = (string)rangeTrans.Text;
                            }

                            // The verbatim string looks for a literal backslash followed by n. It
                            // is checked before any mapping, and the export step uses the result
                            // to decide whether to undo the mapping on the translated text.
                            Boolean hasLineBreaks = transUnit.Contains(@"\n");

                            // createing a token to pass to project
                            CPAIToken rt = res.GetToken(0, true);

                            // With an id column, the token gets the id built from the row. Without
                            // one, the host is told to number the tokens in sequence.
                            if (IdColStr.Length > 0)
                            {
                                rt.SetProperty(enmTokenProperties.tpId, tokenId); // to override the "TokenSequence"
                            }
                            else
                                rt.SetProperty(enmTokenProperties.tpUseSequence, 1);

                            // With DontConvertEscape set, the text reaches the token unchanged.
                            // The export step then also skips converting line breaks back.
                            if (!DontConvertEscape)
                                transUnit = Tools.MapLineBreaks(transUnit);
                            rt.SetProperty(enmTokenProperties.tpText, transUnit);

                            // Comment, size limits, font alias and the extra property columns are
                            // read only on import. Each one is set only when its column is
                            // configured and the cell has a value.
                            if (action == enmParsingTypes.eptImport)
                            {
                                int len = 0;
                                ColStr = customFile.GetProperty("CommentCol", PropSelectionType.pstmSelected).ToString();
                                if (ColStr.Length > 0)
                                {
                                    Range range = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                    if (range.Value2 != null)
                                    {
                                        rt.SetProperty(enmTokenProperties.tpComment, range.Value2.ToString());
                                    }
                                }
                                ColStr = customFile.GetProperty("MaxLenCol", PropSelectionType.pstmSelected).ToString();
                                if (ColStr.Length > 0)
                                {
                                    Range range = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                    if (range.Value2 != null)
                                    {
                                        // The cell text and the cell address, for example "H7",
                                        // are passed to Tools.ConvertToInt.
                                        len = Tools.ConvertToInt((string)range.Text, ColStr + sRow);
                                        rt.SetProperty(enmTokenProperties.tpTextLength, len);
                                    }
                                }
                                // Only MaxLineCol is checked for null before ToString. For the
                                // other column properties a null value throws and ends the parse
                                // through the outer catch.
                                if (customFile.GetProperty("MaxLineCol", PropSelectionType.pstmSelected) == null)
                                    ColStr = "";
                                else
                                    ColStr = customFile.GetProperty("MaxLineCol", PropSelectionType.pstmSelected).ToString();
                                if (ColStr.Length > 0)
                                {
                                    Range range = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                    if (range.Value2 != null)
                                    {
                                        len = Tools.ConvertToInt((string)range.Text, ColStr + sRow);
                                        rt.SetProperty(enmTokenProperties.tpLines, len);
                                    }
                                }
                                ColStr = customFile.GetProperty("MaxWidthCol", PropSelectionType.pstmSelected).ToString();
                                if (ColStr.Length > 0)
                                {
                                    Range range = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                    if (range.Value2 != null)
                                    {
                                        len = Tools.ConvertToInt((string)range.Text, ColStr + sRow);
                                        rt.SetProperty(20100, len); // maximum width
                                    }
                                }
                                ColStr = customFile.GetProperty("MaxHeightCol", PropSelectionType.pstmSelected).ToString();
                                if (ColStr.Length > 0)
                                {
                                    Range range = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                    if (range.Value2 != null)
                                    {
                                        len = Tools.ConvertToInt((string)range.Text, ColStr + sRow);
                                        rt.SetProperty(20101, len); // maximum height
                                    }
                                }
                                String globalFontAlias = "";
                                ColStr = customFile.GetProperty("FontAliasCol", PropSelectionType.pstmSelected).ToString();
                                if (ColStr.Length > 0)
                                {
                                    Range range = worksheet.get_Range(ColStr + sRow, ColStr + sRow);
                                    if (range.Value2 != null)
                                    {
                                        globalFontAlias = range.Value2.ToString();
                                        rt.SetProperty(20102, globalFontAlias); // font alias
                                    }
                                }

                                // The entries have the form "column:property", separated by ";".
                                // "E:Author;F:Status" sets the token properties Author and Status
                                // from cells E and F. An entry without exactly one ":" is ignored,
                                // as is one whose column converts to 0 or less.
                                string importCols = customFile.GetProperty("PropCol", PropSelectionType.pstmSelected).ToString();
                                if (importCols.Length > 0)
                                {
                                    string[] segments = importCols.Split(';');
                                    for (int j = 0; j <= segments.GetUpperBound(0); j++)
                                    {
                                        var separator = segments[j].Split(':');
                                        // organize the different exceptions
                                        if (separator.GetUpperBound(0) == 1)
                                        {
                                            string colStr = separator[0].ToString();
                                            if (colStr.Length > 0 && Tools.ConvertExcelColumnToInt(colStr) > 0)
                                            {
                                                Range range = worksheet.get_Range(colStr + sRow, colStr + sRow);
                                                if (range.Value2 != null)
                                                {
                                                    rt.SetProperty(separator[1], range.Value2.ToString());
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            // The segmentation flag is set on every token; the bool is converted
                            // to 1 or 0.
                            rt.SetProperty(enmTokenProperties.tpSegmentation, Convert.ToInt32(DoSegment));
                            // at the token handling also "Handle Token" will be called
                            res.HandleToken();

                            // here we asses if we are exporting the properties and values
                            if (action == enmParsingTypes.eptExport)
                            {
                                // The text read back here is the token text after HandleToken. The
                                // source or hint text set above is compared with it below for
                                // DoWriteEmpty.
                                ColStr = customFile.GetProperty("TransCol", PropSelectionType.pstmFirst).ToString();
                                string tokenText = (string)rt.GetProperty(enmTokenProperties.tpText, PropSelectionType.pstmFirst);
                                String trg = tokenText;
                                // A leading apostrophe makes Excel store a text that starts with
                                // "=" as plain text instead of a formula.
                                if (trg.StartsWith("="))
                                    trg = "'" + trg;
                                // this will replace all linebreak symbols with \n
                                // when writing out if we need want so
                                if (!DontConvertEscape)
                                {
                                    if (hasLineBreaks) // revert it from converting
                                        trg = Tools.UnmapLineBreaks(trg, 0);
                                }
                                

                                // Records the row and the text being written, so the outer catch
                                // can log which row was being exported.
                                exceptionSeg = row.ToString() + ": " + trg;

                                // handle writing empty
                                if (DoWriteEmpty && tokenText.Equals(transUnit))
                                {
                                    trg = "";
                                }
                                
                                // Cells takes a row and a column number, so the column letters of
                                // TransCol are converted first.
                                worksheet.Cells[row, Tools.ConvertExcelColumnToInt(ColStr)] = trg;
                                // Uses the list read before the loop with pstmFirst, in the same
                                // "column:property" form as on import.
                                string inputCols = propertyColumnStr;
                                if (inputCols.Length > 0)
                                {
                                    string[] segments = inputCols.Split(';');
                                    
                                    for (int j = 0; j <= segments.GetUpperBound(0); j++)
                                    {
                                        var separator = segments[j].Split(':');
                                        // organize the different exceptions
                                        if (separator.GetUpperBound(0) == 1)
                                        {
                                            string colStr = separator[0].ToString();
                                            int colInt = Tools.ConvertExcelColumnToInt(colStr);
                                            if (colStr.Length > 0 && colInt > 0)
                                            {
                                                // The property name after ":" is tried first as a
                                                // named token property. If that gives null, it is
                                                // parsed as a numeric property id. A name that is
                                                // not a number then writes nothing for this row.
                                                if (rt.GetProperty(separator[1], PropSelectionType.pstmFirst) != null)
                                                {
                                                    String tprop = rt.GetProperty(separator[1], PropSelectionType.pstmFirst).ToString();
                                                    worksheet.Cells[row, Tools.ConvertExcelColumnToInt(colStr)] = tprop;
                                                }
                                                else
                                                {
                                                    int id;
                                                    if (int.TryParse(separator[1], out id) && rt.GetProperty(id) != null)
                                                    {
                                                        String tprop = rt.GetProperty(id).ToString();
                                                        worksheet.Cells[row, Tools.ConvertExcelColumnToInt(colStr)] = tprop;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }

                        // Only an export saves the workbook. Close is called with SaveChanges
                        // false afterwards, so an import or hint export leaves the file as it was.
                        customFile.Log(ATLogType.atlMessage, "Saving Excel...");
                        // if export then save to file
                        if (action == enmParsingTypes.eptExport)
                            workbook.Save();
                        workbook.Close(false, "", false);
                        excel.Quit();
                        // Restores the culture saved before Excel was asked for its language.
                        System.Threading.Thread.CurrentThread.CurrentCulture = prevCulture;
                    }
                    catch (Exception e)
                    {
                        // Logs the last token id and the last exported row text before the
                        // exception message. Both stay empty if the failure came earlier.
                        ApplicationTools.WriteLog(tokenId, ATLogType.atlError);
                        ApplicationTools.WriteLog(exceptionSeg, ATLogType.atlError);
                        ApplicationTools.WriteLog(e.Message, ATLogType.atlError);

                        // is it underlocked? underlock it
                        if (workbook != null) workbook.Close(false, "", false);

                        if (excel != null)
                            excel.Quit();
                        // prevCulture is null only when the failure came before the culture was
                        // switched, so this restores it only when it was changed.
                        if (prevCulture != null)
                            System.Threading.Thread.CurrentThread.CurrentCulture = prevCulture;
                        return -1;
                    }
                    // A finished import or export falls through to return 0.
                    break;

            }
            return 0;
        }
        /// <summary>
        /// Returns the available target path rule - only one can be returned atm
        /// </summary>
        /// <param name="index">Index of rule (from zero)</param>
        /// <param name="name">Name of rule (could be the resource type, displayed in GUI)</param>
        /// <param name="desc">Description of rule (longer text)</param>
        /// <param name="path">Path of rule (each part of path must be separated by "||")</param>
        /// <returns></returns>
        public override int GetTargetPathRule(int index, ref string name, ref string desc, ref string path)
        {
            // Index 0 is the only valid rule; any other index returns -1, which tells the caller
            // that the rule list has ended.
            switch (index)
            {
                case 0:
                // for excel we allow only the source directory
                path = @"<SrcDir>||\<SrcName>";
                name = Properties.Resources.TargetPathRuleName;
                desc = Properties.Resources.TargetPathRuleDesc;
                break;
                default: return -1;
            }
            return (int)PAIErrorCodes.ecNoError;
        }

        /// <summary>
        /// Create a 'target path' with help of the given arguments. Target path is a combination
        /// of the project directory, the path of the source file and additional parameters
        /// </summary>
        /// <param name="par">parameter for the rule</param>
        /// <param name="projectpath">Projectpath</param>
        /// <param name="srcpath">Source file path</param>
        /// <param name="langid">Language ID</param>
        /// <param name="result">Calculated target path for language ID langid under the currently active project </param>
        /// <returns>No error if OK, otherwise error code</returns>
        public override int QueryTargetPath(string par, string projectpath, string srcpath, int langid, ref string result)
        {
            // Returns -1 for every input and never sets result.
            return -1;
        }

        #endregion methods from Parser
        #region methods of class

        #endregion methods of class
        #endregion methods implementation
    }
}
