using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DnFTPExportTarget;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using Xunit;

namespace Backend.Tests
{
    /// <summary>017: the FTP export target, run from the host stand-in's tool command against a
    /// local FTP server (Debian's python3-pyftpdlib).</summary>
    public class FtpExportTargetTests
    {
        private const string Json = "{\n  \"greeting\": \"Hello\",\n  \"farewell\": \"Bye\"\n}\n";

        /// <summary>An FTP server on 127.0.0.1 at a free port: one user who may write in Root.</summary>
        private sealed class FtpServer : IDisposable
        {
            public readonly string Root = HostRun.NewFolder();
            public readonly int Port;
            private readonly Process _process;

            public FtpServer(string user, string password)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                Port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                Directory.CreateDirectory(Path.Combine(Root, "in"));
                ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3",
                    string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -d \"{1}\" -u {2} -P {3} -w", Port, Root, user, password));
                start.UseShellExecute = false;
                start.RedirectStandardError = true;
                _process = Process.Start(start);
                _process.ErrorDataReceived += (s, e) => { };
                _process.BeginErrorReadLine();
                for (int i = 0; ; i++)
                {
                    try
                    {
                        using (new TcpClient("127.0.0.1", Port))
                            return;
                    }
                    catch (SocketException)
                    {
                        if (i == 100)
                            throw;
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }

            public string File(string name)
            {
                return Path.Combine(Root, "in", name);
            }

            public void Dispose()
            {
                if (!_process.HasExited)
                    _process.Kill();
                _process.WaitForExit();
            }
        }

