/*
 * Drives the package convertor plug-in through a host started in each test's own folder, against a
 * REST server on a free port. Each test makes a server package and opens it through the host's
 * command line, then checks the resulting project, or translates it, runs a return-package action
 * and checks the written file or the uploaded job. Wizard pages are answered by copying `_answers`
 * into their view-model properties whenever a page is shown, so a test must fill in its answers
 * before it runs an action. The static constructor sets up the shared REST kernel and engine
 * assembly lookup before any instance exists, and Dispose stops the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Garletor.Desktop.Host;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi;
using Garletor.ProjectAutomation.FileBased;
using Garletor.TranslationStudio.Packaging.WorldServer.Packaging;
using RestServer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>022: the package convertor plug-in run by the other desktop host's stand-in as the
    /// host joins it (command line, actions, wizard pages, events, jobs), against the server's REST
    /// stand-in on 127.0.0.1. The package is the example's.</summary>
    public class PackageConverterTests : IDisposable
    {
        /// <summary>
        /// Every trans-unit, source and target element is looked up in this namespace, so the XLIFF
        /// entries of the written packages are read without prefixes.
        /// </summary>
        private static readonly XNamespace Xliff = "urn:oasis:names:tc:xliff:document:1.2";
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own server, with its own users
        /// and its own list of received return packages.
        /// </summary>
        private readonly TmServer _server = new TmServer();
        /// <summary>
        /// A fresh folder per test; the host's folder, the made package and most outputs all sit
        /// below it.
        /// </summary>
        private readonly string _work = HostRun.NewFolder();
        /// <summary>
        /// The host writes its log here; its text is the failure message of the command-line
        /// asserts, and some tests search it for a message.
        /// </summary>
        private readonly StringWriter _log = new StringWriter();
        /// <summary>
        /// Keyed by view-model property name; a key that a shown page's view model lacks is
        /// skipped, so one dictionary can answer several pages.
        /// </summary>
        private readonly Dictionary<string, object> _answers = new Dictionary<string, object>();

        static PackageConverterTests()
        {
            // The REST client's kernel is one for the process, set up by whoever comes first: the
            // REST tests' (which check it) before the actions' here.
            RuntimeHelpers.RunClassConstructor(typeof(RestApiTests).TypeHandle);
            // The host finds its engine in its Engine folder, not beside the tests.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                // A request for an assembly is turned into Engine\<simple name>.dll beside the
                // test assembly, with the version and culture parts of the full name dropped.
                string path = Path.Combine(Path.GetDirectoryName(typeof(PackageConverterTests).Assembly.Location), "Engine", new AssemblyName(e.Name).Name + ".dll");
                // Returning null when no such file exists leaves the load to fail or to other
                // handlers.
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }

        public PackageConverterTests()
        {
            // The only account the server accepts; ReturnToServer sends "translator:" plus the
            // given password, so "wrong" is refused.
            _server.Users["translator"] = "secret";
            // Start must come before StartHost and before any package is made, because both read
            // `_server.Endpoint`, which depends on the chosen port.
            _server.Start(TmServer.FreePort());
            StartHost();
        }

        /// <summary>Apart from the constructor, which is compiled before the static one runs.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartHost()
        {
            // The host gets its own folder under the work folder and loads the convertor's
            // assembly as its plug-in.
            StudioHost.Start(Path.Combine(_work, "host"), _log, typeof(WorldServerPackageConvertor).Assembly);
            // This handler is the default for every test; a test can replace it, as the
            // options-page test does, and then `_answers` is no longer applied.
            StudioHost.PageShown = page =>
            {
                foreach (KeyValuePair<string, object> answer in _answers)
                    page.ViewModel.GetType().GetProperty(answer.Key)?.SetValue(page.ViewModel, answer.Value);
            };
        }

        /// <summary>
        /// Only the server is stopped; the work folder is left as it is.
        /// </summary>
        public void Dispose()
        {
            _server.Stop();
        }

        private string Package()
        {
            // The package points at the server's "ws" endpoint and is written as UI_Strings.wsxz
            // in the work folder; the returned path is what the open command takes.
            return PackageConverterExample.Program.MakePackage(Path.Combine(_work, "made"), _server.Endpoint + "ws", Path.Combine(_work, "UI_Strings.wsxz"));
        }

        private Project OpenTranslated()
        {
            // Single below throws unless exactly one project was opened, so the command must
            // succeed and must create one project only.
            Assert.True(StudioHost.RunCommandLine(new[] { "-openWSPackage", Package() }), _log.ToString());
            Project project = StudioHost.Projects.Single();
            // The project is translated into German before it is selected, so the return-package
            // actions find translated segments.
            PackageConverterExample.Program.Translate(project, PackageConverterExample.Program.German);
            // The return-package actions work on the selected projects, so the project is added
            // here wrapped as a file-based project.
            StudioHost.SelectedProjects.Add(new FileBasedProject(project));
            return project;
        }

        private void ReturnToServer(bool fastImport, string password = "secret")
        {
            // The credential is stored for the services URL as "user:password"; with a wrong
            // password, the options page is not submitted and nothing is uploaded.
            StudioHost.CredentialStore.AddCredential(new Uri(_server.Endpoint + "ws/services"), new TranslationProviderCredential("translator:" + password, true));
            // No FilePath or IsFileChecked answer is set, so the page's own choice of returning to
            // the server stays in force.
            _answers["ServerFastImport"] = fastImport;
            StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromProject");
        }

        private static List<XElement> Units(string wsxz, string entry)
        {
            // GetEntry gives null for a missing entry, so asking for an entry that is not there
            // fails with an exception instead of returning no units.
            using (ZipArchive zip = ZipFile.OpenRead(wsxz))
            using (Stream stream = zip.GetEntry(entry).Open())
                return XDocument.Load(stream).Descendants(Xliff + "trans-unit").ToList();
        }

        [Fact]
        public void TheOpenPackageCommandLineConvertsTheServersPackageIntoAProject()
        {
            // Without this answer the analysis does not run, and the Analysis text checked below
            // would be missing.
            _answers["RunAnalysis"] = true;
            Assert.True(StudioHost.RunCommandLine(new[] { "-openWSPackage", Package() }), _log.ToString());

            Project project = StudioHost.Projects.Single();
            Assert.Equal("UI Strings", project.Name);
            Assert.Equal(new DateTime(2024, 6, 30, 17, 0, 0), project.DueDate);
            Assert.Equal(new[] { 50, 75, 85, 95 }, project.AnalysisBands);
            LocalProjectFile menu = project.ProjectFiles.Single(f => f.Language.IsoAbbreviation == "de-DE" && f.Filename == "menu.txt_1001.xlf");
            // Six words in two segments, none translated yet, since this test opens the package
            // without translating it.
            Assert.Equal(new[] { 6, 2, 0 }, new[] { menu.Words, menu.Segments, menu.Translated });
            Assert.Equal("100%: 1, 75%+: 1, New: 0", menu.Analysis);
            Assert.Contains(project.ProjectFiles, f => f.FileRole == FileRole.Reference && f.Filename == "style_guide.txt");
            ProjectCascadeEntryItem tm = project.CascadeItem.CascadeEntryItems[0];
            // The first cascade entry is a local file TM for de-DE with updating on and a penalty
            // of 2; the second entry is the server's provider.
            Assert.Equal(new object[] { "de-DE", true, 2 }, new object[] { new FileBasedTranslationMemory(tm.MainTranslationProviderItem.Uri).LanguageDirection.TargetLanguage.Name, tm.PerformUpdate, tm.Penalty });
            Assert.StartsWith("worldservertranslationprovider://127.0.0.1:", project.CascadeItem.CascadeEntryItems[1].MainTranslationProviderItem.Uri.ToString());
            var attributes = project.Settings.GetSettingsGroup("ProjectCustomAttributeSettings").GetSetting<Garletor.ProjectApi.Settings.CustomAttributeList>("CustomAttributes").Value;
            Assert.Equal("(de-DE) Domain", attributes.Single().Name);
            string termbase = Garletor.MultiTerm.Core.Settings.TermbaseSettings.FromXml(project.TermbaseConfiguration.Termbases.Default.SettingsXml).Path;
            List<XElement> concepts = XDocument.Load(termbase).Root.Element("Entries").Elements("conceptGrp").ToList();
            // The terms come in concept order, with the source term before its German term in each
            // concept.
            Assert.Equal(new[] { "file", "Datei", "window", "Fenster" }, concepts.Descendants("term").Select(t => t.Value).ToArray());
            Assert.Equal(new[] { "Part of speech=noun", "Status=Active (Preferred)" }, concepts[0].Descendants("termGrp").First().Descendants("descrip")
                .Select(d => (string)d.Attribute("type") + "=" + d.Value).ToArray());
            // Exactly one manual task comes from the package; it is assigned to "manager" and
            // covers two files.
            IManualTask task = Assert.Single(project.PackageManualTasks);
            Assert.Equal(new object[] { "manager", 2 }, new object[] { task.AssignedTo.UserId, task.Files.Length });
        }

        [Fact]
        public void TheReturnPackageActionWritesTheTranslationsIntoAServerPackage()
        {
            OpenTranslated();
            string target = Path.Combine(_work, "out", "UI_Strings_return.wsxz");
            // The "out" folder must exist before the action runs, since the file is written into
            // it.
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            _answers["IsServerChecked"] = false;
            _answers["IsFileChecked"] = true;
            // The path is given without an extension; the package is read below as
            // UI_Strings_return.wsxz, so the extension is added to it.
            _answers["FilePath"] = Path.Combine(Path.GetDirectoryName(target), "UI_Strings_return");

            StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromProject");

            List<XElement> units = Units(target, "Studio_tasks.xlf");
            Assert.Equal(4, units.Count);
            Assert.Equal("Speichern Sie die Datei.", (string)units.Single(u => (string)u.Element(Xliff + "source") == "Save the file.").Element(Xliff + "target"));
            // An untranslated unit is still written, with an empty target: four units in all, only
            // some of them translated.
            Assert.Equal("", (string)units.Single(u => (string)u.Element(Xliff + "source") == "Print the page.").Element(Xliff + "target"));
            // The file option was chosen, so nothing may reach the server.
            Assert.Empty(_server.ReturnPackages);
        }

        [Fact]
        public void TheUploadJobSendsTheReturnPackageToTheServer()
        {
            OpenTranslated();

            ReturnToServer(true);

            // Fast import is on, so the upload takes place while the action runs and the job is
            // already listed when it returns.
            ReturnPackageJob job = Assert.Single(_server.ReturnPackages);
            Assert.Equal("UI Strings.wsxz", job.FileName);
            Assert.Equal("Pending", job.Status);
            // Ordinal sorting makes the order of the comparison independent of the order of the
            // units in the package.
            Assert.Equal(new[] { "Close the window.", "Open the file.", "Save the file." }, ZipEntriesTranslated(job).OrderBy(s => s, StringComparer.Ordinal));
            // The upload leaves no copy of the return package in the projects folder.
            Assert.False(File.Exists(Path.Combine(StudioHost.ProjectsFolder, "UI Strings.wsxz")));
        }

        [Fact]
        public void APackageWithTwoMappedAttributesARoundedPenaltyTabbedPickValuesAndACustomXmlFilterOpens()
        {
            _answers["RunAnalysis"] = true;
            // The extra arguments are a penalty of "0.29", a second mapped attribute value, pick
            // values separated by tabs, and a file type id for the custom XML filter.
            string package = PackageConverterExample.Program.MakePackage(Path.Combine(_work, "made"), _server.Endpoint + "ws", Path.Combine(_work, "UI_Strings.wsxz"),
                "0.29", "Widget", "noun\tverb\tadjective", "Custom XML Filter (Controls_and_Events) 1.2.0.0");
            Assert.True(StudioHost.RunCommandLine(new[] { "-openWSPackage", package }), _log.ToString());

            Project project = StudioHost.Projects.Single();
            // ACME's Widget unit takes no mismatch penalty, ACME's Gadget unit (dialog) takes 5.
            Assert.Equal(new[] { "controls.xml.sdlxliff New: 0", "dialog.txt_1002.xlf 95%+: 1, 50%+: 1, New: 0", "menu.txt_1001.xlf 100%: 1, 75%+: 1, New: 0" },
                project.ProjectFiles.Where(f => f.Analysis != null).Select(f => f.Filename + " " + f.Analysis).OrderBy(a => a, StringComparer.Ordinal));
            // The fractional "0.29" becomes a whole penalty of 29.
            Assert.Equal(29, project.CascadeItem.CascadeEntryItems[0].Penalty);
            string termbase = Garletor.MultiTerm.Core.Settings.TermbaseSettings.FromXml(project.TermbaseConfiguration.Termbases.Default.SettingsXml).Path;
            // The tab-separated pick values are stored joined by "|".
            Assert.Equal("noun|verb|adjective", (string)XDocument.Load(termbase).Descendants("Descrip").First(d => (string)d.Attribute("name") == "Part of speech").Attribute("values"));
            Assert.Contains(project.ProjectFiles, f => f.FileTypeDefinitionId == "Custom XML Filter (Controls_and_Events) 1.2.0.0");
        }

        [Fact]
        public void APickValueWithAnAmpersandKeepsTheTermbaseDefinitionWellFormed()
        {
            // The pick values here are separated by a space, and one of them holds an ampersand.
            string package = PackageConverterExample.Program.MakePackage(Path.Combine(_work, "made"), _server.Endpoint + "ws", Path.Combine(_work, "UI_Strings.wsxz"), pickValues: "noun R&D");
            Assert.True(StudioHost.RunCommandLine(new[] { "-openWSPackage", package }), _log.ToString());

            string termbase = Garletor.MultiTerm.Core.Settings.TermbaseSettings.FromXml(StudioHost.Projects.Single().TermbaseConfiguration.Termbases.Default.SettingsXml).Path;
            // XDocument.Load would throw if the ampersand were written unescaped, so loading the
            // termbase and reading "noun|R&D" shows the definition is well formed and split at the
            // space.
            Assert.Equal("noun|R&D", (string)XDocument.Load(termbase).Descendants("Descrip").First(d => (string)d.Attribute("name") == "Part of speech").Attribute("values"));
        }

        [Fact]
        public void TheOptionsPageChecksTheFilePathNamesAFreeWsxzAndAFileReturnIsNotUploaded()
        {
            OpenTranslated();
            StudioHost.CredentialStore.AddCredential(new Uri(_server.Endpoint + "ws/services"), new TranslationProviderCredential("translator:secret", true));
            // A file already takes the default name, so the page proposes the next free one, "UI
            // Strings_1.wsxz".
            File.WriteAllText(Path.Combine(StudioHost.ProjectsFolder, "UI Strings.wsxz"), "an earlier return package");
            string target = Path.Combine(_work, "UI_Strings_return.wsxz");
            List<string> seen = new List<string>();
            // This replaces the default handler, so `_answers` is not applied here; the page is
            // driven by hand and what it shows is recorded in `seen`.
            StudioHost.PageShown = page =>
            {
                // The default path; Next with the server chosen; Back, a file without a folder, then one with it.
                var options = (Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.WsOptionsPageViewModel)page.ViewModel;
                seen.Add(options.FilePath);
                // With the server chosen and a valid credential stored, Submit returns true.
                seen.Add(page.Submit().ToString());
                options.IsServerChecked = false;
                options.IsFileChecked = true;
                options.FilePath = "UI_Strings_return.wsxz";
                // The indexer returns the page's validation message for FilePath; a bare file name
                // without a folder gets the message checked below.
                seen.Add(options["FilePath"]);
                // A full path clears the message, so the wizard can finish and write the file
                // there.
                options.FilePath = target;
            };

            StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromProject");

            Assert.Equal(new[] { Path.Combine(StudioHost.ProjectsFolder, "UI Strings_1.wsxz"), "True", "Enter the folder of the return package, not only its file name." }, seen);
            Assert.True(File.Exists(target), _log.ToString());
            Assert.Empty(_server.ReturnPackages);
        }

        private static string[] ZipEntriesTranslated(ReturnPackageJob job)
        {
            // The uploaded package is read from the job's bytes in memory.
            using (ZipArchive zip = new ZipArchive(new MemoryStream(job.Content)))
            using (Stream stream = zip.GetEntry("Studio_tasks.xlf").Open())
                return XDocument.Load(stream).Descendants(Xliff + "trans-unit").Where(u => (string)u.Element(Xliff + "target") != "").Select(u => (string)u.Element(Xliff + "source")).ToArray();
        }

        [Fact]
        public void AWrongPasswordKeepsTheOptionsPageFromSubmittingAndNothingIsUploaded()
        {
            OpenTranslated();

            ReturnToServer(true, "wrong");

            Assert.Empty(_server.ReturnPackages);
            // The refusal is seen only in the log, because the action itself does not throw.
            Assert.Contains("was not submitted", _log.ToString());
        }

        [Fact]
        public void TheReturnPackageOfSelectedFilesHoldsOnlyThem()
        {
            Project project = OpenTranslated();
            LocalProjectFile dialog = project.ProjectFiles.Single(f => f.Language.IsoAbbreviation == "de-DE" && f.Filename == "dialog.txt_1002.xlf");
            // The files action works on the current project and the selected files; a file is
            // given only by its id and name.
            StudioHost.CurrentProject = StudioHost.SelectedProjects[0];
            StudioHost.SelectedFiles.Add(new Garletor.ProjectAutomation.Core.ProjectFile { Id = dialog.Id, Name = dialog.Filename });
            string target = Path.Combine(_work, "files.wsxz");
            _answers["IsServerChecked"] = false;
            _answers["IsFileChecked"] = true;
            _answers["FilePath"] = target;

            StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromFiles");

            // Only the dialog file's two units are written, in their order in the file.
            Assert.Equal(new[] { "Close the window.", "Print the page." }, Units(target, "Studio_tasks.xlf").Select(u => (string)u.Element(Xliff + "source")).ToArray());
        }

        [Fact]
        public void AReturnPackageGivenToOpenIsRefused()
        {
            Project project = OpenTranslated();
            string target = Path.Combine(_work, "return.wsxz");
            _answers["IsServerChecked"] = false;
            _answers["IsFileChecked"] = true;
            _answers["FilePath"] = target;
            // A return package is made as a file first, so it can be handed to the open command.
            StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromProject");

            // ThrowsAny accepts any exception type, so only the message below decides the outcome.
            Exception e = Assert.ThrowsAny<Exception>(() => StudioHost.RunCommandLine(new[] { "-openWSPackage", target }));

            Assert.Equal("The file is not a WorldServer package; it may be a return package.", e.Message);
        }
    }
}
