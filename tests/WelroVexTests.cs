/*
 * Runs the translation add-in end to end against a local translation server and checks what it
 * prints, logs and stores. The constructor finds a free port, starts the server on it, and writes
 * the add-in's configuration XML so that every service URI points at that server. Dispose stops
 * the server and deletes that file. Each test writes the add-in's INI settings into a fresh data
 * folder and runs the host, in one of two ways. Host launches it as a separate mono process.
 * TranslateOnce and InOwnDomain run it inside a separate application domain, where DialogDriver
 * works the Windows Forms dialogs from a background thread. Assertions read the host's standard
 * output, its error log, the rewritten settings file and the server's request list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TranslationServices;
using Xunit;

namespace Backend.Tests
{
    /// <summary>002: the machine-translation add-in with its three providers, run from the host
    /// stand-in against the translation services stand-in on a free local port. The add-in keeps
    /// one translator per process (as the host loads it once): each host runs in a process of its
    /// own, a host with dialogs in an application domain of its own.</summary>
    public class WelroVexTests : IDisposable
    {
        /// <summary>
        /// The server is built with these three credentials and accepts only them, so settings made
        /// with other values, such as "wrong-key" or "wrong", get refused.
        /// </summary>
        private const string Key = "test-key";
        private const string User = "me@example.com";
        private const string Password = "secret";
        /// <summary>
        /// The same text serves as the INI section header, as the provider name in the connections
        /// listing and as the name passed to --activate.
        /// </summary>
        private const string LanguageCloud = "GARLETOR Language Cloud";

        private readonly Server _server;
        /// <summary>
        /// This configuration file is written next to the add-in before each test and removed in
        /// Dispose.
        /// </summary>
        private readonly string _config = Path.Combine(HostRun.AddInFolder, "ATProviderGARLETORConfiguration.xml");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an empty data folder
        /// and no settings file until Settings writes one.
        /// </summary>
        private readonly string _data = HostRun.NewFolder();

        public WelroVexTests()
        {
            // Binding to port 0 lets the OS choose a free port. The probe is stopped before the
            // server binds that port, so the two never hold it at once.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new Server(port, WordList.Load(Path.Combine(HostRun.AddInFolder, "TranslationServices.words.tsv")), Key, User, Password);
            _server.Start();
            string url = _server.BaseUrl;
            // The query strings use &amp; because the text is XML, and the add-in reads it back as
            // a plain &.
            File.WriteAllText(_config, "<ATProviderGARLETORConfiguration>" +
                "<TranslateUri>" + url + "translate</TranslateUri><AvailableLanguagesUri>" + url + "languages</AvailableLanguagesUri>" +
                "<LoginUri>" + url + "gw-identity-web/login</LoginUri><SubscriptionUri>" + url + "gw-account-web/subscriptions</SubscriptionUri>" +
                "<UniqueTokenUri>" + url + "gw-identity-web/unique-auth-token</UniqueTokenUri>" +
                "<VerticalsUri>" + url + "gw-account-web/languages?extra=VERTICALS&amp;quality=Q2</VerticalsUri>" +
                "<LanguagesUri>" + url + "gw-account-web/languages?&amp;quality=Q1</LanguagesUri>" +
                "<TermbasesUri>" + url + "gw-terminology-web/termbases</TermbasesUri></ATProviderGARLETORConfiguration>");
        }

        public void Dispose()
        {
            _server.Stop();
            File.Delete(_config);
        }

        /// <summary>
        /// The optional more text is appended inside this section because it comes last. It must
        /// end with a newline, like the section itself, so that the next concatenated section
        /// starts on its own line.
        /// </summary>
        private string Google(string key, string more = "")
        {
            return "[Google Translate v2]\nActivated=Yes\nAPIKey=" + key + "\nBaseUri=" + _server.BaseUrl + "language/translate/\n" + more;
        }

        private string Microsoft(string key)
        {
            return "[Microsoft Translator]\nActivated=Yes\nAPIKey=" + key + "\nServiceUri=" + _server.BaseUrl + "Bing/MicrosoftTranslator/v1/\n";
        }

        /// <summary>
        /// UseAccount=False makes the cloud provider use the API key, and no login is sent.
        /// </summary>
        private static string CloudByKey(string key)
        {
            return "[" + LanguageCloud + "]\nActivated=Yes\nUseAccount=False\nAPIKey=" + key + "\n";
        }

        /// <summary>
        /// This selects an engine only for the English-German pair, plus one termbase. The French
        /// runs rely on that: with no eng-fra entry, nothing is requested.
        /// </summary>
        private static string CloudAccount(string password)
        {
            return "[" + LanguageCloud + "]\nActivated=Yes\nUseAccount=True\nLCUserName=" + User + "\nLCPassword=" + password +
                "\nSelectedEngines={\"eng-ger\":\"it\"}\nSelectedTermbases=[\"tb-ui\"]\n";
        }

        private string SettingsFile
        {
            get { return Path.Combine(_data, "WelroVex", "settings.ini"); }
        }

        /// <summary>
        /// The whole file is overwritten, so each call replaces every section written before. The
        /// test at 139 uses this to leave only one provider active.
        /// </summary>
        private void Settings(params string[] sections)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, string.Concat(sections));
        }

        /// <summary>
        /// Holds the exit code, the standard output with \r removed, and the standard error text,
        /// which the asserts treat as the add-in's log.
        /// </summary>
        private class Run
        {
            public int ExitCode;
            public string Output;
            public string Log;
        }

        /// <summary>PassHost.exe ARGS in a process of its own on this test's data folder.</summary>
        private Run Host(params string[] args)
        {
            // Every run names the add-in with --addin, placed after the caller's own arguments.
            args = args.Concat(new[] { "--addin", "WelroVex" }).ToArray();
            // Each argument is wrapped in quotes, so a text such as Hello world reaches the host
            // as a single argument.
            ProcessStartInfo start = new ProcessStartInfo("mono",
                string.Join(" ", new[] { Path.Combine(HostRun.AddInFolder, "PassHost.exe") }.Concat(args).Select(a => "\"" + a + "\"")));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            // Points the host at this test's data folder, where the add-in reads and writes
            // WelroVex/settings.ini.
            start.EnvironmentVariables["PASSHOST_DATA"] = _data;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // Standard error is drained asynchronously while standard output is read to its
                // end. This keeps either pipe from filling up and stalling the child process.
                System.Threading.Tasks.Task<string> log = process.StandardError.ReadToEndAsync();
                // Carriage returns are removed, so the expected strings can use \n alone.
                Run run = new Run { Output = process.StandardOutput.ReadToEnd().Replace("\r", "") };
                process.WaitForExit();
                run.Log = log.Result;
                run.ExitCode = process.ExitCode;
                return run;
            }
        }

        /// <summary>
        /// Each pass replaces the settings with a single provider. It then checks the default
        /// German target and fr-FR, each with --max 1. The origins array is in the same order as
        /// the providers array.
        /// </summary>
        [Fact]
        public void TranslateAnswersLaterThroughTheCookieWithEachProvider()
        {
            string[] providers = { Google(Key), Microsoft(Key), CloudByKey(Key) };
            string[] origins = { "{{Google}}", "Microsoft Translator (via Bing)", "{{GARLETOR_LC_PNG}}" };
            for (int i = 0; i < providers.Length; i++)
            {
                Settings(providers[i]);
                Run german = Host("translate", "Hello world", "--max", "1");
                Run french = Host("--target", "fr-FR", "translate", "Save the file", "--max", "1");

                Assert.Equal("Auto Translation: 200% \"Hello world\" -> \"Hallo Welt\" (" + origins[i] + ")\n", german.Output);
                Assert.Equal("Auto Translation: 200% \"Save the file\" -> \"Enregistrer le fichier\" (" + origins[i] + ")\n", french.Output);
            }
        }

        [Fact]
        public void PreTranslationAnswersAtOnceFromEveryActiveProvider()
        {
            Settings(Google(Key), Microsoft(Key), CloudByKey(Key));

            // With three active providers, --sync yields one line per provider, which the counts
            // of 3 at 145 and 146 check.
            Run german = Host("translate", "Print the settings", "--sync");
            Run french = Host("--target", "fr-FR", "translate", "Thank you", "--sync");
            // Rewriting the settings leaves Google alone, so its output is exactly one line.
            Settings(Google(Key));
            Run google = Host("translate", "Thank you", "--sync");

            Assert.Equal("Auto Translation: 200% \"Thank you\" -> \"Danke\" ({{Google}})\n", google.Output);
            Assert.Equal(0, german.ExitCode);
            Assert.Equal(0, french.ExitCode);
            Assert.Equal(3, german.Output.Split('\n').Count(l => l.Contains("\"Print the settings\" -> \"Drucken die Einstellungen\" (")));
            Assert.Equal(3, french.Output.Split('\n').Count(l => l.Contains("\"Thank you\" -> \"Merci\" (")));
        }

        [Fact]
        public void LanguageCloudAccountLogsInAndTranslatesWithTheChosenEngineAndTermbase()
        {
            Settings(CloudAccount(Password));

            Run german = Host("translate", "Save and close the file", "--sync");
            Run french = Host("--target", "fr-FR", "translate", "Save and close the file", "--sync");

            Assert.Equal("Auto Translation: 200% \"Save and close the file\" -> \"Sichern and beenden die Datei\" ({{GARLETOR_LC_PNG}})\n", german.Output);
            // No engine is chosen for English to French: nothing is asked.
            Assert.Equal("Auto Translation: no results\n", french.Output);
            // Each host process logs in afresh, so the German and French runs make two login
            // POSTs. Only the German run has a chosen engine, so only one translate request is
            // made.
            Assert.Equal(2, _server.Requests.Count(r => r.StartsWith("POST /gw-identity-web/login")));
            Assert.Equal(1, _server.Requests.Count(r => r.StartsWith("POST /translate")));
        }

        [Fact]
        public void ConnectionsListTheProvidersAndSwitchThemOnAndOff()
        {
            // No settings file exists yet, so the listing shows all three providers with active
            // 0x0.
            Run list = Host("connections");
            Run on = Host("connections", "--activate", LanguageCloud, "TT_CUSTOMAPI", "on");
            // This is read between on and off, to see what switching on actually stored.
            string stored = File.ReadAllText(SettingsFile);
            Run off = Host("connections", "--activate", LanguageCloud, "TT_CUSTOMAPI", "off");

            Assert.Equal("Auto Translation: offers 0x3\n" +
                "  Google Translate v2\tGoogle Translate v2\ttypes 0x1\tactive 0x0\n" +
                "  Microsoft Translator\tMicrosoft Translator\ttypes 0x1\tactive 0x0\n" +
                "  " + LanguageCloud + "\t" + LanguageCloud + "\ttypes 0x1\tactive 0x0\n", list.Output);
            Assert.Contains("  " + LanguageCloud + "\t" + LanguageCloud + "\ttypes 0x1\tactive 0x1\n", on.Output);
            Assert.Contains("[" + LanguageCloud + "]\nActivated=Yes\n", stored.Replace("\r", ""));
            // Switching off again brings back exactly the first listing.
            Assert.Equal(list.Output, off.Output);
        }

        [Fact]
        public void WrongApiKeysGiveEachProvidersErrorAndMicrosoftIsSwitchedOff()
        {
            // Every provider gets a key the server refuses, and --wait 5 allows time for all three
            // errors to be logged.
            Settings(Google("wrong-key"), Microsoft("wrong-key"), CloudByKey("wrong-key"));

            Run run = Host("translate", "Hello world", "--wait", "5");

            Assert.Equal("Auto Translation: no results\n", run.Output);
            Assert.Contains("Error: The service translate has thrown an exception. HttpStatusCode is BadRequest. API key not valid. Please pass a valid API key.", run.Log);
            Assert.Contains("Error: Error with Autotranslation Provider Microsoft Translator\nInfo:   An error occurred while processing this request.\nInfo:   Deactivating connection.", run.Log.Replace("\r", ""));
            Assert.Contains("Error: Could not establish network connection to Language-Cloud. Invalid API key.", run.Log);
            // After its error the Microsoft section is rewritten with Activated=No, while the
            // asserts above show the other two only log their errors.
            Assert.Contains("[Microsoft Translator]\nActivated=No\n", File.ReadAllText(SettingsFile).Replace("\r", ""));
        }

        [Fact]
        public void GoogleRefusesTextsPastTheMonthlyCharacterLimit()
        {
            // The first run translates Hello world, which is 11 characters, and stores
            // CountCharacter=11. The second run would bring the count to 22, past the limit of 20,
            // so it is refused.
            Settings(Google(Key, "UseLimit=Yes\nLimitChars=20\n"));

            Run first = Host("translate", "Hello world", "--max", "1");
            Run second = Host("translate", "Hello world", "--wait", "3");

            Assert.Contains("\"Hello world\" -> \"Hallo Welt\"", first.Output);
            Assert.Equal("Auto Translation: no results\n", second.Output);
            Assert.Contains("Error: Google Translate v2 monthly character limit has been reached.", second.Log);
            Assert.Contains("CountCharacter=11", File.ReadAllText(SettingsFile));
        }

        [Fact]
        public void LanguageCloudReportsAFailedLoginAndAPairItDoesNotOffer()
        {
            // A wrong account password makes the login fail, and the --sync run exits with 1.
            Settings(CloudAccount("wrong"));
            Run login = Host("translate", "Hello world", "--sync");
            Settings(CloudByKey(Key));
            // The key is valid, but the server offers no English to Japanese pair, so this run
            // fails too.
            Run japanese = Host("--target", "ja-JP", "translate", "Hello world", "--sync");

            Assert.Equal(1, login.ExitCode);
            Assert.Contains("Error: Could not establish network connection to Language-Cloud. Invalid email or password.", login.Log);
            Assert.Equal(1, japanese.ExitCode);
            Assert.Contains("Error: Language pair is not supported by Language-Cloud.", japanese.Log);
        }

        [Fact]
        public void PreTranslationFailsOnARefusedKey()
        {
            // For both key-based providers, a refused key makes a --sync run exit with 1 and log
            // an error.
            foreach (string provider in new[] { CloudByKey("wrong-key"), Google("wrong-key") })
            {
                Settings(provider);
                Run run = Host("translate", "Hello", "--sync");

                Assert.Equal(1, run.ExitCode);
                Assert.Contains("Error: ", run.Log);
            }
        }

        [Fact]
        public void SettingsLongerThanTheFirstBufferAreReadBackWhole()
        {
            // Fourteen pairs make the SelectedEngines value far longer than the single-pair one. A
            // correct German translation shows that the whole value, including the eng-ger entry,
            // was read back.
            string pairs = string.Join(",", new[] { "ger", "fra", "ita", "spa", "jpn", "chi", "dut", "por", "swe", "pol", "dan", "fin", "nor", "cze" }.Select(l => "\"eng-" + l + "\":\"it\""));
            Settings(CloudAccount(Password).Replace("{\"eng-ger\":\"it\"}", "{" + pairs + "}"));

            Run run = Host("translate", "Save and close the file", "--sync");

            Assert.Equal("Auto Translation: 200% \"Save and close the file\" -> \"Sichern and beenden die Datei\" ({{GARLETOR_LC_PNG}})\n", run.Output);
        }

        [Fact]
        public void ANewMonthStartsTheCharacterCountAgain()
        {
            foreach (string provider in new[] { Google(Key), Microsoft(Key) })
            {
                // The stored count of 15 belongs to an earlier month. The 23-character text is
                // refused because it alone exceeds 20, and the 5-character Hello is then
                // translated. Both the Google and Microsoft sections are checked.
                Settings(provider + "UseLimit=Yes\nLimitChars=20\nCountCharacter=15\nCountMonth=202001\n");

                Run refused = Host("translate", "Save and close the file", "--wait", "3");
                Run hello = Host("translate", "Hello", "--max", "1");

                Assert.Equal("Auto Translation: no results\n", refused.Output);
                Assert.Contains("\"Hello\" -> \"Hallo\"", hello.Output);
            }
        }

        [Fact]
        public void MicrosoftWithoutAKeyAsksForItAndStaysOn()
        {
            // An empty key logs an error but, unlike a refused key, leaves the provider switched
            // on.
            Settings(Microsoft(""));

            Run run = Host("translate", "Hello world", "--wait", "3");

            Assert.Contains("Error: API key for Bing not yet validated.", run.Log);
            Assert.Contains("[Microsoft Translator]\nActivated=Yes\n", File.ReadAllText(SettingsFile).Replace("\r", ""));
        }

        [Fact]
        public void MicrosoftSwitchedOnAgainAfterAFailedFirstCallAsksTheServiceAgain()
        {
            // This key is added to the section. The switch-on made in this domain at 315 has no
            // dialog driver, so nothing there could answer a prompt.
            Settings(Microsoft(Key) + "NoThirdPartyPrompt=Yes\n");
            // The server is stopped, so the first translation in the domain fails.
            _server.Stop();
            AppDomain domain = AppDomain.CreateDomain("WelroVex retry", null, AppDomain.CurrentDomain.SetupInformation);
            domain.SetData("data", _data);
            domain.DoCallBack(TranslateOnce);
            // The new server reuses the old port because the configuration file's URIs name that
            // port.
            Server back = new Server(_server.Port, WordList.Load(Path.Combine(HostRun.AddInFolder, "TranslationServices.words.tsv")), Key, User, Password);
            back.Start();
            string output;
            try
            {
                // This second callback in the same domain finds the static _host still set, so it
                // switches Microsoft on and translates again.
                domain.DoCallBack(TranslateOnce);
                output = (string)domain.GetData("output");
            }
            finally
            {
                back.Stop();
                // The domain is unloaded in finally, even if a callback throws.
                AppDomain.Unload(domain);
            }

            // _output collects the text from both calls. So the expected output starts with the
            // failed call, contains the switch-on listing, and ends with the successful
            // translation.
            Assert.StartsWith("Auto Translation: no results\n", output);
            Assert.Contains("  Microsoft Translator\tMicrosoft Translator\ttypes 0x1\tactive 0x1\n", output);
            Assert.EndsWith("Auto Translation: 200% \"Hello world\" -> \"Hallo Welt\" (Microsoft Translator (via Bing))\n", output);
        }

        /// <summary>
        /// Static fields are kept per application domain, so each domain created by the test has
        /// its own _host and _output.
        /// </summary>
        private static PassHost.Host _host;
        private static readonly StringWriter _output = new StringWriter();

        /// <summary>In a domain of its own: the first time starts the host and translates, later
        /// switches Microsoft on again and translates.</summary>
        private static void TranslateOnce()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            // The first call in a domain creates and starts the host. Every later call reuses it
            // and switches Microsoft on first.
            if (_host == null)
            {
                _host = new PassHost.Host(HostRun.AddInFolder, (string)domain.GetData("data"), _output);
                _host.Start();
            }
            else
            {
                _host.Connections(new System.Collections.Generic.List<string> { "--activate", "Microsoft Translator", "TT_CUSTOMAPI", "on", "--addin", "WelroVex" });
            }
            _host.Translate("Hello world", new System.Collections.Generic.List<string> { "--sync", "--addin", "WelroVex" });
            // The accumulated text is handed back across the domain boundary through SetData.
            domain.SetData("output", _output.ToString());
        }

        /// <summary>Runs the host with args in an application domain of its own, where the
        /// driver's user works the dialogs.</summary>
        private string InOwnDomain(string user, params string[] args)
        {
            // DialogDriver derives from MarshalByRefObject, so the unwrapped object is a proxy,
            // and Run executes inside the new domain.
            AppDomain domain = AppDomain.CreateDomain("WelroVex " + user, null, AppDomain.CurrentDomain.SetupInformation);
            DialogDriver driver = (DialogDriver)domain.CreateInstanceAndUnwrap(typeof(DialogDriver).Assembly.FullName, typeof(DialogDriver).FullName);
            return driver.Run(_data, user, args.Concat(new[] { "--addin", "WelroVex" }).ToArray()).Replace("\r", "");
        }

        [Fact]
        public void SetupStoresTheLoginTheEngineAndTermbaseChoiceAndTheOtherProvidersKeys()
        {
            // The first argument is the dialog user script, and the remaining ones are the host
            // command.
            string output = InOwnDomain("setup", "setup", "WelroVex");

            Assert.Equal("setup of Auto Translation done\n", output);
            string stored = File.ReadAllText(SettingsFile).Replace("\r", "");
            Assert.Contains("[" + LanguageCloud + "]\nActivated=Yes\n", stored);
            Assert.Contains("LCUserName=" + User + "\nLCPassword=" + Password + "\nUseAccount=True\n" +
                "SelectedEngines={\"eng-ger\":\"it\"}\nSelectedTermbases=[\"tb-ui\"]\n", stored);
            // The 5000 comes from the spin box set in FormSetup.
            Assert.Contains("APIKey=google-key\nUseLimit=Yes\nLimitChars=5000\n", stored);
            // The Microsoft limit box is never ticked, so UseLimit=No is stored.
            Assert.Contains("APIKey=microsoft-key\nUseLimit=No\n", stored);
        }

        [Fact]
        public void SwitchingGoogleOnAsksFirstAndARefusalLeavesItOff()
        {
            string output = InOwnDomain("refuse", "connections", "--activate", "Google Translate v2", "TT_CUSTOMAPI", "on");

            Assert.Contains("  Google Translate v2\tGoogle Translate v2\ttypes 0x1\tactive 0x0\n", output);
            // A refusal writes no settings file at all.
            Assert.False(File.Exists(SettingsFile));
        }

        [Fact]
        public void ARefusalWithDoNotAskAgainTickedIsNotStored()
        {
            InOwnDomain("refuse, do not ask again", "connections", "--activate", "Google Translate v2", "TT_CUSTOMAPI", "on");

            Assert.False(File.Exists(SettingsFile));
        }
    }

    /// <summary>Runs the host stand-in while a user works the add-in's dialogs: "setup" logs
    /// in, picks the engine of English to German and the termbase, enters the other providers'
    /// keys and presses OK; "refuse" answers the third-party prompt with No ("refuse, do not ask again"
    /// with its box ticked).</summary>
    public class DialogDriver : MarshalByRefObject
    {
        /// <summary>
        /// Set by the dialog thread and read after Join, so the failure surfaces on the calling
        /// thread.
        /// </summary>
        private Exception _failure;

        public string Run(string dataFolder, string user, string[] args)
        {
            // A background thread cannot keep the process alive if it is still waiting on a
            // dialog.
            Thread thread = new Thread(() => Use(user)) { IsBackground = true };
            thread.Start();
            // The host runs on this thread and shows its dialogs here, while the other thread
            // answers them.
            HostRun run = HostRun.RunIn(dataFolder, args);
            // The join waits at most 10 seconds, which matches the time Wait can spend on one
            // dialog.
            thread.Join(10000);
            if (_failure != null)
                throw new Exception(_failure.ToString());
            return run.Output;
        }

        private void Use(string user)
        {
            try
            {
                // Both refusal users start with "refuse". The suffix decides whether the
                // do-not-ask box gets ticked.
                if (user.StartsWith("refuse"))
                {
                    Form prompt = Wait("ThirdPartyPrompt");
                    On(prompt, () =>
                    {
                        ((CheckBox)Find(prompt, "chkNotAgain")).Checked = user.EndsWith("do not ask again");
                        ((Button)Find(prompt, "btnNo")).PerformClick();
                    });
                    return;
                }
                Form login = Wait("FormLoginLanguageCloud");
                On(login, () =>
                {
                    Find(login, "tbUser").Text = "me@example.com";
                    Find(login, "tbPassword").Text = "secret";
                    ((Button)Find(login, "btnLogin")).PerformClick();
                });
                // The link opens FormConfigureLC without blocking this thread, so Wait can find
                // it.
                Click(login, "linkConfigure");
                Form configure = Wait("FormConfigureLC");
                On(configure, () =>
                {
                    // The row is picked by its first cell text. First throws if no such row
                    // exists.
                    DataGridViewRow row = ((DataGridView)Find(configure, "gridLanguages")).Rows.Cast<DataGridViewRow>()
                        .First(r => (string)r.Cells[0].Value == "English > German");
                    // The engine is chosen from the cell's list, as a user does.
                    row.DataGridView.CurrentCell = row.Cells[1];
                    // BeginEdit creates the combo box editing control, and EndEdit commits the
                    // chosen item back into the cell.
                    row.DataGridView.BeginEdit(true);
                    ComboBox engines = (ComboBox)row.DataGridView.EditingControl;
                    engines.SelectedIndex = engines.FindStringExact("Information technology");
                    row.DataGridView.EndEdit();
                    row.Cells[2].Value = true;
                    ((Button)Find(configure, "btnNext")).PerformClick();
                    ((DataGridView)Find(configure, "gridDictionaries")).Rows[0].Cells[2].Value = true;
                    ((Button)Find(configure, "btnFinish")).PerformClick();
                });
                Click(login, "linkOther");
                Form providers = Wait("FormSetup");
                On(providers, () =>
                {
                    Find(providers, "txtGoogleKey").Text = "google-key";
                    ((CheckBox)Find(providers, "chkGoogleLimit")).Checked = true;
                    ((NumericUpDown)Find(providers, "numGoogleLimit")).Value = 5000;
                    Find(providers, "txtMicrosoftKey").Text = "microsoft-key";
                    ((Button)Find(providers, "btnOK")).PerformClick();
                });
                // This waits until the login form is on top again, after FormSetup has closed.
                Wait("FormLoginLanguageCloud");
                On(login, () => ((Button)Find(login, "btnOK")).PerformClick());
            }
            catch (Exception ex)
            {
                _failure = ex;
                // The open forms are closed so that the host run returns and Run can rethrow the
                // failure.
                HostRun.CloseForms();
            }
        }

        /// <summary>The visible form named name that is on top (no dialog of its own open).</summary>
        private static Form Wait(string name)
        {
            // Up to 200 polls, 50 ms apart, give a dialog about 10 seconds to become the topmost
            // visible form.
            for (int i = 0; i < 200; i++)
            {
                Form form = HostRun.OpenForms().LastOrDefault(f => f.Visible && f.IsHandleCreated);
                if (form != null && form.Name == name)
                    return form;
                Thread.Sleep(50);
            }
            throw new TimeoutException("no dialog " + name);
        }

        /// <summary>
        /// Invoke runs the action on the form's UI thread and waits for it to finish.
        /// </summary>
        private static void On(Form form, Action action)
        {
            form.Invoke(action);
        }

        private static Control Find(Form form, string name)
        {
            // Single throws when no control, or more than one control, has the name, anywhere in
            // the form's tree.
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a link; the dialog it opens keeps the form's thread, so this returns at once.</summary>
        private static void Click(Form form, string name)
        {
            LinkLabel link = (LinkLabel)Find(form, name);
            // OnLinkClicked is protected, so it is reached through reflection to raise LinkClicked
            // as a user click would.
            MethodInfo clicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            // BeginInvoke queues the click, so the modal dialog the handler opens does not block
            // this thread.
            form.BeginInvoke((Action)(() => clicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) })));
        }
    }
}
