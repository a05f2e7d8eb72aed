/*
 * Drives the FTP export add-in through the host's command line and through its component API.
 * Setup writes the add-in's connection and user files into a fresh data folder, and RunWithDialog
 * runs one host command while a Windows Forms timer polls for a visible dialog of a given type and
 * passes it to a callback that fills and clicks its controls one tick at a time. One test fills
 * the setup dialog over three ticks and reads back the XML files it saved. Another points a
 * connection at a local listener, runs an export and a silent sync, and checks that both stop at
 * the licence check with no connection reaching the listener. The last asks a started host's
 * component which export formats it accepts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DnFTPExportTarget;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using Xunit;
using static Backend.Tests.HostRun;

namespace Backend.Tests
{
    /// <summary>017: the FTP export target, run from the host stand-in's tool command.</summary>
    public class FtpExportTargetTests
    {
        /// <summary>
        /// Export input with two keys; the export test expects its de-DE bundle to hold
        /// "greeting\tHello", that is, key and value separated by a tab.
        /// </summary>
        private const string Json = "{\n  \"greeting\": \"Hello\",\n  \"farewell\": \"Bye\"\n}\n";

        /// <summary>The add-in's setup as its dialog stores it: connection "server" to an FTP server at
        /// port (remote folder "in"), and users "name:langid:startupscriptmode" on it.</summary>
        private static string Setup(int port, string login, string password, params string[] users)
        {
            // The returned folder becomes the host's data folder; the add-in's files go into its
            // DnFTPExportTarget subfolder, which is where the setup test also reads them.
            string data = HostRun.NewFolder();
            string folder = Path.Combine(data, "DnFTPExportTarget");
            Directory.CreateDirectory(folder);
            // The connection is named "server", and every user written below refers to it by that
            // name.
            FTPConnection conn = new FTPConnection();
            conn.Name = "server";
            conn.Login.Address = "127.0.0.1";
            conn.Login.Port = port;
            conn.Login.User = login;
            conn.Login.Password = password;
            conn.RemoteFolder = "in";
            // The root element wraps the connection's own element, which WriteData writes; the
            // setup test reads that element back as "connection".
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(folder, "connections.dat")))
            {
                writer.WriteStartElement("psl_ftp_connections");
                conn.WriteData(writer);
                writer.WriteEndElement();
            }
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(folder, "users.dat")))
            {
                writer.WriteStartElement("psl_ftp_users");
                foreach (string spec in users)
                {
                    // Each spec is "name:langid:mode". For example, "ben:1036:0" gives the name
                    // ben, language 1036 and mode 0. A spec with fewer than three fields throws
                    // IndexOutOfRangeException, and a non-numeric field makes int.Parse throw
                    // FormatException.
                    string[] fields = spec.Split(':');
                    FTPUser user = new FTPUser();
                    user.Name = fields[0];
                    user.Connection = "server";
                    user.EMail = fields[0] + "@example.com";
                    user.Languages.Add(int.Parse(fields[1]));
                    user.StartupScriptMode = (StartupScriptMode)int.Parse(fields[2]);
                    user.WriteData(writer);
                }
                writer.WriteEndElement();
            }
            return data;
        }


        /// <summary>
        /// Path of the bundle the host writes for one language; for "de-DE" it is
        /// data/Project/Bundles/Project_de-DE.tbulic.
        /// </summary>
        private static string Bundle(string data, string lang)
        {
            return Path.Combine(data, "Project", "Bundles", "Project_" + lang + ".tbulic");
        }

        /// <summary>Runs the host while a timer hands each tick the open dialog of type T.</summary>
        private static HostRun RunWithDialog<T>(string data, Action<T> tick, params string[] args) where T : Form
        {
            // A Forms timer raises Tick on the thread that created it whenever that thread pumps
            // messages, so the callbacks run while RunIn below is blocked inside the host's dialog
            // loop. Disposing the timer after the run stops it.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only visible dialogs count. A tick that finds none does nothing, so the
                    // callers' counters advance only on ticks where the dialog is present.
                    T form = HostRun.OpenForms().OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form != null)
                        tick(form);
                };
                timer.Start();
                return HostRun.RunIn(data, args);
            }
        }

        [Fact]
        public void SetupDialogStoresConnectionAndLanguageUser()
        {
            string data = HostRun.NewFolder();
            // Counts the ticks that found the dialog. Each case fills one tab and then selects the
            // next, so the following tick works on that tab; ticks after the third match no case
            // and do nothing.
            int step = 0;
            HostRun run = RunWithDialog<SetupForm>(data, form =>
            {
                switch (step++)
                {
                    case 0:
                        Find<Button>(form, "btnNewConnection").PerformClick();
                        Find<TextBox>(form, "txtConnectionName").Text = "server";
                        Find<TextBox>(form, "txtAddress").Text = "127.0.0.1";
                        // The port is entered as text and is expected back unchanged as "2121" in
                        // connections.dat.
                        Find<TextBox>(form, "txtPort").Text = "2121";
                        Find<TextBox>(form, "txtLogin").Text = "anna";
                        Find<TextBox>(form, "txtPassword").Text = "secret";
                        Find<TextBox>(form, "txtRemoteFolder").Text = "in";
                        Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                        break;
                    case 1:
                        Find<Button>(form, "btnNewUser").PerformClick();
                        Find<TextBox>(form, "txtUserName").Text = "anna";
                        // The index is taken from the enum value, so the combo's items must follow
                        // the enum's order; users.dat then holds that same number as
                        // "startupscript".
                        Find<ComboBox>(form, "cboStartupScript").SelectedIndex = (int)StartupScriptMode.WriteToProjectFolder;
                        // The filter narrows the list of all languages so that entry 0 is German;
                        // the saved user then holds 1031, the Windows LCID of de-DE.
                        Find<TextBox>(form, "txtLanguageFilter").Text = "de-DE";
                        Find<ListBox>(form, "lstAllLanguages").SetSelected(0, true);
                        Find<Button>(form, "btnAddLanguage").PerformClick();
                        Find<TabControl>(form, "tabControl").SelectedIndex = 2;
                        break;
                    case 2:
                        Find<TextBox>(form, "txtFrom").Text = "pm@example.com";
                        // a renamed connection is renamed in its users too
                        Find<TabControl>(form, "tabControl").SelectedIndex = 0;
                        // The connection is renamed after the user was bound to it. The assertions
                        // check that both the connection and the user's "connection" field read
                        // "main".
                        Find<TextBox>(form, "txtConnectionName").Text = "main";
                        // Pressing OK closes the dialog, which ends the "setup" command with exit
                        // code 0.
                        Find<Button>(form, "btnOK").PerformClick();
                        break;
                }
            }, "setup", "FTPExportTarget");

            Assert.Equal(0, run.ExitCode);
            string folder = Path.Combine(data, "DnFTPExportTarget");
            XElement conn = XDocument.Load(Path.Combine(folder, "connections.dat")).Root.Element("connection");
            Assert.Equal("main", (string)conn.Element("name"));
            Assert.Equal("127.0.0.1", (string)conn.Element("login.address"));
            Assert.Equal("2121", (string)conn.Element("login.port"));
            Assert.Equal("anna", (string)conn.Element("login.user"));
            Assert.Equal("in", (string)conn.Element("remotefolder"));
            // The password is saved in encrypted form: the stored text differs from "secret", and
            // decrypting it with the key shown below gives "secret" back.
            string password = (string)conn.Element("login.password");
            Assert.NotEqual("secret", password);
            Assert.Equal("secret", Encryption.DecryptString(password, "psl"));
            XElement user = XDocument.Load(Path.Combine(folder, "users.dat")).Root.Element("user");
            Assert.Equal("anna", (string)user.Element("name"));
            Assert.Equal("main", (string)user.Element("connection"));
            Assert.Equal("1031", (string)user.Element("language"));
            Assert.Equal(((int)StartupScriptMode.WriteToProjectFolder).ToString(), (string)user.Element("startupscript"));
        }

        /// <summary>The FTP component is licensed by a key the code doesn't hold: an export (the
        /// transfer dialog, started by the user) and a silent synchronization stop at its licence
        /// check, before a connection is made, and no start-up script is written. The refused
        /// transfer ends the queue, so the dialog can start again; each language's files go to the
        /// first of its translators.</summary>
        [Fact]
        public void ExportAndSyncStopAtTheFtpComponentsLicence()
        {
            // Port 0 lets the operating system choose a free port. The listener never accepts, so
            // Pending at the end shows whether any connection attempt arrived.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                // anna translates German with the WriteToProjectFolder start-up mode; ben and carl
                // both translate French with mode 0, so fr-FR must go to ben, the first of them.
                string data = Setup(((IPEndPoint)server.LocalEndpoint).Port, "pm", "secret", "anna:1031:" + (int)StartupScriptMode.WriteToProjectFolder, "ben:1036:0", "carl:1036:0");
                string file = HostRun.Write(HostRun.NewFolder(), "app.json", Json);
                string message = null;
                bool restartable = false;
                int ticks = 0;
                // The first tick clicks Start. Later ticks wait until Start is enabled again, or
                // until more than 100 ticks (about 20 seconds at 200 ms each) have passed, then
                // read the result once, guarded by message == null, and close the dialog.
                HostRun export = RunWithDialog<FileTransferForm>(data, form =>
                {
                    Button start = Find<Button>(form, "btnStart");
                    if (ticks++ == 0)
                    {
                        start.PerformClick();
                    }
                    else if (message == null && (start.Enabled || ticks > 100))
                    {
                        ListView list = Find<ListView>(form, "lvConnections");
                        // The first connection row is selected before txtMessage is read; the
                        // licence refusal is expected to appear in that box.
                        list.Items[0].Selected = true;
                        message = Find<TextBox>(form, "txtMessage").Text;
                        // The transfer counts as restartable only when Start is enabled again and
                        // the cancel button's caption has turned into "Close".
                        restartable = start.Enabled && Find<Button>(form, "btnCancel").Text == "Close";
                        Find<Button>(form, "btnCancel").PerformClick();
                    }
                }, "tool", "export", file, "--languages", "de-DE,fr-FR");
                // Runs after the export on the same data folder, for German only and without
                // dialogs.
                HostRun sync = HostRun.RunIn(data, "tool", "sync", "readtrans", "--languages", "de-DE", "--silent");

                Assert.Contains("greeting\tHello", File.ReadAllText(Bundle(data, "de-DE")));
                Assert.Equal("The licence key of the FTP component is not valid: the component refuses to connect.", message);
                Assert.True(restartable);
                // The output has one line per language naming the translator the files went to;
                // \S+ and \d+ accept any values in the fields in between.
                Assert.Matches(@"de-DE \S+ export \d+: anna\n", export.Output);
                Assert.Matches(@"fr-FR \S+ export \d+: ben\n", export.Output);
                // No start-up script appears, even though anna's mode asks for one, because the
                // run stops at the licence check first.
                Assert.Empty(Directory.GetFiles(Path.Combine(data, "Project"), "*.pslscript"));
                Assert.Equal(1, sync.ExitCode);
                Assert.Contains("ToolSynchronizeBundle: 0x80040064", sync.Output);
                // Without a dialog, the licence message is recorded in the host's AppTools
                // messages with a "Debug: " prefix.
                Assert.Contains("Debug: The licence key of the FTP component is not valid: the component refuses to connect.", sync.Host.AppTools.Messages);
                Assert.False(server.Pending());
            }
            finally
            {
                // Runs even when an assertion fails, so the listener's port is always released.
                server.Stop();
            }
        }

        [Fact]
        public void ExportTargetTakesBundlesOnlyWhileTheHostAllowsExports()
        {
            PassHost.Host host = HostRun.Start();
            // Finds the add-in by its ReferFile and asks the framework for its Tools component.
            Tools tools = HostRun.Component<Tools>(host, "DnFTPExportTarget.dll");
            CPAIExportTargetData data = new CPAIExportTargetData();

            Assert.True(tools.ToolGetExportTargetData(PassHost.Host.BundleFormat, data));
            // The bundle format is accepted with the bundle and suppress-cleanup flags and
            // bundle-only multi-file mode.
            Assert.Equal(ExpImpFlags.EIF_BUNDLE | ExpImpFlags.EIF_SUPPRESS_CLEANUP, data.Flags);
            Assert.Equal(enmMultiFileMode.EMF_BUNDLE_ONLY, data.MultiFileMode);
            Assert.False(tools.ToolGetExportTargetData("XLIFF", new CPAIExportTargetData()));
            // With the host's export maximum set to 0, the component refuses even the bundle
            // format it accepted above.
            host.AppTools.Properties[ATProperties.ATP_EXPORT_MAX] = 0;
            Assert.False(tools.ToolGetExportTargetData(PassHost.Host.BundleFormat, new CPAIExportTargetData()));
            host.Stop();
        }
    }
}
