/*
 * Tests an Excel sheet parser add-in end to end. Each test writes a workbook with NPOI from the
 * Rows table, sets the file's source and target options by driving the add-in's options dialog
 * through HostRun, then runs parse or generate commands and checks the printed output, the logged
 * messages and the cells of the written workbooks. The dialog is driven by two WinForms timers
 * that poll the open forms while HostRun.RunIn blocks: one fills the options dialog once, and the
 * other closes and records every other visible window. Options saved by one run are read by later
 * runs that share the same data folder, so SetOptions has to run before parse or generate. Some
 * tests instead call the Parser component directly on a Host started in the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DnExcelParser;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using PassHost;
using Xunit;

namespace Backend.Tests
{
    /// <summary>003: the Excel sheet parser on the Excel interop stand-in, run from the host
    /// stand-in; its options dialogs are filled in under Xvfb.</summary>
    public class ExcelParserTests
    {
        /// <summary>
        /// Matched against each loaded add-in's Init.Ident to pick this parser out of host.AddIns,
        /// and to check that it is missing when the host version is refused.
        /// </summary>
        private const string Ident = "Excel Parser";

        /// <summary>Row 1 holds headers; the columns are ID, group, text, comment, maximum length,
        /// translation and a note.</summary>
        private static readonly string[][] Rows =
        {
            new[] { "ID", "Group", "Text", "Comment", "Max", "Trans", "Note" },
            new[] { "Open", "Menu", "Open file", "A menu item", "20", null, null },
            new[] { "Close", "Menu", @"Close\nfile", null, "x", null, "n1" },
            new[] { "Hello", "Dialog", "Hello", "greets", null, "Hallo", null },
        };

        /// <summary>The source options the tests set: ID, group, text, comment, limit (given by its
        /// number) and note columns.</summary>
        private static readonly Dictionary<string, string> SourceFields = new Dictionary<string, string>
        {
            { "SheetName", "Texts" }, { "StartAtRow", "2" }, { "IdCol", "A" }, { "GroupCol", "B" }, { "SrcCol", "C" },
            { "CommentCol", "D" }, { "MaxLenCol", "5" }, { "PropCol", "G:Note" },
        };

        /// <summary>
        /// Writes Rows into a sheet named "Texts" and returns the workbook's full path. A name
        /// ending in ".xls" gives the legacy HSSF format, and any other name gives XSSF (.xlsx).
        /// Array index r becomes zero-based sheet row r, so Rows[1] lands in spreadsheet row 2,
        /// which is why the tests use StartAtRow 2.
        /// </summary>
        private static string MakeSheet(string folder, string name)
        {
            IWorkbook book = name.EndsWith(".xls") ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Texts");
            for (int r = 0; r < Rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < Rows[r].Length; c++)
                {
                    double number;
                    // A null entry creates no cell at all, so that position reads back as a
                    // missing cell, for example F2 in the source file.
                    if (Rows[r][c] == null)
                        continue;
                    // Entries that parse as invariant-culture numbers, such as "20", become
                    // numeric cells. Everything else, including "x" and the literal backslash-n in
                    // "Close\nfile", is stored as a string, which is what makes E3 the non-number
                    // cell the parser logs.
                    if (double.TryParse(Rows[r][c], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        row.CreateCell(c).SetCellValue(number);
                    else
                        row.CreateCell(c).SetCellValue(Rows[r][c]);
                }
            }
            string path = Path.Combine(folder, name);
            // The stream is disposed right after Write, so the file is complete on disk before any
            // host run opens it.
            using (FileStream stream = File.Create(path))
                book.Write(stream);
            return path;
        }

        /// <summary>
        /// Reopens the file from disk and lets WorkbookFactory tell xls from xlsx. It reads an
        /// A1-style address on sheet "Texts"; for example, "F2" becomes zero-based row 1, column 5.
        /// The result is null when the row does not exist, and GetCell also returns null for an
        /// absent cell in an existing row.
        /// </summary>
        private static ICell Cell(string path, string address)
        {
            IWorkbook book;
            using (FileStream stream = File.OpenRead(path))
                book = WorkbookFactory.Create(stream);
            CellReference reference = new CellReference(address);
            IRow row = book.GetSheet("Texts").GetRow(reference.Row);
            return row == null ? null : row.GetCell(reference.Col);
        }

        /// <summary>Runs the host command args while the options dialog it opens is handed to fill
        /// (which sets its fields and presses its buttons); each message box that opens meanwhile
        /// is closed, and its caption kept in captions.</summary>
        private static HostRun RunWithDialog(string dataFolder, Action<Form> fill, List<string> captions, params string[] args)
        {
            // Makes fill run only once, even though the dialog stays visible on later ticks, for
            // example when validation keeps it open after OK.
            bool filled = false;
            // Timer resolves to System.Windows.Forms.Timer. Its Tick fires on this thread's
            // message loop, such as the loop a modal dialog runs, so the handlers can touch forms
            // directly.
            Timer dialogs = new Timer();
            Timer messages = new Timer();
            dialogs.Interval = messages.Interval = 100;
            dialogs.Tick += delegate
            {
                Form dialog = HostRun.OpenForms().FirstOrDefault(f => f is ListOptionsDialog && f.Visible);
                if (dialog == null || filled)
                    return;
                // Set before fill runs because fill can open a modal message box whose nested
                // message loop ticks this timer again; without it, fill would be re-entered.
                filled = true;
                fill(dialog);
            };
            messages.Tick += delegate
            {
                // Any visible form that is not the options dialog counts as a message box: its
                // caption is recorded and then the box is closed. This lets a box raised by an OK
                // press inside fill close so that fill can continue.
                foreach (Form box in HostRun.OpenForms().Where(f => !(f is ListOptionsDialog) && f.Visible))
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            dialogs.Start();
            messages.Start();
            try
            {
                return HostRun.RunIn(dataFolder, args);
            }
            finally
            {
                // Stopping the timers in finally keeps them from ticking into a later run, even
                // when RunIn throws.
                dialogs.Stop();
                messages.Stop();
            }
        }

        /// <summary>
        /// Each key is a control name, looked up anywhere in the dialog's control tree, and the
        /// first match is used; an unknown name makes the [0] index throw. Check boxes count as
        /// checked only for "1", NumericUpDown values must parse as int, and any other control gets
        /// the value as its text.
        /// </summary>
        private static void SetFields(Form dialog, Dictionary<string, string> fields)
        {
            foreach (KeyValuePair<string, string> field in fields)
            {
                Control control = dialog.Controls.Find(field.Key, true)[0];
                if (control is CheckBox)
                    ((CheckBox)control).Checked = field.Value == "1";
                else if (control is NumericUpDown)
                    ((NumericUpDown)control).Value = int.Parse(field.Value);
                else
                    control.Text = field.Value;
            }
        }

        /// <summary>
        /// PerformClick runs the button's click handling as a user click would, so OK goes through
        /// the dialog's own checks and saving.
        /// </summary>
        private static void Press(Form dialog, string button)
        {
            ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>Sets the file's source (or target) options through the options dialog.</summary>
        private static HostRun SetOptions(string dataFolder, string file, bool target, Dictionary<string, string> fields)
        {
            List<string> args = new List<string> { "options", file };
            if (target)
                args.Add("target");
            // Captions go into a throwaway list, so any message boxes raised here are closed
            // without being checked.
            HostRun run = RunWithDialog(dataFolder, dialog => { SetFields(dialog, fields); Press(dialog, "OK"); }, new List<string>(), args.ToArray());
            // A failed options run stops the test at setup rather than at a later, less clear
            // assertion.
            Assert.Equal(0, run.ExitCode);
            return run;
        }

        /// <summary>
        /// Works on a copy, so the shared SourceFields stays unchanged; the indexer adds the name
        /// or replaces its value.
        /// </summary>
        private static Dictionary<string, string> With(Dictionary<string, string> fields, string name, string value)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(fields);
            result[name] = value;
            return result;
        }

        private static CPAIToken Token(HostRun run, string key)
        {
            // Flattens the tokens of every resource in the project's first file and returns the
            // first one with the key; First throws when no token has it.
            return run.Host.Project.Files[0].Resources.SelectMany(r => r.Tokens).First(t => t.Key == key);
        }

        [Fact]
        public void ParseReadsTheConfiguredColumnsOfAnXlsxSheetIntoGroupedTokens()
        {
            string data = HostRun.NewFolder();
            string file = MakeSheet(HostRun.NewFolder(), "texts.xlsx");
            SetOptions(data, file, false, SourceFields);

            // This is a separate run sharing only the data folder, so it sees the column options
            // that SetOptions stored.
            HostRun run = HostRun.RunIn(data, "parse", file);

            Assert.Equal(0, run.ExitCode);
            // Dropping carriage returns lets the expectations use plain "\n" whatever newline the
            // output uses.
            string output = run.Output.Replace("\r", "");
            // The group column splits tokens into the resources "Menu" and "Dialog". The numeric
            // cell 20 becomes MaxLength 20, the "x" cell gives MaxLength 0, and PropCol "G:Note"
            // turns column G into the Note property.
            Assert.Contains("resource Excel Sheet \"Menu\"\n  Keep = 1\n  Icon = Excel Parser:sheet\n" +
                "  Open\tOpen file\n    comment: A menu item\n    MaxLength: 20\n    Segmentation: 0\n", output);
            Assert.Contains("  Close\tClose\\nfile\n    Note = n1\n    MaxLength: 0\n    Segmentation: 0\n", output);
            Assert.Contains("resource Excel Sheet \"Dialog\"\n  Keep = 1\n  Icon = Excel Parser:sheet\n  Hello\tHello\n    comment: greets\n", output);
            // The escape in the cell became a real line break; the limit cell without a number is logged.
            Assert.Equal("Close\nfile", Token(run, "Close").GetProperty(enmTokenProperties.Text));
            // E3 is column E (MaxLenCol "5") in sheet row 3, which holds the "x" from Rows[2].
            Assert.Contains("Error: The cell E3 does not contain a number (is x)!", run.Host.AppTools.Messages);
        }

        [Fact]
        public void ParseOfAnXlsSheetWithoutIdAndGroupColumnsKeysTokensByTheirRow()
        {
            string data = HostRun.NewFolder();
            string file = MakeSheet(HostRun.NewFolder(), "texts.xls");
            // Without IdCol and GroupCol, the tokens go into one resource named after the sheet
            // and are keyed "Texts#n", where n counts data rows from 1 at StartAtRow.
            SetOptions(data, file, false, new Dictionary<string, string>
            {
                { "SheetName", "Texts" }, { "StartAtRow", "2" }, { "SrcCol", "C" }, { "DontConvertEscape", "1" }, { "DoSegment", "1" },
            });

            HostRun run = HostRun.RunIn(data, "parse", file);

            Assert.Equal(0, run.ExitCode);
            // With DontConvertEscape set, the cell's backslash stays in the text; the output
            // prints it doubled, just as it prints a real line break as backslash-n.
            Assert.Contains("resource Excel Sheet \"Texts\"\n  Icon = Excel Parser:sheet\n" +
                "  Texts#1\tOpen file\n    UseSequence: 1\n    Segmentation: 1\n  Texts#2\tClose\\\\nfile\n", run.Output.Replace("\r", ""));
            // Rows 2 to 4 give three tokens, all in the single resource.
            Assert.Equal(3, run.Host.Project.Files[0].Resources.Single().Tokens.Count);
        }

        [Fact]
        public void GenerateWritesTheTranslationsIntoTheTargetColumnOfACopy()
        {
            string data = HostRun.NewFolder();
            string folder = HostRun.NewFolder();
            string file = MakeSheet(folder, "texts.xlsx");
            // DoWriteEmpty goes into the source options, while TransCol goes into the target
            // options set on the next line.
            SetOptions(data, file, false, With(SourceFields, "DoWriteEmpty", "1"));
            SetOptions(data, file, true, new Dictionary<string, string> { { "TransCol", "F" } });
            string tsv = Path.Combine(folder, "de.tsv");
            // Each tsv line maps a token key to its translation; Hello has no line.
            File.WriteAllText(tsv, "Open\t=Datei öffnen\nClose\tDatei\\nschließen\n");
            string output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);

            // Generate writes a copy of the workbook into the output folder and leaves the source
            // file unchanged.
            HostRun run = HostRun.RunIn(data, "generate", file, output, "--translations", tsv);

            Assert.Equal(0, run.ExitCode);
            string target = Path.Combine(output, "texts.xlsx");
            // Two of three: Open and Close are translated, and Hello is not.
            Assert.Contains("wrote " + target + " (2 of 3 tokens translated)", run.Output);
            // A leading "=" stays text; the line break goes back to the escape the source used.
            Assert.Equal(CellType.String, Cell(target, "F2").CellType);
            Assert.Equal("=Datei öffnen", Cell(target, "F2").StringCellValue);
            Assert.Equal(@"Datei\nschließen", Cell(target, "F3").StringCellValue);
            // The note cell in G3 is carried into the copy unchanged.
            Assert.Equal("n1", Cell(target, "G3").StringCellValue);
            // Untranslated, the text equals the source, which DoWriteEmpty leaves out, with line breaks too.
            Assert.Equal(CellType.Blank, Cell(target, "F4").CellType);
            Assert.Null(Cell(file, "F2"));
            // In this second pass only Open is translated, so Close keeps its source text, line
            // break included. A fresh output folder means no earlier copy is met.
            File.WriteAllText(tsv, "Open\tÖffnen\n");
            output = HostRun.NewFolder();
            Assert.Equal(0, HostRun.RunIn(data, "generate", file, output, "--translations", tsv).ExitCode);
            Assert.Equal(CellType.Blank, Cell(Path.Combine(output, "texts.xlsx"), "F3").CellType);
        }

        [Fact]
        public void ASecondGenerateWritesIntoTheCopyAndLeavesTheSourceAsItIs()
        {
            string data = HostRun.NewFolder();
            string folder = HostRun.NewFolder();
            string file = MakeSheet(folder, "texts.xlsx");
            SetOptions(data, file, false, SourceFields);
            SetOptions(data, file, true, new Dictionary<string, string> { { "TransCol", "F" } });
            string tsv = Path.Combine(folder, "de.tsv");
            // Both generate runs below share this output folder, so the second one meets the
            // texts.xlsx the first one wrote.
            string output = HostRun.NewFolder();
            foreach (string translation in new[] { "Öffnen", "Datei öffnen" })
            {
                File.WriteAllText(tsv, "Open\t" + translation + "\n");
                Assert.Equal(0, HostRun.RunIn(data, "generate", file, output, "--translations", tsv).ExitCode);
            }

            // F2 holds the second run's translation, and the source's F2 is still absent.
            Assert.Equal("Datei öffnen", Cell(Path.Combine(output, "texts.xlsx"), "F2").StringCellValue);
            Assert.Null(Cell(file, "F2"));
        }

        [Fact]
        public void OptionsDialogsKeepTheirSettingsAndCancelKeepsThemUnchanged()
        {
            string data = HostRun.NewFolder();
            string file = MakeSheet(HostRun.NewFolder(), "texts.xlsx");
            HostRun source = SetOptions(data, file, false, SourceFields);
            // TransCol is entered as column number 6 and saved as letter F, just as MaxLenCol "5"
            // is saved as E.
            HostRun target = SetOptions(data, file, true, new Dictionary<string, string> { { "TransCol", "6" } });

            Assert.Contains("MaxLenCol = E", source.Output);
            Assert.Contains("StartAtRow = 2", source.Output);
            Assert.Equal("TransCol = F", target.Output.Trim());

            // Collects each source field's text as the reopened dialog shows it, before the dialog
            // is cancelled.
            Dictionary<string, string> shown = new Dictionary<string, string>();
            HostRun reopened = RunWithDialog(data, dialog =>
            {
                foreach (string name in SourceFields.Keys)
                    shown[name] = dialog.Controls.Find(name, true)[0].Text;
                // SrcCol is changed only to show that Cancel throws the change away.
                SetFields(dialog, new Dictionary<string, string> { { "SrcCol", "H" } });
                Press(dialog, "Cancel");
            }, new List<string>(), "options", file);

            Assert.Equal(0, reopened.ExitCode);
            // Every value comes back as entered, except MaxLenCol, which now shows the letter form
            // E.
            Assert.Equal(With(SourceFields, "MaxLenCol", "E"), shown);
            Assert.Contains("SrcCol = C", reopened.Output);
        }

        [Fact]
        public void SourceDialogRefusesAMissingSheetAZeroStartRowAndABadColumn()
        {
            string data = HostRun.NewFolder();
            string file = MakeSheet(HostRun.NewFolder(), "texts.xlsx");
            List<string> captions = new List<string>();
            // Starts true and is overwritten from dialog.Visible after the third refused OK.
            bool stillOpen = true;

            HostRun run = RunWithDialog(data, dialog =>
            {
                // Each OK press carries exactly one bad field. The refusal logs its error and
                // raises a box that the messages timer closes, and the dialog stays open for the
                // next attempt.
                SetFields(dialog, With(SourceFields, "SheetName", ""));
                Press(dialog, "OK");
                SetFields(dialog, With(SourceFields, "StartAtRow", "0"));
                Press(dialog, "OK");
                SetFields(dialog, With(SourceFields, "PropCol", "G:Note;A1:Other"));
                Press(dialog, "OK");
                stillOpen = dialog.Visible;
                Press(dialog, "Cancel");
            }, captions, "options", file);

            Assert.Equal(0, run.ExitCode);
            Assert.True(stillOpen);
            // Distinct is used because the same caption is recorded once for each refused OK.
            Assert.Equal(new[] { "An error occurred - see log for details" }, captions.Distinct());
            Assert.Equal(new[]
            {
                "Error: No sheet defined. Please define a sheet name within the project properties first",
                "Error: The start row is set to 0, which is invalid. Please check the properties.",
                "Error: No valid column in Excel: input in column \"A1:Other\" is invalid. Please use number for direct column input (A=1, B=2, C=3, etc) of letters.",
            }, run.Host.AppTools.Messages);
            // Every OK was refused and Cancel closed the dialog, so no settings were printed.
            Assert.Equal("", run.Output.Trim());
        }

        [Fact]
        public void AnUnknownSheetOrAMissingTranslationColumnFailsTheJobWithItsError()
        {
            string data = HostRun.NewFolder();
            string folder = HostRun.NewFolder();
            string file = MakeSheet(folder, "texts.xlsx");
            SetOptions(data, file, false, SourceFields);
            string tsv = Path.Combine(folder, "de.tsv");
            File.WriteAllText(tsv, "Open\tÖffnen\n");

            // Runs before any target options exist, so TransCol is unset; the sheet name is only
            // switched to "Other" afterwards, for the parse run.
            HostRun generate = HostRun.RunIn(data, "generate", file, folder, "--translations", tsv);
            SetOptions(data, file, false, With(SourceFields, "SheetName", "Other"));
            HostRun parse = HostRun.RunIn(data, "parse", file);

            Assert.Equal(1, generate.ExitCode);
            Assert.Contains("Error: No translation column defined. Need one for export!", generate.Host.AppTools.Messages);
            Assert.Equal(1, parse.ExitCode);
            Assert.Contains("Error: The sheet is not found in the Excel file, please verify your properties and files!", parse.Host.AppTools.Messages);
        }

        [Fact]
        public void HintExportTakesTheTranslationCellWhereItHoldsText()
        {
            string file = MakeSheet(HostRun.NewFolder(), "texts.xlsx");
            Host host = HostRun.Start();
            Parser parser = AddInManager.RequestAddInComponent<Parser>(host.AddIns.Find(a => a.Init.Ident == Ident).Index);
            Dictionary<string, object> source = host.CurrentProject().GetFileOptions(file, false);
            foreach (KeyValuePair<string, string> field in SourceFields)
                source[field.Key] = field.Key == "StartAtRow" ? (object)2 : field.Value;
            // These column options are set to empty strings so that only the columns in
            // SourceFields are given.
            foreach (string name in new[] { "MaxLineCol", "MaxWidthCol", "MaxHeightCol", "FontAliasCol" })
                source[name] = "";
            host.CurrentProject().GetFileOptions(file, true)["TransCol"] = "F";
            CPAICustomFile customFile = new CPAICustomFile(host.CurrentProject(), file, enmParsingTypes.eptHintExport);

            // Hint export takes the text from column F where that cell has text, so Hello gets
            // "Hallo" from F4. Open and Close keep their source text, with Close's escape turned
            // into a real line break.
            long result = parser.ParseFile(file, enmParsingTypes.eptHintExport, customFile);

            Assert.Equal(0L, result);
            Dictionary<string, object> texts = customFile.Resources.SelectMany(r => r.Tokens)
                .ToDictionary(t => t.Key, t => t.GetProperty(enmTokenProperties.Text));
            Assert.Equal(new Dictionary<string, object> { { "Open", "Open file" }, { "Close", "Close\nfile" }, { "Hello", "Hallo" } }, texts);
            host.Stop();
        }

        [Fact]
        public void PingTakesExcelFilesOnlyAndCreateRegistersOneSheetResource()
        {
            string folder = HostRun.NewFolder();
            Host host = HostRun.Start();
            int index = host.AddIns.Find(a => a.Init.Ident == Ident).Index;
            Parser parser = AddInManager.RequestAddInComponent<Parser>(index);
            string text = Path.Combine(folder, "texts.csv");
            string sheet = Path.Combine(folder, "new.xlsx");
            CPAICustomFile create = new CPAICustomFile(host.CurrentProject(), sheet, enmParsingTypes.eptCreate);

            // The extension check ignores case, so "a.XLS" is taken as well; the .csv file returns
            // -1.
            Assert.Equal((long)Host.ParserTakesFile, parser.ParseFile("a.XLS", enmParsingTypes.eptPing, null));
            Assert.Equal((long)Host.ParserTakesFile, parser.ParseFile("a.xlsx", enmParsingTypes.eptPing, null));
            Assert.Equal(-1L, parser.ParseFile(text, enmParsingTypes.eptPing, null));
            // Create registers a single resource of type Excel named Sheet and leaves
            // TargetPathRule at 0.
            Assert.Equal(0L, parser.ParseFile(sheet, enmParsingTypes.eptCreate, create));
            Assert.Equal("Excel/Sheet", string.Join(";", create.Resources.Select(r => r.Type + "/" + r.Name)));
            Assert.Equal(0, create.TargetPathRule);
            // The resources' icon key names this add-in's "sheet" icon.
            AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(index);
            // A known icon key gives a non-zero handle, and an unknown key gives IntPtr.Zero.
            Assert.NotEqual(IntPtr.Zero, addIn.GetIconHandle("sheet", true));
            Assert.Equal(IntPtr.Zero, addIn.GetIconHandle("other", true));
            host.Stop();
        }

        [Fact]
        public void AHostOfVersionZeroIsRefused()
        {
            // The host is built directly so that its version property can be set to 0 before Start
            // loads the add-ins; output goes to a StringWriter that is never read.
            Host host = new Host(HostRun.AddInFolder, HostRun.NewFolder(), new StringWriter());
            host.AppTools.Properties[ATProperties.atpVersion] = 0;
            host.Start();

            // At version 0 the add-in is not among the loaded add-ins.
            Assert.DoesNotContain(host.AddIns, a => a.Init.Ident == Ident);
            host.Stop();
        }
    }
}