        /// <summary>The add-in's setup as its dialog stores it: connection "server" to the FTP server
        /// (remote folder "in"), and users "name:langid:startupscriptmode" on it.</summary>
        private static string Setup(FtpServer server, string login, string password, params string[] users)
        {
            string data = HostRun.NewFolder();
            string folder = Path.Combine(data, "DnFTPExportTarget");
            Directory.CreateDirectory(folder);
            FTPConnection conn = new FTPConnection();
            conn.Name = "server";
            conn.Login.Address = "127.0.0.1";
            conn.Login.Port = server.Port;
            conn.Login.User = login;
            conn.Login.Password = password;
            conn.RemoteFolder = "in";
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

        /// <summary>A mail server on 127.0.0.1 at a free port that takes one mail and keeps its text.</summary>
        private sealed class SmtpServer : IDisposable
        {
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly System.Threading.Thread _thread;
            public readonly StringBuilder Mail = new StringBuilder();

            public SmtpServer()
            {
                _listener.Start();
                _thread = new System.Threading.Thread(() =>
                {
                    using (TcpClient client = _listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        writer.WriteLine("220 localhost");
                        for (string line; (line = reader.ReadLine()) != null; )
                        {
                            if (line.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 go on");
                                while ((line = reader.ReadLine()) != ".")
                                    Mail.AppendLine(line);
                            }
                            writer.WriteLine(line.StartsWith("QUIT") ? "221 bye" : "250 ok");
                            if (line.StartsWith("QUIT"))
                                break;
                        }
                    }
                });
                _thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
            }

            public void Dispose()
            {
                _listener.Stop();
                _thread.Join(10000);
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static string Bundle(string data, string lang)
        {
            return Path.Combine(data, "Project", "Bundles", "Project_" + lang + ".tbulic");
        }

        /// <summary>Runs the host while a timer hands each tick the open dialog of type T.</summary>
        private static HostRun RunWithDialog<T>(string data, Action<T> tick, params string[] args) where T : Form
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form != null)
                        tick(form);
                };
                timer.Start();
                return HostRun.RunIn(data, args);
            }
        }

        private static HostRun Export(string data, params string[] languages)
        {
            string file = JsonParserTests.Write(HostRun.NewFolder(), "app.json", Json);
            bool started = false;
            return RunWithDialog<FileTransferForm>(data, form =>
            {
                if (!started)
                    Find<Button>(form, "btnStart").PerformClick();
                started = true;
            }, "tool", "export", file, "--languages", string.Join(",", languages));
        }

        [Fact]
        public void SetupDialogStoresConnectionAndLanguageUser()
        {
            string data = HostRun.NewFolder();
            int step = 0;
            HostRun run = RunWithDialog<SetupForm>(data, form =>
            {
                switch (step++)
                {
                    case 0:
                        Find<Button>(form, "btnNewConnection").PerformClick();
                        Find<TextBox>(form, "txtConnectionName").Text = "server";
                        Find<TextBox>(form, "txtAddress").Text = "127.0.0.1";
                        Find<TextBox>(form, "txtPort").Text = "2121";
                        Find<TextBox>(form, "txtLogin").Text = "anna";
                        Find<TextBox>(form, "txtPassword").Text = "secret";
                        Find<TextBox>(form, "txtRemoteFolder").Text = "in";
                        Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                        break;
                    case 1:
                        Find<Button>(form, "btnNewUser").PerformClick();
                        Find<TextBox>(form, "txtUserName").Text = "anna";
                        Find<ComboBox>(form, "cboStartupScript").SelectedIndex = (int)StartupScriptMode.WriteToProjectFolder;
                        Find<TextBox>(form, "txtLanguageFilter").Text = "de-DE";
                        Find<ListBox>(form, "lstAllLanguages").SetSelected(0, true);
                        Find<Button>(form, "btnAddLanguage").PerformClick();
                        Find<TabControl>(form, "tabControl").SelectedIndex = 2;
                        break;
                    case 2:
                        Find<TextBox>(form, "txtFrom").Text = "pm@example.com";
                        Find<Button>(form, "btnOK").PerformClick();
                        break;
                }
            }, "setup", "FTPExportTarget");

            Assert.Equal(0, run.ExitCode);
            string folder = Path.Combine(data, "DnFTPExportTarget");
            XElement conn = XDocument.Load(Path.Combine(folder, "connections.dat")).Root.Element("connection");
            Assert.Equal("server", (string)conn.Element("name"));
            Assert.Equal("127.0.0.1", (string)conn.Element("login.address"));
            Assert.Equal("2121", (string)conn.Element("login.port"));
            Assert.Equal("anna", (string)conn.Element("login.user"));
            Assert.Equal("in", (string)conn.Element("remotefolder"));
            string password = (string)conn.Element("login.password");
            Assert.NotEqual("secret", password);
            Assert.Equal("secret", Encryption.DecryptString(password, "psl"));
            XElement user = XDocument.Load(Path.Combine(folder, "users.dat")).Root.Element("user");
            Assert.Equal("anna", (string)user.Element("name"));
            Assert.Equal("server", (string)user.Element("connection"));
            Assert.Equal("1031", (string)user.Element("language"));
            Assert.Equal(((int)StartupScriptMode.WriteToProjectFolder).ToString(), (string)user.Element("startupscript"));
        }

        [Fact]
        public void ExportUploadsTheBundlesOfTwoLanguagesToTheirUsers()
        {
            using (FtpServer server = new FtpServer("pm", "secret"))
            {
                string data = Setup(server, "pm", "secret", "anna:1031:0", "marc:1036:0");
                HostRun run = Export(data, "de-DE", "fr-FR");

                Assert.Equal(0, run.ExitCode);
                Assert.Contains("ToolHandleExport: 0", run.Output);
                Assert.Contains("eSyncExport de-DE " + Bundle(data, "de-DE") + " export 1: anna", run.Output);
                Assert.Contains("eSyncExport fr-FR " + Bundle(data, "fr-FR") + " export 1: marc", run.Output);
                foreach (string lang in new[] { "de-DE", "fr-FR" })
                    Assert.Equal(File.ReadAllText(Bundle(data, lang)), File.ReadAllText(server.File("Project_" + lang + ".tbulic")));
                Assert.Contains("greeting\tHello", File.ReadAllText(Bundle(data, "de-DE")));
                Assert.Empty(Directory.GetFiles(server.Root, "*.~write~", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void SilentSyncDownloadsTheTranslatedBundles()
        {
            using (FtpServer server = new FtpServer("pm", "secret"))
            {
                string data = Setup(server, "pm", "secret", "anna:1031:0", "marc:1036:0");
                File.WriteAllText(server.File("Project_de-DE.tbulic"), "greeting\tHallo\n");
                File.WriteAllText(server.File("Project_fr-FR.tbulic"), "greeting\tBonjour\n");

                HostRun run = HostRun.RunIn(data, "tool", "sync", "readtrans", "--languages", "de-DE,fr-FR", "--silent");

                Assert.Equal(0, run.ExitCode);
                Assert.Contains("ToolSynchronizeBundle: 0x00000000", run.Output);
                Assert.Equal("greeting\tHallo\n", File.ReadAllText(Bundle(data, "de-DE")));
                Assert.Equal("greeting\tBonjour\n", File.ReadAllText(Bundle(data, "fr-FR")));
                Assert.Contains("eSyncReadTransFile fr-FR " + Bundle(data, "fr-FR") + " export 1: marc", run.Output);
            }
        }

        [Fact]
        public void TranslatorSendsTheTranslatedFileOverAConnection()
        {
            using (FtpServer server = new FtpServer("anna", "secret"))
            {
                string data = Setup(server, "anna", "secret");
                string file = JsonParserTests.Write(HostRun.NewFolder(), "app.json", Json);

                HostRun run = HostRun.RunIn(data, "tool", "sync", "writetrans", file, "--languages", "de-DE", "--silent");

                Assert.Equal(0, run.ExitCode);
                Assert.Contains("eSyncWriteTransFile de-DE " + Bundle(data, "de-DE") + " export 1: server", run.Output);
                Assert.Equal(File.ReadAllText(Bundle(data, "de-DE")), File.ReadAllText(server.File("Project_de-DE.tbulic")));
            }
        }

        [Fact]
        public void ExportWritesTheStartupScriptOfAUserWhoWantsOne()
        {
            using (FtpServer server = new FtpServer("pm", "secret"))
            {
                string data = Setup(server, "pm", "secret", "anna:1031:" + (int)StartupScriptMode.WriteToProjectFolder, "marc:1036:0");
                HostRun run = Export(data, "de-DE", "fr-FR");

                Assert.Equal(0, run.ExitCode);
                string project = Path.Combine(data, "Project");
                Assert.Equal(new[] { "Project_de-DE_anna.pslscript" }, Directory.GetFiles(project, "*.pslscript").Select(Path.GetFileName));
                string script = File.ReadAllText(Path.Combine(project, "Project_de-DE_anna.pslscript"), Encoding.Unicode);
                Assert.Contains("/addinmsg \"FTPExportTarget\" \"Download\" \"server:Project_de-DE.tbulic\"", script);
                Assert.Contains("<login.address>127.0.0.1</login.address><login.port>" + server.Port + "</login.port>", script);
            }
        }

        [Fact]
        public void ExportMailsTheStartupScriptOverSmtp()
        {
            using (FtpServer server = new FtpServer("pm", "secret"))
            using (SmtpServer smtp = new SmtpServer())
            {
                string data = Setup(server, "pm", "secret", "anna:1031:" + (int)StartupScriptMode.SendEMail);
                FTPOptions options = new FTPOptions { EMailFrom = "pm@example.com", SMTPHost = "127.0.0.1", SMTPPort = smtp.Port };
                using (Stream stream = File.Create(Path.Combine(data, "DnFTPExportTarget", "options.xml")))
                    new System.Xml.Serialization.XmlSerializer(typeof(FTPOptions)).Serialize(stream, options);

                HostRun run = Export(data, "de-DE");
                smtp.Dispose();

                Assert.Equal(0, run.ExitCode);
                string mail = smtp.Mail.ToString();
                Assert.Contains("To: anna@example.com", mail);
                Assert.Contains("Subject: Translation bundle Project_de-DE.tbulic", mail);
                Assert.Contains("name=Project_de-DE_anna.pslscript", mail);
            }
        }

        [Fact]
        public void RefusedLoginIsLoggedAndFailsTheSync()
        {
            using (FtpServer server = new FtpServer("pm", "secret"))
            {
                string data = Setup(server, "pm", "wrong", "anna:1031:0");
                File.WriteAllText(server.File("Project_de-DE.tbulic"), "greeting\tHallo\n");

                HostRun run = HostRun.RunIn(data, "tool", "sync", "readtrans", "--languages", "de-DE", "--silent");

                Assert.Equal(1, run.ExitCode);
                Assert.Contains("ToolSynchronizeBundle: 0x80040064", run.Output);
                Assert.Contains("Error: Cannot download Project_de-DE.tbulic.", run.Host.AppTools.Messages);
                Assert.Contains(run.Host.AppTools.Messages, m => m.StartsWith("Debug: ") && m.Contains("530"));
                Assert.False(File.Exists(Bundle(data, "de-DE")));
            }
        }

        [Fact]
        public void ExportTargetTakesBundlesOnlyWhileTheHostAllowsExports()
        {
            PassHost.Host host = HostRun.Start();
            Tools tools = HostRun.Component<Tools>(host, "DnFTPExportTarget.dll");
            CPAIExportTargetData data = new CPAIExportTargetData();

            Assert.True(tools.ToolGetExportTargetData(PassHost.Host.BundleFormat, data));
            Assert.Equal(ExpImpFlags.EIF_BUNDLE | ExpImpFlags.EIF_SUPPRESS_CLEANUP, data.Flags);
            Assert.Equal(enmMultiFileMode.EMF_BUNDLE_ONLY, data.MultiFileMode);
            Assert.False(tools.ToolGetExportTargetData("XLIFF", new CPAIExportTargetData()));
            host.AppTools.Properties[ATProperties.ATP_EXPORT_MAX] = 0;
            Assert.False(tools.ToolGetExportTargetData(PassHost.Host.BundleFormat, new CPAIExportTargetData()));
            host.Stop();
        }
    }
}
