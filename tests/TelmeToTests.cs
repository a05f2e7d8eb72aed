/*
 * Runs commands of the TelmeTo add-in through HostRun against a SOAP translation server. The
 * server is started per test on a free loopback port and seeded with one user, an English (US) to
 * German memory named Manuals and a termbase named Glossary. Connect logs in directly and writes
 * the connections.xml that the add-in reads from the per-test data folder. Run clears the add-in's
 * static instance before each command, and RunWithDialogs drives the setup and look-up windows
 * with a WinForms timer and a step counter. The tests check the printed lines, the saved settings
 * and the server's stored units.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Com.Garsavel.Webservices.Client;
using TelmeTo.Data;
using TranslationServer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>015: TM and termbase look-ups on a translation-management server (033's SOAP
    /// client), run from the host stand-in against the stand-in server on a free local port.</summary>
    public class TelmeToTests : IDisposable
    {
        /// <summary>
        /// The prefix the host prints before every result line of this add-in.
        /// </summary>
        private const string Name = "GARLETOR Server TM and Termbase: ";
        private readonly Server _server;
        /// <summary>
        /// Each test gets its own data folder; the add-in's settings live in its TelmeTo subfolder.
        /// </summary>
        private readonly string _data = HostRun.NewFolder();

        public TelmeToTests()
        {
            // Binding to port 0 makes the OS pick a free port. The listener is stopped again at
            // once so the server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new Server(port);
            _server.Store.AddUser("anna", "secret");
            _server.Store.AddMemory("Manuals", 1033, 1031);
            _server.Store.AddTermbase("Glossary");
            _server.Start();
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>connections.xml with an account on the server (password as given) and its TM
        /// and termbase, as the setup stores them.</summary>
        private void Connect(string password = "secret", Action<TMSettings> tm = null)
        {
            // The account is first given the real password so that GetContext can log in and look
            // up Manuals and Glossary. Only afterwards is the requested password put in, which
            // lets the saved file hold a wrong one.
            WorldServerSettings settings = new WorldServerSettings();
            AccountSettings account = AccountSettings.CreateNewAccount();
            account.ServerURI = new Uri(_server.Address);
            account.UserName = "anna";
            account.Password = "secret";
            WSContext context = account.GetContext();
            account.Password = password;
            settings.Accounts.Add(account);
            // The callback edits the TM settings before the file is saved; the penalty test uses
            // it.
            settings.TMs.Add(new TMSettings(account, context.getTmManager().getTm("Manuals")));
            if (tm != null)
                tm(settings.TMs[0]);
            settings.TDs.Add(new TDSettings(account, context.getTdManager().getTd("Glossary")));
            // The folder is created first in case the data folder is new.
            Directory.CreateDirectory(Path.Combine(_data, "TelmeTo"));
            settings.SaveSettings(Path.Combine(_data, "TelmeTo", "connections.xml"));
        }

        /// <summary>Runs a host command on the add-in, as a new host process would: the add-in
        /// allows one translation object per process.</summary>
        private HostRun Run(params string[] args)
        {
            // Clears the add-in's static _Instance so that the next command creates its own
            // translation object, as a new host process would.
            typeof(TMSettings).Assembly.GetType("TelmeTo.WorldServerTranslation")
                .GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Every command is aimed at the TelmeTo add-in by appending --addin TelmeTo.
            return HostRun.RunIn(_data, args.Concat(new[] { "--addin", "TelmeTo" }).ToArray());
        }

        private static string[] Lines(HostRun run)
        {
            // Splits on both CR and LF and drops empty pieces, so CRLF endings and a trailing
            // newline add no blank entries.
            return run.Output.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Where results of the TM or termbase come from, as the add-in names it.</summary>
        private string Origin(string name)
        {
            // For example, Origin("Manuals") gives (GARLETORWorldServer: Manuals (…)) with the
            // server's address filled in.
            return string.Format("(GARLETORWorldServer: {0} ({1}))", name, _server.Address);
        }

        private void Store(string source, string translation)
        {
            // Storing must exit with code 0 before any look-up that relies on it.
            Assert.Equal(0, Run("store", source, translation).ExitCode);
        }

        /// <summary>Runs a host command while script drives the dialogs it opens: each tick the
        /// topmost visible form and the step reached are handed to script, which gives the action
        /// of the step when the form is the one it waits for (null else). The action is posted, not
        /// run in the tick: a dialog it opens runs its own loop, in which the timer goes on.</summary>
        private HostRun RunWithDialogs(Func<Form, int, Action> script, params string[] args)
        {
            // step counts the actions handed out. It advances only when script returns one, so the
            // script can keep returning null until the form it waits for is on top and ready.
            int step = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // A WinForms timer ticks every 100 ms on this thread's message loop, which the
                // host's dialogs keep pumping while Run is blocked inside them.
                timer.Tick += delegate
                {
                    // The last visible open form is taken to be the topmost one.
                    Form top = HostRun.OpenForms().LastOrDefault(f => f.Visible);
                    Action action = top == null ? null : script(top, step);
                    if (action == null)
                        return;
                    // The step advances before the action runs, so the next tick already asks the
                    // script for the following step.
                    step++;
                    top.BeginInvoke(action);
                };
                timer.Start();
                // Run returns when the command ends, and leaving the using block then disposes the
                // timer.
                return Run(args);
            }
        }

        private static Action When(Form form, string name, Action action)
        {
            // Matches on the form's Name, so a form reached more than once, such as SetupForm, is
            // told apart only by the step number.
            return form.Name == name ? action : null;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws if the name is missing or appears more
            // than once, which makes that action fail.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the tool strip item (drop-down items included) of that name.</summary>
        private static void Click(Form form, string toolStripItem)
        {
            // Every ToolStrip named toolStrip1 on the form is searched, and a matching item is
            // clicked in each. If nothing matches, nothing happens.
            foreach (ToolStrip strip in form.Controls.Find("toolStrip1", true).OfType<ToolStrip>())
            {
                ToolStripItem item = Items(strip.Items).FirstOrDefault(i => i.Name == toolStripItem);
                if (item != null)
                    item.PerformClick();
            }
        }

        /// <summary>
        /// Yields items depth-first, each item before the items of its drop-down, recursing through
        /// nested drop-downs.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                        yield return child;
                }
            }
        }

        /// <summary>Picks the first item an add dialog lists, once the server's answer is in.</summary>
        private static Action PickFirst(Form dialog)
        {
            ListBox list = Find<ListBox>(dialog, "listItems");
            // An empty list means the server's answer hasn't arrived yet. Returning null leaves
            // the step unchanged, so the next tick checks again.
            if (list.Items.Count == 0)
                return null;
            return () =>
            {
                list.SelectedIndex = 0;
                Find<Button>(dialog, "btnOK").PerformClick();
            };
        }

        [Fact]
        public void SetupAddsAccountTmAndTermbaseAndStoresConnections()
        {
            HostRun run = RunWithDialogs((form, step) =>
            {
                // The steps open the account list, add an account with the server address and the
                // seeded user's login, close the list, then add the first TM and the first
                // termbase offered and save the setup.
                switch (step)
                {
                    case 0: return When(form, "SetupForm", () => Click(form, "btnServers"));
                    case 1: return When(form, "AccountsForm", () => Click(form, "btnAdd"));
                    case 2:
                        return When(form, "AccountForm", () =>
                        {
                            Find<TextBox>(form, "txtServer").Text = _server.Address;
                            Find<TextBox>(form, "txtLogin").Text = "anna";
                            Find<TextBox>(form, "txtPassword").Text = "secret";
                            Find<Button>(form, "btnOK").PerformClick();
                        });
                    case 3: return When(form, "AccountsForm", () => Find<Button>(form, "btnOK").PerformClick());
                    case 4: return When(form, "SetupForm", () => Click(form, "btnAddTM"));
                    case 5: return form.Name == "AddTMForm" ? PickFirst(form) : null;
                    case 6: return When(form, "SetupForm", () => Click(form, "btnAddTD"));
                    case 7: return form.Name == "AddTDForm" ? PickFirst(form) : null;
                    case 8: return When(form, "SetupForm", () => Find<Button>(form, "btnOK").PerformClick());
                }
                return null;
            }, "setup", "TelmeTo");

            Assert.Equal(0, run.ExitCode);
            string xml = File.ReadAllText(Path.Combine(_data, "TelmeTo", "connections.xml"));
            WorldServerSettings settings = new WorldServerSettings();
            settings.LoadSettings(Path.Combine(_data, "TelmeTo", "connections.xml"));
            AccountSettings account = settings.Accounts.Single();
            Assert.Equal(new Uri(_server.Address), account.ServerURI);
            Assert.Equal("anna", account.UserName);
            Assert.Equal("secret", account.Password);
            // The password reads back as secret through LoadSettings, yet that word doesn't appear
            // in the saved XML, so it is stored in some other form.
            Assert.DoesNotContain("secret", xml);
            Assert.Equal(new[] { "Manuals" }, settings.TMs.Select(tm => tm.Name));
            // The TM refers to the very AccountSettings object that was loaded, not to an equal
            // copy.
            Assert.Same(account, settings.TMs[0].Account);
            Assert.Equal(new[] { "Glossary" }, settings.TDs.Select(td => td.Name));
        }

        [Fact]
        public void SetupOfAnAccountWithoutAValidAddressKeepsItsLists()
        {
            Connect();
            string path = Path.Combine(_data, "TelmeTo", "connections.xml");
            // The saved address is replaced with one that has no scheme. It loads back as a null
            // ServerURI, and the setup must still save the TM and termbase lists unchanged.
            File.WriteAllText(path, File.ReadAllText(path).Replace(_server.Address, "tm.example.com/ws"));

            HostRun run = RunWithDialogs((form, step) =>
            {
                switch (step)
                {
                    case 0: return When(form, "SetupForm", () => Click(form, "btnServers"));
                    case 1: return When(form, "AccountsForm", () => Find<Button>(form, "btnOK").PerformClick());
                    case 2: return When(form, "SetupForm", () => Find<Button>(form, "btnOK").PerformClick());
                }
                return null;
            }, "setup", "TelmeTo");

            Assert.Equal(0, run.ExitCode);
            WorldServerSettings settings = new WorldServerSettings();
            settings.LoadSettings(path);
            Assert.Null(settings.Accounts.Single().ServerURI);
            Assert.Equal(new[] { "Manuals" }, settings.TMs.Select(tm => tm.Name));
            Assert.Equal(new[] { "Glossary" }, settings.TDs.Select(td => td.Name));
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.Cancel)]
        public void CancelThenYesSavesTheListsAndCancelAtThePromptKeepsTheSetupOpen(DialogResult answer)
        {
            Connect();
            // Docs is added after Connect has saved Manuals, so the TM dialog offers two memories.
            _server.Store.AddMemory("Docs", 1033, 1031);
            HostRun run = RunWithDialogs((form, step) =>
            {
                switch (step)
                {
                    case 0: return When(form, "SetupForm", () => Click(form, "btnAddTM"));
                    case 1:
                        ListBox list = form.Name == "AddTMForm" ? Find<ListBox>(form, "listItems") : null;
                        // Waits until the list holds both memories, then selects Docs by name.
                        return list == null || list.Items.Count < 2 ? null : (Action)(() =>
                        {
                            list.SelectedItem = list.Items.Cast<TMSettings>().Single(tm => tm.Name == "Docs");
                            Find<Button>(form, "btnOK").PerformClick();
                        });
                    // Cancelling after a change brings up a message box. With Yes the lists are
                    // saved and the setup closes; with Cancel the setup stays open and step 4
                    // saves with OK. Either way both TMs end up in the file.
                    case 2: return When(form, "SetupForm", () => Find<Button>(form, "btnCancel").PerformClick());
                    // The message box is recognized by its class name, and setting DialogResult
                    // closes it with that answer.
                    case 3: return form.GetType().Name == "MessageBoxForm" ? () => form.DialogResult = answer : (Action)null;
                    case 4: return answer == DialogResult.Cancel ? When(form, "SetupForm", () => Find<Button>(form, "btnOK").PerformClick()) : null;
                }
                return null;
            }, "setup", "TelmeTo");

            Assert.Equal(0, run.ExitCode);
            WorldServerSettings settings = new WorldServerSettings();
            settings.LoadSettings(Path.Combine(_data, "TelmeTo", "connections.xml"));
            Assert.Equal(new[] { "Manuals", "Docs" }, settings.TMs.Select(tm => tm.Name));
        }

        [Fact]
        public void FuzzyLookUpScoresCloseVariantOfStoredTranslations()
        {
            Connect();
            Store("Open the file", "Datei \u00f6ffnen");
            Store("Close the window", "Fenster schlie\u00dfen");

            HostRun run = Run("translate", "Open the files");

            // One fuzzy hit at 92% comes from Manuals, and Close the window isn't listed. The
            // memory still holds just the two stored units afterwards, so the look-up added none.
            Assert.Equal(new[] { Name + "92% \"Open the file\" -> \"Datei \u00f6ffnen\" " + Origin("Manuals") }, Lines(run));
            Assert.Equal(2, _server.Store.Memories[0].Units.Count);
        }

        [Fact]
        public void PreTranslationTakesExactMatchesOnly()
        {
            Connect();
            Store("Open the file", "Datei \u00f6ffnen");

            // With --sync only the exact source comes back, at 100%. The one-letter variant that
            // scores 92% as a fuzzy match gives no results.
            Assert.Equal(new[] { Name + "100% \"Open the file\" -> \"Datei \u00f6ffnen\" " + Origin("Manuals") }, Lines(Run("translate", "Open the file", "--sync")));
            Assert.Equal(new[] { Name + "no results" }, Lines(Run("translate", "Open the files", "--sync")));
        }

        [Fact]
        public void PenaltyComesOffFuzzyScoresBeforeTheMinimum()
        {
            Connect(tm: settings => settings.Penalty = 5);
            Store("Open the file", "Datei \u00f6ffnen");

            // Worked example: the 92% fuzzy score less the penalty of 5 is 87. A minimum of 88
            // rejects it and 85 accepts it, so the penalty comes off before the minimum is
            // applied.
            Assert.Equal(new[] { Name + "no results" }, Lines(Run("translate", "Open the files", "--min", "88", "--wait", "3")));
            Assert.Equal(new[] { Name + "87% \"Open the file\" -> \"Datei \u00f6ffnen\" " + Origin("Manuals") }, Lines(Run("translate", "Open the files", "--min", "85")));
        }

        [Fact]
        public void TagsOfTheAskedTextTakeThePlaceOfTheStoredOnes()
        {
            Connect();
            Store("Click \u0002b1\u0003here\u0002/b1\u0003", "Klicken Sie \u0002b1\u0003hier\u0002/b1\u0003");

            HostRun run = Run("translate", "Click \u0002i7\u0003here\u0002/i7\u0003", "--sync");

            // The stored translation comes back at 100% with the asked text's i7 tags in place of
            // b1.
            Assert.Equal(new[] { Name + "100% \"Click \u0002i7\u0003here\u0002/i7\u0003\" -> \"Klicken Sie \u0002i7\u0003hier\u0002/i7\u0003\" " + Origin("Manuals") }, Lines(run));
        }

        [Fact]
        public void StoredTargetTagsTakeTheNumbersOfTheSourceTags()
        {
            Connect();
            string source = "\u0002b1\u0003Bold\u0002/b1\u0003 \u0002i2\u0003italic\u0002/i2\u0003";
            // The target lists the tags in reverse order. The hit returns it unchanged, each
            // target tag keeping the number of its source tag.
            string target = "\u0002i2\u0003kursiv\u0002/i2\u0003 \u0002b1\u0003fett\u0002/b1\u0003";
            Store(source, target);

            Assert.Equal(new[] { Name + "100% \"" + source + "\" -> \"" + target + "\" " + Origin("Manuals") }, Lines(Run("translate", source, "--sync")));
        }

        [Fact]
        public void TmOfAnotherLanguagePairIsNotAsked()
        {
            Connect();
            Store("Open the file", "Datei \u00f6ffnen");

            // de-AT differs from the memory's German (Germany) target, so Manuals isn't asked and
            // nothing is found.
            Assert.Equal(new[] { Name + "no results" }, Lines(Run("--target", "de-AT", "translate", "Open the file", "--sync")));
        }

        [Fact]
        public void ConcordanceFindsTheUnitsHoldingTheText()
        {
            Connect();
            Store("Open the file", "Datei \u00f6ffnen");
            Store("Close the window", "Fenster schlie\u00dfen");

            HostRun run = Run("concordance", "THE WINDOW");

            // The uppercase query matches Close the window case-insensitively; Open the file
            // doesn't contain window and isn't listed.
            Assert.Equal(new[] { Name + "100% \"Close the window\" at 0+0 -> \"Fenster schlie\u00dfen\" " + Origin("Manuals") }, Lines(run));
        }

        [Fact]
        public void StoredTermIsFoundInTextsAndAsTerm()
        {
            Connect();
            // --store adds file with the translation Datei to Glossary and reports it.
            Assert.Equal(new[] { Name + "stored term \"file\" -> \"Datei\"" }, Lines(Run("terminology", "file", "--store", "Datei")));

            // Worked example: in Open the file the term starts at offset 9 and is 4 characters
            // long, printed as 9+4. With --search the uppercase FILE is looked up as a term and
            // matches at 0+4.
            Assert.Equal(new[] { Name + "term \"file\" at 9+4 -> \"Datei\" " + Origin("Glossary") + " " }, Lines(Run("terminology", "Open the file")));
            Assert.Equal(new[] { Name + "term \"file\" at 0+4 -> \"Datei\" " + Origin("Glossary") + " " }, Lines(Run("terminology", "FILE", "--search")));
        }

        [Fact]
        public void LookUpDialogShowsTermsWithTheirTranslations()
        {
            Connect();
            Run("terminology", "file", "--store", "Datei");
            List<string> rows = new List<string>();

            HostRun run = RunWithDialogs((form, step) =>
            {
                // Acts only once (step 0) and only after the term list of LookupTermForm has
                // filled.
                if (step > 0 || form.Name != "LookupTermForm" || Find<ListView>(form, "listTerms").Items.Count == 0)
                    return null;
                return () =>
                {
                    foreach (ListViewItem item in Find<ListView>(form, "listTerms").Items)
                        rows.Add(string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text)));
                    Find<Button>(form, "btnClose").PerformClick();
                };
            }, "terminology", "File", "--lookup");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(new[] { "file|PROVISIONAL|Datei|Glossary (" + _server.Address + ")" }, rows);
        }

        [Fact]
        public void ConnectionsListTmAndTermbaseAndActivationSwitchesOneUse()
        {
            Connect();
            string tm = "Manuals (" + _server.Address + ")";
            string td = "Glossary (" + _server.Address + ")";

            // Turns FuzzyTranslation off for the TM. The output shows what the add-in offers and,
            // for each resource, its types and active uses as bit masks.
            HostRun run = Run("connections", "--activate", tm, "FuzzyTranslation", "off");

            // Worked example: the TM offers 0x7, and turning FuzzyTranslation off leaves 0x5, so
            // that use is bit 0x2. The termbase's only type is 0x8, and switching Terminology off
            // in the next run leaves 0x0.
            Assert.Equal(new[]
            {
                Name + "offers 0xF",
                "  " + tm + "\t" + tm + "\ttypes 0x7\tactive 0x5",
                "  " + td + "\t" + td + "\ttypes 0x8\tactive 0x8",
            }, Lines(run));
            Assert.Equal("  " + td + "\t" + td + "\ttypes 0x8\tactive 0x0", Lines(Run("connections", "--activate", td, "Terminology", "off"))[2]);
        }

        [Fact]
        public void WrongPasswordIsLoggedAndNothingIsFound()
        {
            // The file is saved with a wrong password for the seeded user.
            Connect(password: "wrong");

            HostRun run = Run("translate", "Open the file", "--sync");

            Assert.Equal(new[] { Name + "no results" }, Lines(run));
            // The server's rejection reaches the host's message log as an info message, while the
            // command still prints no results.
            Assert.Contains("Info: Message: Invalid user name or password.", run.Host.AppTools.Messages);
        }
    }
}
