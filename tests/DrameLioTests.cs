/*
 * Drives the translation-memory add-in end to end through the host. Each test writes a memory file
 * into a fresh data folder and runs the host's setup command while a Ui script on its own thread
 * clicks through the dialogs. It then runs translate, store, concordance or connections commands
 * and checks their output, the saved configuration or the memory file. Dialogs are found by type
 * name among the host's open forms. Controls, private fields and handlers are reached by name
 * through Find and reflection. Each Ui is created before the setup run so it is already waiting
 * when the first dialog shows, and Done is called after the run so the script's failures reach the
 * test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Backend.Tests.HostRun;

namespace Backend.Tests
{
    /// <summary>006: the translation-memory connector, its setup dialogs and the engine stand-in,
    /// through the host stand-in.</summary>
    public class DrameLioTests
    {
        /// <summary>
        /// A connection id is the memory path, a '?' and this display text of the pair.
        /// </summary>
        private const string Pair = "English (United States)->German (Germany)";

        /// <summary>
        /// Every generated unit holds this sentence, and the scores the tests expect (100, 90, 83)
        /// are matches against it.
        /// </summary>
        private const string Source = "Click the blue button to start";
        private const string Target = "Klicken Sie auf die blaue Taste, um zu beginnen";

        /// <summary>A memory file holding Source -> Target for each direction ("en-US>de-DE"),
        /// with a picklist field; password opens it for read-write access, password + "-read"
        /// for reading only.</summary>
        private static string NewMemory(string folder, string name, string password = null, params string[] directions)
        {
            string path = Path.Combine(folder, name + ".gtm");
            // Without a password no Passwords element is written, so the memory opens without a
            // prompt.
            string passwords = password == null ? ""
                : "<Passwords readWrite=\"" + Hash(password) + "\" readOnly=\"" + Hash(password + "-read") + "\"/>";
            string units = "";
            // With no directions given there is one en-US>de-DE direction. Each direction gets one
            // unit, so a two-direction memory starts with 2 units.
            foreach (string direction in directions.Length == 0 ? new[] { "en-US>de-DE" } : directions)
            {
                // A direction must be "source>target". Text without '>' throws at languages[1].
                string[] languages = direction.Split('>');
                units += "<LanguageDirection source=\"" + languages[0] + "\" target=\"" + languages[1] + "\">" +
                    "<TU><Source><t>" + Source + "</t></Source><Target><t>" + Target + "</t></Target></TU></LanguageDirection>";
            }
            // The values are concatenated without escaping, so names and texts must not hold XML
            // special characters. Each call writes a new Guid as the memory id.
            File.WriteAllText(path, "<TranslationMemory id=\"" + Guid.NewGuid() + "\" name=\"" + name + "\" createdBy=\"tester\">" +
                passwords + "<Fields><Field name=\"Client\" type=\"SinglePicklist\"><Item>ACME</Item></Field></Fields>" +
                units + "</TranslationMemory>");
            return path;
        }

        private static int Units(string memory)
        {
            // TU elements are counted anywhere in the file, across all directions.
            return System.Xml.Linq.XDocument.Load(memory).Descendants("TU").Count();
        }

        private static string Hash(string password)
        {
            // The hash is written as lower-case hex of SHA-256 over the UTF-8 bytes, two
            // characters per byte, which is the form NewMemory puts into the Passwords element.
            using (SHA256 sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(password)).Select(b => b.ToString("x2")));
        }

        private static string Config(string data)
        {
            // This is the settings file the setup writes under the add-in's folder in the data
            // folder. Several tests read or rewrite it directly.
            return File.ReadAllText(Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg"));
        }

        /// <summary>A host run of a translation command, asked of this add-in alone.</summary>
        private static HostRun Run(string data, params string[] args)
        {
            // The add-in option goes after the command's own arguments.
            return HostRun.RunIn(data, args.Concat(new[] { "--addin", "DrameLio" }).ToArray());
        }

        // ---- driving the dialogs from a thread of their own ----

        /// <summary>Runs script on a thread of its own while the host shows its dialogs; Done
        /// rethrows what went wrong there.</summary>
        private sealed class Ui
        {
            private readonly Thread _thread;
            /// <summary>
            /// Set on the script thread and read in Done only after Join returns, so Done sees the
            /// value the script thread wrote.
            /// </summary>
            private Exception _error;

            public Ui(Action script)
            {
                _thread = new Thread(() =>
                {
                    try
                    {
                        script();
                    }
                    catch (Exception ex)
                    {
                        _error = ex;
                        // A dialog may still open after the script gave up: close what shows for a while.
                        for (int i = 0; i < 60; i++)
                        {
                            HostRun.CloseForms();
                            Thread.Sleep(500);
                        }
                    }
                });
                // A background thread does not keep the test process alive if a script hangs.
                _thread.IsBackground = true;
                _thread.Start();
            }

            public void Done()
            {
                // Join waits up to 30 seconds. A false result fails the test instead of blocking
                // it.
                Assert.True(_thread.Join(30000), "the dialog script did not end");
                if (_error != null)
                    throw new Exception("dialog script: " + _error.Message, _error);
            }
        }

        private static Form WaitFor(string typeName)
        {
            // 300 polls of 100 ms give about 30 seconds. LastOrDefault takes the newest visible
            // form of that type when several are open, such as a message box over another one.
            for (int i = 0; i < 300; i++)
            {
                Form form = HostRun.OpenForms().LastOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form != null)
                    return form;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeName + " was not shown");
        }

        private static void WaitUntil(Control control, Func<bool> condition)
        {
            for (int i = 0; i < 300; i++)
            {
                // Invoke runs the condition on the control's UI thread, where its state has to be
                // read, and the boxed result is cast back to bool.
                if ((bool)control.Invoke(condition))
                    return;
                Thread.Sleep(100);
            }
            throw new TimeoutException("the dialog did not get there");
        }


        private static void On(Control control, Action action)
        {
            // Invoke is synchronous: the caller continues only after the action has run on the UI
            // thread.
            control.Invoke(action);
        }

        /// <summary>Clicks without waiting: the click may open a dialog of its own.</summary>
        private static void Click(Form form, string name)
        {
            Button button = Find<Button>(form, name);
            // Find runs on the script thread. Only the click is queued to the UI thread with
            // BeginInvoke, so a modal dialog it opens cannot block the script.
            form.BeginInvoke(new Action(button.PerformClick));
        }

        private static void ClickItem(Form form, string field)
        {
            ClickItem(form, form, field);
        }

        /// <summary>Clicks the tool strip item kept in field of owner (form or one of its parts).</summary>
        private static void ClickItem(Form form, object owner, string field)
        {
            // field must name a non-public instance field declared on owner's own type. A wrong
            // name makes GetField return null, and the GetValue call then throws.
            ToolStripItem item = (ToolStripItem)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            form.BeginInvoke(new Action(item.PerformClick));
        }

        /// <summary>Answers the file dialog with path.</summary>
        private static void ChooseFile(string path)
        {
            // The open-file dialog is the form of type DialogForm. Its file-name box is the combo
            // box whose top lies within 5 pixels of the label starting with "File name".
            Form dialog = WaitFor("DialogForm");
            On(dialog, () =>
            {
                List<Control> controls = dialog.Controls.Cast<Control>().ToList();
                Label label = controls.OfType<Label>().First(l => l.Text.StartsWith("File name"));
                controls.OfType<ComboBox>().First(c => Math.Abs(c.Top - label.Top) < 5).Text = path;
            });
            // Open is clicked asynchronously because it closes the dialog and hands control back
            // to the setup, which then goes on to load the file.
            Button open = dialog.Controls.OfType<Button>().First(b => b.Text == "Open");
            dialog.BeginInvoke(new Action(open.PerformClick));
        }

        private static int TreeNodes(Form setup)
        {
            // Only top-level nodes are counted, one per language pair.
            return Find<TreeView>(setup, "treeViewLangPair").Nodes.Count;
        }

        /// <summary>Ticks the check box of column (Enable, PreTranslation, Fuzzy, Concordance,
        /// Update) in the first row of the memory list, as a click on it does.</summary>
        private static void Tick(Form setup, string column)
        {
            On(setup, () =>
            {
                // Only the first row is touched, so a test with several memories ticks whichever
                // row the list shows first.
                ListView list = Find<ListView>(setup, "listViewTMList");
                list.Items[0].Selected = true;
                // Sub-items are matched by Name, so column must be a sub-item name of the row. The
                // click point is the centre of that cell.
                System.Drawing.Rectangle cell = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().First(c => c.Name == column).Bounds;
                // The list's own OnMouseClick overload taking (object, MouseEventArgs) is called
                // through reflection, so the tick goes through the same code a real click on the
                // cell runs.
                MethodInfo click = list.GetType().GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new[] { typeof(object), typeof(MouseEventArgs) }, null);
                click.Invoke(list, new object[] { list, new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            });
        }

        /// <summary>The setup with the file-based memory at path added, the columns of tick
        /// ticked, and saved with OK.</summary>
        private static HostRun SetupWithFileMemory(string data, string path, Action<Form> password = null, params string[] tick)
        {
            // The script opens a file memory from the menu, answers the file dialog, answers the
            // password dialog when a callback is given, then waits for the pair to appear before
            // it ticks anything.
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                ClickItem(setup, "ToolStripMenuItemFileTM");
                ChooseFile(path);
                if (password != null)
                    password(WaitFor("TMPasswordForm"));
                // Waiting for one pair keeps Tick from running before the memory's row exists in
                // the list.
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                foreach (string column in tick)
                    Tick(setup, column);
                Click(setup, "buttonSetupTMOK");
            });
            // This run returns once the setup ends with OK. Done then waits for the script and
            // rethrows what failed in it.
            HostRun run = HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();
            return run;
        }

        /// <summary>The filter dialog of a new penalty filter named name (penalty 10), opened on the
        /// Filters page of the memory at path, added first.</summary>
        private static Form NewFilter(Form setup, string path, string name)
        {
            ClickItem(setup, "ToolStripMenuItemFileTM");
            ChooseFile(path);
            WaitUntil(setup, () => TreeNodes(setup) == 1);
            TreeView tree = Find<TreeView>(setup, "treeViewLangPair");
            // Nodes[0].Nodes[0] is the first memory under the first pair. Its child node "Filters"
            // shows the Filters page, where buttonAdd creates a filter.
            On(setup, () => tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Filters"));
            Click(setup, "buttonAdd");
            Form filter = WaitFor("FilterAddForm");
            On(filter, () =>
            {
                Find<TextBox>(filter, "textBoxFilterName").Text = name;
                // This penalty is why filtered matches score 90 in the tests: the exact 100 minus
                // 10.
                Find<NumericUpDown>(filter, "spinFilterPenalty").Value = 10;
            });
            return filter;
        }

        /// <summary>Adds, or inserts above the selected row, the condition "field contains text"
        /// in the filter dialog.</summary>
        private static void Condition(Form filter, string button, string field, string text, bool not = false)
        {
            ListView rows = Find<ListView>(filter, "listViewFilterCondition");
            // The row count is read on the UI thread before the click, so the wait below can tell
            // when the new row is there.
            int count = (int)filter.Invoke(new Func<int>(() => rows.Items.Count));
            Click(filter, button);
            Form condition = WaitFor("FilterConditionForm");
            On(condition, () =>
            {
                Find<ComboBox>(condition, "comboBoxField").SelectedItem = field;
                Find<ComboBox>(condition, "comboBoxOperator").SelectedItem = "contains";
                Find<TextBox>(condition, "textBoxValue").Text = text;
                Find<CheckBox>(condition, "checkBoxNot").Checked = not;
            });
            Click(condition, "buttonOK");
            // Add and Insert each add exactly one row, so count + 1 holds for both buttons.
            WaitUntil(filter, () => rows.Items.Count == count + 1);
        }

        // ---- the jobs ----

        [Fact]
        public void SetupAddsAFileMemoryToItsLanguagePairAndStoresTheSettings()
        {
            // Each test works in a new folder, so the settings and memories of one test never
            // reach another.
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");

            HostRun run = SetupWithFileMemory(data, memory);

            Assert.Equal(0, run.ExitCode);
            string config = Config(data);
            // For a file-based memory the stored TMId is the memory file's full path.
            Assert.Contains("<TMId>" + memory + "</TMId>", config);
            // The pair is taken from the memory's single en-US>de-DE direction.
            Assert.Contains("<LanguagePair SourceLanguage=\"en-US\" TargetLanguage=\"de-DE\" AllowLanguageBaseChecking=\"False\">", config);
        }

        [Fact]
        public void ThePropertiesOfAMemoryShowItsDataAndFields()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            List<string> rows = new List<string>();
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                ClickItem(setup, "ToolStripMenuItemFileTM");
                ChooseFile(memory);
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                // The Properties button acts on the selected row, so the row is selected before
                // the button is clicked.
                On(setup, () => Find<ListView>(setup, "listViewTMList").Items[0].Selected = true);
                // _TMSubForm is the setup's private memory-list part, and the Properties tool
                // strip button is a field of that part, not of the setup form.
                object list = setup.GetType().GetField("_TMSubForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup);
                ClickItem(setup, list, "toolStripButtonProperties");
                Form properties = WaitFor("TMSettingsForm");
                TreeView tree = Find<TreeView>(properties, "treeViewTMSetting");
                // The properties page shows first. After it is read, the tree's first child node
                // is selected to bring up the fields page, which the next pass waits for. The
                // second pass selects that node again, which changes nothing.
                foreach (string page in new[] { "listViewProperties", "listViewFields" })
                {
                    WaitUntil(properties, () => properties.Controls.Find(page, true).Length == 1);
                    // Each row is read as its text, "=", then its second column, which is the form
                    // the assertions below look for.
                    On(properties, () => rows.AddRange(Find<ListView>(properties, page).Items.Cast<ListViewItem>()
                        .Select(item => item.Text + "=" + item.SubItems[1].Text)));
                    On(properties, () => tree.SelectedNode = tree.Nodes[0].Nodes[0]);
                }
                Click(properties, "buttonClose");
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            Assert.Contains("Name=Demo", rows);
            // The memory holds the one unit NewMemory wrote. The picklist field is listed with its
            // type.
            Assert.Contains("Translation units=1", rows);
            Assert.Contains("Client=SinglePicklist", rows);
        }

        [Fact]
        public void StoredTranslationsGoIntoTheMemoryTheSetupOpensForUpdate()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            // Ticking Update makes store write into this memory.
            SetupWithFileMemory(data, memory, null, "Update");

            HostRun run = Run(data, "store", "Open the file", "Datei öffnen");

            Assert.Equal(0, run.ExitCode);
            // The stored unit is added to the one NewMemory wrote, giving 2.
            Assert.Equal(2, Units(memory));
            Assert.Contains("100% \"Open the file\" -> \"Datei öffnen\"", Run(data, "translate", "Open the file", "--sync").Output);

            // A target tag the source lacks is left out, and the tags after it are kept.
            string b = "\u0002s0101c \u0004x:=<b\u0004x:=>\u0003", endB = "\u0002e0201c \u0004x:=</b\u0004x:=>\u0003";
            // The source wraps "here" in the two tags b and endB. The target also opens with a
            // third tag that the source does not have.
            Run(data, "store", "Press " + b + "here" + endB + " now", "\u0002s0302c \u0004x:=<i\u0004x:=>\u0003Jetzt " + b + "hier" + endB + " klicken");
            // The last Target is the unit just stored. It keeps 2 tag elements, the two it shares
            // with the source.
            Assert.Equal(2, System.Xml.Linq.XDocument.Load(memory).Descendants("Target").Last().Elements("tag").Count());
        }

        [Fact]
        public void AStoredTagWithTwoTranslatedFragmentsStaysInTheTarget()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            SetupWithFileMemory(data, memory, null, "Update");
            // The tag carries two texts of its own, filled in for each side by string.Format, so
            // the source and target tags differ only in those texts.
            string img = "\u0002p0300c \u0004x:=<img alt=\"\u0004e:={0}\u0004x:=\" title=\"\u0004e:={1}\u0004x:=\">\u0003";

            Run(data, "store", "See " + string.Format(img, "Picture", "Tip"), "Siehe " + string.Format(img, "Bild", "Tipp"));

            // The target's tag with its two translated texts is stored as a single tag element.
            Assert.Single(System.Xml.Linq.XDocument.Load(memory).Descendants("Target").Last().Elements("tag"));
        }

        [Fact]
        public void TranslateFindsACloseVariantWithItsScoreAtOnceOrLater()
        {
            string data = HostRun.NewFolder();
            SetupWithFileMemory(data, NewMemory(data, "Demo"));
            string variant = "Click the red button to start";

            // --sync waits for the search. Without it the same match is reported later. --min 90
            // drops the 83% match, so nothing is left.
            string sync = Run(data, "translate", variant, "--sync").Output;
            string later = Run(data, "translate", variant).Output;
            string strict = Run(data, "translate", variant, "--sync", "--min", "90").Output;

            Assert.Contains("83% \"" + Source + "\" -> \"" + Target + "\" (Drarovex Studio: Demo)", sync);
            Assert.Contains("83% \"" + Source + "\"", later);
            Assert.Contains("no results", strict);
        }

        [Fact]
        public void ConcordanceFindsUnitsHoldingTheTextOnceTheConnectionOffersIt()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            SetupWithFileMemory(data, memory);
            // Connections are listed and switched by this id.
            string id = memory + "?" + Pair;

            // The connections are listed once before and once after the Concordance switch, so the
            // effect of that single change can be compared.
            string before = Run(data, "connections").Output;
            Run(data, "connections", "--activate", id, "Concordance", "on");
            string after = Run(data, "connections").Output;
            // The query is a misspelled fragment of the source. It still finds the unit at 90%.
            string found = Run(data, "concordance", "blue buton", "--wait", "3").Output;

            // The connection offers types 0x7 but has 0x3 active. After Concordance is switched
            // on, active becomes 0x7, so Concordance is the 0x4 bit.
            Assert.Contains("  " + id + "\tDemo (en-US->de-DE)\ttypes 0x7\tactive 0x3", before);
            Assert.Contains("  " + id + "\tDemo (en-US->de-DE)\ttypes 0x7\tactive 0x7", after);
            Assert.Contains("90% \"" + Source + "\"", found);
        }

        [Fact]
        public void UpdateModeWritesTheNewTranslationOverTheUnitWithTheSameSource()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            SetupWithFileMemory(data, memory, null, "Update");

            // With --update 1 the unit with the same source is overwritten, so the count stays 1.
            // The next store without the option adds a unit, giving 2.
            Run(data, "store", Source, "Zum Starten die blaue Taste klicken", "--update", "1");
            Assert.Equal(1, Units(memory));
            Run(data, "store", Source, "Blaue Taste klicken");
            Assert.Equal(2, Units(memory));

            // The exact match now returns the overwritten translation and not the original Target.
            string output = Run(data, "translate", Source, "--sync").Output;
            Assert.Contains("\"Zum Starten die blaue Taste klicken\"", output);
            Assert.DoesNotContain(Target, output);
        }

        [Fact]
        public void AProtectedMemoryAsksForItsPasswordAndTurnsAWrongOneDown()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Locked", "secret");
            string refused = null;

            SetupWithFileMemory(data, memory, form =>
            {
                On(form, () =>
                {
                    // A wrong password is entered first so that the refusal message appears before
                    // the right password is tried.
                    Find<ComboBox>(form, "comboBoxAccessMode").SelectedIndex = 1;
                    Find<TextBox>(form, "textBoxPassword").Text = "wrong";
                });
                Click(form, "buttonOk");
                Form message = WaitFor("MessageBoxForm");
                // The message box draws its text: it is read from the form's own fields.
                refused = string.Join(" ", message.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(message)));
                On(message, message.Close);
                // The refusal empties the box once its message is closed.
                WaitUntil(form, () => Find<TextBox>(form, "textBoxPassword").Text.Length == 0);
                On(form, () => Find<TextBox>(form, "textBoxPassword").Text = "secret");
                Click(form, "buttonOk");
            });

            // The double space before "could" is part of the expected message.
            Assert.Contains("The translation memory  could not be opened: The password is not valid", refused);
            // The retry with the right password is the access the configuration records.
            Assert.Contains("<AccessMode>ReadWrite</AccessMode>", Config(data));
            // The exact match shows that the memory saved with its password can be searched
            // afterwards.
            Assert.Contains("100% \"" + Source + "\"", Run(data, "translate", Source, "--sync").Output);
        }

        [Fact]
        public void APasswordGivenInThePropertiesOfAMemoryIsSaved()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Locked", "secret");
            // One callback answers both password prompts: the one during the first setup and the
            // one when Properties is opened.
            Action<Form> password = form =>
            {
                On(form, () => Find<TextBox>(form, "textBoxPassword").Text = "secret");
                Click(form, "buttonOk");
            };
            SetupWithFileMemory(data, memory, password);
            string config = Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg"), text = File.ReadAllText(config);
            // The memory is kept without its password.
            File.WriteAllText(config, System.Text.RegularExpressions.Regex.Replace(text, "<TMUsers>.*?</TMUsers>", "", System.Text.RegularExpressions.RegexOptions.Singleline));
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                // The memory is loaded from the saved settings, so there is no file dialog this
                // time. The script only waits for its pair.
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                On(setup, () => Find<ListView>(setup, "listViewTMList").Items[0].Selected = true);
                ClickItem(setup, setup.GetType().GetField("_TMSubForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup), "toolStripButtonProperties");
                password(WaitFor("TMPasswordForm"));
                // the properties fill their tree once the password is taken
                Form properties = WaitFor("TMSettingsForm");
                WaitUntil(properties, () => Find<TreeView>(properties, "treeViewTMSetting").Nodes.Count > 0);
                Click(properties, "buttonClose");
                // OK is clicked only after the properties dialog has closed, so OK reaches the
                // setup and not the dialog.
                WaitUntil(setup, () => HostRun.OpenForms().All(f => f.GetType().Name != "TMSettingsForm"));
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            // TMUsers being back in the file shows that the password given through Properties was
            // saved.
            Assert.Contains("<TMUsers>", Config(data));
        }

        [Fact]
        public void AMemoryOpenedForReadingOnlyKeepsItsUnitsWhenATranslationIsStored()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Locked", "secret");
            SetupWithFileMemory(data, memory, form =>
            {
                // password + "-read" matches the read-only hash NewMemory wrote, so the memory
                // opens for reading only.
                On(form, () => Find<TextBox>(form, "textBoxPassword").Text = "secret-read");
                Click(form, "buttonOk");
            }, "Update");

            HostRun run = Run(data, "store", "Open the file", "Datei öffnen");

            // The unit count stays at the 1 unit NewMemory wrote, and the refusal reaches the
            // host's messages instead of failing the run.
            Assert.Equal(1, Units(memory));
            Assert.Contains("Error: The translation could not be stored in the translation memory Locked: TMReadOnly", run.Host.AppTools.Messages);
        }

        /// <summary>With edit, NOT is ticked on the row and then kept through an Edit that
        /// changes nothing: NOT red takes the unit.</summary>
        [Theory]
        [InlineData("BLUE", false)]
        [InlineData("red", true)]
        public void APenaltyFilterOfTheSetupLowersTheScoreOfTheUnitsItTakes(string text, bool edit)
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                Form filter = NewFilter(setup, memory, "Blue");
                // With "BLUE" and no edit the filter still takes the unit, so "contains" here
                // matches regardless of case.
                Condition(filter, "buttonAdd", "Source segment", text);
                if (edit)
                {
                    ListView rows = Find<ListView>(filter, "listViewFilterCondition");
                    // Checking the row ticks its NOT, and selecting it is what Edit acts on.
                    On(filter, () => rows.Items[0].Checked = rows.Items[0].Selected = true);
                    Click(filter, "buttonEdit");
                    Click(WaitFor("FilterConditionForm"), "buttonOK");
                    // The filter dialog's OK is clicked only after the condition dialog has
                    // closed.
                    WaitUntil(filter, () => HostRun.OpenForms().All(f => f.GetType().Name != "FilterConditionForm"));
                }
                Click(filter, "buttonOK");
                // One row in the filter list shows that the filter was added before the setup is
                // saved.
                WaitUntil(setup, () => Find<ListView>(setup, "listViewFilters").Items.Count == 1);
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            // The filter takes the exact match, so it scores 100 minus the penalty of 10.
            Assert.Contains("90% \"" + Source + "\"", Run(data, "translate", Source, "--sync").Output);
        }

        [Fact]
        public void TheFilterDialogKeepsTheNotOfAnInsertedConditionAndShowsTheOperatorOfTheRowClicked()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            string shown = null;
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                Form filter = NewFilter(setup, memory, "Colour");
                Condition(filter, "buttonAdd", "Source segment", "red");
                Condition(filter, "buttonAdd", "Source segment", "blue");
                ListView rows = Find<ListView>(filter, "listViewFilterCondition");
                On(filter, () => rows.Items[0].Selected = true);
                // Row 0 (red) is selected, so Insert puts the NOT rot condition above it and red
                // moves to index 1.
                Condition(filter, "buttonInsert", "Target segment", "rot", true);
                // NOT rot, red AND blue: the AND / OR box of the red row shows AND; OR is chosen.
                On(filter, () =>
                {
                    rows.SelectedIndices.Clear();
                    rows.Items[1].Selected = true;
                    // SubItems[2] is the AND/OR cell. Calling the form's ListViewConditionMouseUP
                    // at its centre shows the comboBoxANDOR editor for that row.
                    System.Drawing.Rectangle cell = rows.Items[1].SubItems[2].Bounds;
                    filter.GetType().GetMethod("ListViewConditionMouseUP", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter,
                        new object[] { rows, new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
                    ComboBox andOr = Find<ComboBox>(filter, "comboBoxANDOR");
                    shown = andOr.Text;
                    andOr.SelectedIndex = 1;
                });
                Click(filter, "buttonOK");
                WaitUntil(setup, () => Find<ListView>(setup, "listViewFilters").Items.Count == 1);
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            Assert.Equal("AND", shown);
            // NOT rot AND (red OR blue) takes the unit.
            Assert.Contains("90% \"" + Source + "\"", Run(data, "translate", Source, "--sync").Output);
        }

        [Fact]
        public void AServerMemoryIsChosenOnTheServerAndSearchedInEachOfItsDirections()
        {
            string store = HostRun.NewFolder();
            // The server's store is a folder named for the server and its port, with the
            // organisation under it. The memory file inside is what the server lists.
            string server = Path.Combine(store, "localhost_8080", "Org");
            Directory.CreateDirectory(server);
            // Two directions give the memory 2 units and the setup two language pairs.
            string memory = NewMemory(server, "Shared", null, "en-US>de-DE", "en-US>fr-FR");
            string data = HostRun.NewFolder();
            // The variable points the server lookup at this folder. It is cleared in finally so
            // later tests do not see it.
            Environment.SetEnvironmentVariable("GARLETOR_TMSERVER_STORE", store);
            try
            {
                Ui ui = new Ui(() =>
                {
                    Form setup = WaitFor("TMSetupForm");
                    ClickItem(setup, "ToolStripMenuItemServerTM");
                    Form add = WaitFor("AddServerTMForm");
                    On(add, () =>
                    {
                        Find<TextBox>(add, "textBoxAddress").Text = "localhost";
                        Find<NumericUpDown>(add, "numericUpDownPort").Value = 8080;
                        Find<RadioButton>(add, "radioButtonWindowsUser").Checked = true;
                    });
                    Click(add, "buttonConnect");
                    ListView memories = Find<ListView>(add, "listViewTMs");
                    WaitUntil(add, () => memories.Items.Count == 1);
                    On(add, () => memories.Items[0].Selected = true);
                    Click(add, "buttonOK");
                    // One server memory with two directions shows up as two pairs in the tree.
                    WaitUntil(setup, () => TreeNodes(setup) == 2);
                    Tick(setup, "Concordance");
                    Tick(setup, "Update");
                    Click(setup, "buttonSetupTMOK");
                });
                HostRun.RunIn(data, "setup", "DrameLio");
                ui.Done();

                Assert.Contains("<Address>localhost</Address>", File.ReadAllText(Path.Combine(data, "DrameLio", "SDLTMServerConfig.xfg")));
                // --target fr-FR searches the second direction, where the exact source gives 100%.
                Assert.Contains("100% \"" + Source + "\" -> \"" + Target + "\" (Drarovex Studio: Shared)",
                    HostRun.RunIn(data, "--target", "fr-FR", "translate", Source, "--sync").Output);
                // Concordance and update stay ticked for en-US>de-DE only.
                string config = Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg"), text = File.ReadAllText(config);
                // Everything from the fr-FR pair onwards gets search option 3 and update option 0,
                // which turns the 0x4 Concordance bit and updating off there only. This relies on
                // de-DE coming before fr-FR in the file.
                int fr = text.IndexOf("TargetLanguage=\"fr-FR\" Allow");
                File.WriteAllText(config, text.Substring(0, fr) + text.Substring(fr).Replace("<TMSearchOption>7", "<TMSearchOption>3").Replace("<TMUpdateOption>1", "<TMUpdateOption>0"));
                Assert.Contains("90% \"" + Source + "\"", Run(data, "concordance", "blue buton", "--wait", "3").Output);
                // With Concordance off for fr-FR, the same query finds nothing in that direction.
                Assert.Contains("no results", Run(data, "--target", "fr-FR", "concordance", "blue buton", "--wait", "3").Output);
                Run(data, "--target", "fr-FR", "store", "Open the file", "Ouvrir le fichier");
                // With updating off for fr-FR the store adds nothing, so the memory keeps the 2
                // units NewMemory wrote.
                Assert.Equal(2, Units(memory));
            }
            finally
            {
                Environment.SetEnvironmentVariable("GARLETOR_TMSERVER_STORE", null);
            }
        }

        [Fact]
        public void TheFuzzySwitchAndTheOperatorsOfTheConditionsKeptDecideTheSearch()
        {
            string data = HostRun.NewFolder();
            SetupWithFileMemory(data, NewMemory(data, "Demo"));
            string config = Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg");
            // The placeholders are field name, value type, field type, operator, value and the
            // row's And/Or.
            string condition = "<FilterCondition><NotValue>0</NotValue><FieldValue name=\"{0}\" valuetype=\"{1}\" fieldtype=\"{2}\" />" +
                "<Operator>{3}</Operator><Value>{4}</Value><AndOr>{5}</AndOr></FilterCondition>";
            // The memory has no field Project and "many" is no use count: those conditions are left
            // out, red OR blue stays.
            File.WriteAllText(config, File.ReadAllText(config).Replace("<FilterPenalties />", "<FilterPenalties><FilterPenalty name=\"Colour\">" +
                "<Penalty>10</Penalty><UseParenthesis>0</UseParenthesis><FilterConditions>" +
                string.Format(condition, "usc", "Integer", "System", "Equal", "many", "And").Replace("<NotValue>0", "<NotValue>1") +
                string.Format(condition, "Project", "SinglePicklist", "User", "Equal", "ACME", "And") +
                string.Format(condition, "src", "SingleString", "System", "Contains", "red", "Or") +
                string.Format(condition, "src", "SingleString", "System", "Contains", "blue", "And") + "</FilterConditions></FilterPenalty></FilterPenalties>"));
            // The source contains "red", so the filter takes the unit and the exact match drops to
            // 90.
            Assert.Contains("90% \"" + Source + "\"", Run(data, "translate", Source, "--sync").Output);

            // With fuzzy search off, the variant that earlier scored 83% finds nothing.
            File.WriteAllText(config, File.ReadAllText(config).Replace("<SearchFuzzyMatches>1", "<SearchFuzzyMatches>0"));
            Assert.Contains("no results", Run(data, "translate", "Click the red button to start").Output);
        }

        [Fact]
        public void TheMemoryListKeepsEditsMadeAfterApplyAndTakesAMemoryBackAfterItsPairWasDeleted()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                ClickItem(setup, "ToolStripMenuItemFileTM");
                ChooseFile(memory);
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                TreeView tree = Find<TreeView>(setup, "treeViewLangPair");
                On(setup, () => tree.SelectedNode = tree.Nodes[0]);
                ClickItem(setup, "toolStripMenuItemDelete");
                Form question = WaitFor("MessageBoxForm");
                // The button text may carry an & mnemonic, which is removed before comparing.
                Button yes = question.Controls.OfType<Button>().First(button => button.Text.Replace("&", "") == "Yes");
                question.BeginInvoke(new Action(yes.PerformClick));
                // Zero pairs confirms the deletion. The same memory is then added again to check
                // that it can come back.
                WaitUntil(setup, () => TreeNodes(setup) == 0);
                ClickItem(setup, "ToolStripMenuItemFileTM");
                ChooseFile(memory);
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                Tick(setup, "Update");
                // The settings are applied once here. Concordance and the penalty are changed only
                // after that, so OK has to keep edits made after the apply.
                Click(setup, "buttonSetupTMSave");
                Tick(setup, "Concordance");
                // The penalty cell opens its editor on a click; leaving the editor keeps the value.
                On(setup, () =>
                {
                    ListView list = Find<ListView>(setup, "listViewTMList");
                    System.Drawing.Rectangle cell = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().First(c => c.Name == "Penalty").Bounds;
                    MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                    // A mouse down and then a mouse up at the centre of the Penalty cell open its
                    // NumericUpDown editor, the only visible one in the list.
                    foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                        list.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null).Invoke(list, new object[] { click });
                    NumericUpDown penalty = list.Controls.OfType<NumericUpDown>().Single(c => c.Visible);
                    penalty.Value = 15;
                    // The list's leave handler is called directly with the editor as sender, which
                    // commits 15 the way leaving the editor does.
                    list.GetType().GetMethod("OnLeaveUpdownPenalty", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { penalty, EventArgs.Empty });
                });
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            string config = Config(data);
            // 7 is search with Concordance, 15 the penalty, and 1 the update option. Two of these
            // were set after the apply.
            Assert.Contains("<TMSearchOption>7</TMSearchOption>", config);
            Assert.Contains("<TMPenaltyOption>15</TMPenaltyOption>", config);
            Assert.Contains("<TMUpdateOption>1</TMUpdateOption>", config);
        }

        [Fact]
        public void APairIsDeletedFromConvertedVersion113SettingsAndAnExportKeepsThePairsOff()
        {
            string data = HostRun.NewFolder();
            string pairs = "";
            foreach (string target in new[] { "de-DE", "fr-FR" })
            {
                string memory = NewMemory(data, target, null, "en-US>" + target);
                // In these version 113 settings each pair holds its memories inside itself.
                pairs += "<LanguagePair SourceLanguage=\"en-US\" TargetLanguage=\"" + target + "\" AllowLanguageBaseChecking=\"False\"><Active>1</Active>" +
                    "<TranslationMemories><TranslationMemory name=\"" + target + "\"><TMType>FileBased</TMType><TMId>" + memory + "</TMId><TMUri>" + memory +
                    "</TMUri><TMEnableOption>1</TMEnableOption><TMSearchOption>3</TMSearchOption><TMPenaltyOption>0</TMPenaltyOption><TMUpdateOption>0</TMUpdateOption>" +
                    "</TranslationMemory></TranslationMemories></LanguagePair>";
            }
            Directory.CreateDirectory(Path.Combine(data, "DrameLio"));
            // The version="113" attribute is what makes the setup convert these settings when it
            // loads them.
            File.WriteAllText(Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg"),
                "<DrarovexStudioConfig version=\"113\"><LanguagePairs>" + pairs + "</LanguagePairs></DrarovexStudioConfig>");
            // Starts as true, so only the export reading false can pass the assertion below.
            bool exportedActive = true;
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                WaitUntil(setup, () => TreeNodes(setup) == 2);
                TreeView tree = Find<TreeView>(setup, "treeViewLangPair");
                On(setup, () => tree.SelectedNode = tree.Nodes[0]);
                ClickItem(setup, "toolStripMenuItemDelete");
                Form question = WaitFor("MessageBoxForm");
                Button yes = question.Controls.OfType<Button>().First(button => button.Text.Replace("&", "") == "Yes");
                question.BeginInvoke(new Action(yes.PerformClick));
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                // The total settings exported with the pair turned off.
                On(setup, () =>
                {
                    tree.Nodes[0].Checked = false;
                    // UpdateTreeViewActiveStatus carries the unchecked box into the pair's active
                    // flag before the export reads it.
                    setup.GetType().GetMethod("UpdateTreeViewActiveStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(setup, null);
                    MethodInfo method = setup.GetType().GetMethod("GetLanguagePairForExport", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The parameter's enum type is private, so the value "TotalSettings" is parsed
                    // from the method's own parameter type.
                    object export = method.Invoke(setup, new[] { Enum.Parse(method.GetParameters()[0].ParameterType, "TotalSettings") });
                    object pair = export.GetType().GetMethod("GetLanguagePair", new[] { typeof(int) }).Invoke(export, new object[] { 0 });
                    exportedActive = (bool)pair.GetType().GetProperty("Active").GetValue(pair);
                    // The box is checked again so the saved settings keep the pair active.
                    tree.Nodes[0].Checked = true;
                });
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            Assert.False(exportedActive);
            // Only the fr-FR pair is left after the deleted de-DE pair.
            Assert.Contains("TargetLanguage=\"fr-FR\" Allow", Config(data));
            Assert.DoesNotContain("TargetLanguage=\"de-DE\"", Config(data));
            // The fr-FR memory, converted once, names its direction once, in the list of all pairs and in its pair.
            Assert.Equal(2, Config(data).Split(new[] { "TargetLanguage=\"fr-FR\" />" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void AVersion113MemoryOfTwoPairsBecomesOneMemoryOfAllPairsNamingBoth()
        {
            string data = HostRun.NewFolder();
            string pairs = "";
            foreach (string target in new[] { "de-DE", "fr-FR" })
                pairs += "<LanguagePair SourceLanguage=\"en-US\" TargetLanguage=\"" + target + "\" AllowLanguageBaseChecking=\"False\"><Active>1</Active>" +
                    "<TranslationMemories><TranslationMemory name=\"Shared\"><TMType>ServerBased</TMType><TMId>6f1c0e7e-1111-2222-3333-444455556666</TMId>" +
                    "<TMUri>sdltm.http://localhost:8080/Org/Shared</TMUri><TMEnableOption>1</TMEnableOption></TranslationMemory></TranslationMemories></LanguagePair>";
            HostRun.Write(data, "DrameLio\\DrarovexStudioConfig.xfg", "<DrarovexStudioConfig version=\"113\"><LanguagePairs>" + pairs + "</LanguagePairs></DrarovexStudioConfig>");
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                WaitUntil(setup, () => TreeNodes(setup) == 2);
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            // The text before the first </AllLanguagePair> is the list of all pairs, and both
            // directions must appear there.
            string all = Config(data).Split(new[] { "</AllLanguagePair>" }, StringSplitOptions.None)[0];
            Assert.Contains("TargetLanguage=\"de-DE\" />", all);
            Assert.Contains("TargetLanguage=\"fr-FR\" />", all);
        }

        [Fact]
        public void AnUpdateFieldOfTypeDateTimeKeepsTheHourOfTheAfternoon()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            // A DateTime field is added to the memory, so the Update page lists it.
            File.WriteAllText(memory, File.ReadAllText(memory).Replace("<Fields>", "<Fields><Field name=\"Due\" type=\"DateTime\" />"));
            Ui ui = new Ui(() =>
            {
                Form setup = WaitFor("TMSetupForm");
                ClickItem(setup, "ToolStripMenuItemFileTM");
                ChooseFile(memory);
                WaitUntil(setup, () => TreeNodes(setup) == 1);
                Tick(setup, "Update");
                TreeView tree = Find<TreeView>(setup, "treeViewLangPair");
                On(setup, () =>
                {
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Update");
                    // _UpdateSubForm is the Update page. MouseUp on the value cell of the Due row
                    // shows the date picker, and the picker's Leave handler writes the value back
                    // to the row.
                    object page = setup.GetType().GetField("_UpdateSubForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup);
                    ListViewItem due = Find<ListView>(setup, "listViewUpdate").Items.Cast<ListViewItem>().First(item => item.Text == "Due");
                    due.Selected = true;
                    System.Drawing.Rectangle cell = due.SubItems[1].Bounds;
                    page.GetType().GetMethod("listViewUpdate_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page,
                        new object[] { due.ListView, new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
                    // The chosen hour is after noon, so a 12-hour format would change it.
                    Find<DateTimePicker>(setup, "dateTimePickerValue").Value = new DateTime(2014, 3, 25, 14, 30, 0);
                    page.GetType().GetMethod("dateTimePickerValue_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page, EventArgs.Empty });
                });
                Click(setup, "buttonSetupTMOK");
            });
            HostRun.RunIn(data, "setup", "DrameLio");
            ui.Done();

            // The expected form is day.month.year, then two spaces, then the 24-hour time.
            Assert.Contains("25.03.2014  14:30", Config(data));
        }

        [Fact]
        public void TheDateOfAnUpdateFieldAndOfAFilterConditionAreReadInTheFormatTheUpdatePageWrites()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            File.WriteAllText(memory, File.ReadAllText(memory).Replace("<Fields>", "<Fields><Field name=\"Due\" type=\"DateTime\" />"));
            SetupWithFileMemory(data, memory, null, "Update");
            string config = Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg"), date = "25.03.2014  14:30";
            // The setup saved an UpdateOption with an empty name and no field values. The regex
            // replaces it with one that names the memory and gives Due the date in the Update
            // page's format.
            string text = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(config), "<UpdateOption name=\"\">\\s*<FieldValues />",
                "<UpdateOption name=\"" + memory + "\"><FieldValues><FieldValue name=\"Due\" type=\"DateTime\"><Value>" + date + "</Value></FieldValue></FieldValues>");
            // The filter compares Due with the same text, with a penalty of 10.
            File.WriteAllText(config, text.Replace("<FilterPenalties />", "<FilterPenalties><FilterPenalty name=\"Due\"><Penalty>10</Penalty><FilterConditions><FilterCondition>" +
                "<NotValue>0</NotValue><FieldValue name=\"Due\" valuetype=\"DateTime\" fieldtype=\"User\" /><Operator>Equal</Operator><Value>" + date +
                "</Value><AndOr>And</AndOr></FilterCondition></FilterConditions></FilterPenalty></FilterPenalties>"));

            // This store writes the Due value from the update options into the new unit.
            Run(data, "store", "Open the file", "Datei öffnen");

            // The unit stored with the date is the one the filter takes.
            Assert.Contains("90% \"Open the file\"", Run(data, "translate", "Open the file", "--sync").Output);
        }

        [Fact]
        public void AnIntegerUpdateFieldLeftEmptyLetsTheTranslationBeStored()
        {
            string data = HostRun.NewFolder();
            string memory = NewMemory(data, "Demo");
            File.WriteAllText(memory, File.ReadAllText(memory).Replace("<Fields>", "<Fields><Field name=\"Count\" type=\"Integer\" />"));
            SetupWithFileMemory(data, memory, null, "Update");
            string config = Path.Combine(data, "DrameLio", "DrarovexStudioConfig.xfg");
            // The Integer field gets an empty Value element.
            File.WriteAllText(config, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(config), "<UpdateOption name=\"\">\\s*<FieldValues />",
                "<UpdateOption name=\"" + memory + "\"><FieldValues><FieldValue name=\"Count\" type=\"Integer\"><Value /></FieldValue></FieldValues>"));

            Run(data, "store", "Open the file", "Datei öffnen");

            // The store still goes through: the new unit joins the one NewMemory wrote.
            Assert.Equal(2, Units(memory));
        }

        [Fact]
        public void AnEngineFolderThatIsMissingKeepsTheAddInFromStartingWithItsReason()
        {
            // settings.xml in the shared add-in folder names the engine's install location. It is
            // replaced by a path under a fresh folder that is never created, and restored in
            // finally because every test uses that folder.
            string settings = Path.Combine(HostRun.AddInFolder, "settings.xml");
            string kept = File.ReadAllText(settings);
            File.WriteAllText(settings, "<settings><InstallLocation>" + Path.Combine(HostRun.NewFolder(), "gone") + "</InstallLocation></settings>");
            try
            {
                // Run takes no data folder. The list command is enough to make the host load the
                // add-in.
                HostRun run = HostRun.Run("list");

                Assert.Contains("error 0x8004012E: The folder of the translation memory engine named in settings.xml does not exist.", run.Output);
                // The add-in is left out of the list once its start has failed.
                Assert.DoesNotContain("DrameLio", run.Output);
            }
            finally
            {
                File.WriteAllText(settings, kept);
            }
        }
    }
}
