// Example: 022's jobs, with the other desktop host's stand-in (stubs/Garletor.Desktop) doing the
// host's part and the server's REST stand-in (stubs/RestServer) started here on 127.0.0.1 at a free
// port. It makes a server package (.wsxz: XLIFF tasks, ws.settings, fuzzy bands, a TMX, a
// reference file, a TBX with its XCS), opens it through the command line (openWSPackage: the plug-in's settings page,
// then its convertor) and prints what the converted package holds; translates the project's
// segments as a translator would; runs the action that makes a return package, once saved to a
// file (the .wsxz written is listed) and once uploaded to the server and monitored there.
// Usage: PackageConverterExample.exe [WORKFOLDER]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Garletor.Desktop.Host;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.MultiTerm.Core.Settings;
using Garletor.ProjectApi;
using Garletor.ProjectApi.TermbaseApi;
using Garletor.ProjectAutomation.FileBased;
using Garletor.TranslationStudio.Packaging.WorldServer.Packaging;
using RestServer;

namespace PackageConverterExample
{
    /// <summary>
    /// Main runs the example end to end. The public helpers are callable on their own: MakePackage
    /// builds an input package, Entries lists a zip's contents, PrintProject prints a converted
    /// project, and Translate fills targets.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// XLIFF 1.2 namespace. It is used both to build the package's task file and to find
        /// trans-units, sources and targets when translating.
        /// </summary>
        private static readonly XNamespace Xliff = "urn:oasis:names:tc:xliff:document:1.2";
        /// <summary>
        /// Namespace of the server's own elements inside the XLIFF (project info, asset and task
        /// ids, due date); it is bound to the prefix iws in the document.
        /// </summary>
        private static readonly XNamespace Iws = "http://www.garsavel.com/ws/asset";

        /// <summary>
        /// Source-to-target pairs for Translate. Keys must equal a source text exactly, so of the
        /// four sources MakePackage writes, "Print the page." has no entry and at most three
        /// segments can be filled.
        /// </summary>
        public static readonly Dictionary<string, string> German = new Dictionary<string, string>
        {
            { "Open the file.", "Öffnen Sie die Datei." },
            { "Save the file.", "Speichern Sie die Datei." },
            { "Close the window.", "Schließen Sie das Fenster." },
        };

        /// <summary>
        /// Returns 0 only when exactly one return package reached the server and its status is
        /// "Succeeded"; every other outcome returns 1, so the exit code works as a pass/fail check.
        /// </summary>
        public static int Main(string[] args)
        {
            // The work folder is deleted and recreated on every run, so outputs from earlier runs
            // never mix with this one; with no argument it is a fixed folder under the temp path.
            string work = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(Path.GetTempPath(), "PackageConverterExample");
            if (Directory.Exists(work))
                Directory.Delete(work, true);
            Directory.CreateDirectory(work);

            // The server lives for the whole block and is disposed on leaving it, including when a
            // step throws.
            using (TmServer server = new TmServer())
            {
                // A user, two locales and one TM are registered before Start. TM id 1 and the name
                // "Software" match what MakePackage writes into ws.settings and into the TMX
                // header.
                server.Users["translator"] = "secret";
                server.AddLocale(1, "en_US", "English (United States)");
                server.AddLocale(2, "de_DE", "German (Germany)");
                server.AddTm(1, "Software", "User interface strings");
                // The port comes from FreePort rather than a fixed number, so the run does not
                // depend on one particular port being free.
                server.Start(TmServer.FreePort());
                Console.WriteLine("server: " + server.Endpoint);

                // The server URL plus "ws" goes into the package as the server address. The
                // credential added later is keyed on that address plus "/services".
                string package = MakePackage(Path.Combine(work, "made"), server.Endpoint + "ws", Path.Combine(work, "UI_Strings.wsxz"));
                Console.WriteLine("package made: " + package);
                foreach (string entry in Entries(package))
                    Console.WriteLine("  " + entry);

                // The host, with 022 as its plug-in; the user's input in the wizard pages.
                StudioHost.Start(Path.Combine(work, "host"), Console.Out, typeof(WorldServerPackageConvertor).Assembly);
                // The lambda below captures this variable, not its current value. Setting it to
                // true later changes how the same handler answers on the second run of the action.
                bool upload = false;
                StudioHost.PageShown = page => Answer(page, upload, Path.Combine(work, "UI_Strings_return.wsxz"));

                Console.WriteLine();
                Console.WriteLine("== command line: -openWSPackage " + Path.GetFileName(package));
                // Opening is expected to yield exactly one project and one file in the host's
                // Converted folder. Both Single calls throw when there are none or several, which
                // ends the example.
                StudioHost.RunCommandLine(new[] { "-openWSPackage", package });
                Project project = StudioHost.Projects.Single();
                string converted = Directory.GetFiles(Path.Combine(StudioHost.DataFolder, "Converted")).Single();
                Console.WriteLine("converted package: " + converted);
                foreach (string entry in Entries(converted))
                    Console.WriteLine("  " + entry);
                // Prints the converted project before any translation, so the translated counts
                // shown reflect the package as opened.
                PrintProject(project);

                Console.WriteLine();
                Console.WriteLine("== translating (the editor's part)");
                // The editor's work is done directly on the bilingual files on disk, through
                // Translate.
                Console.WriteLine("translated " + Translate(project, German) + " segment(s)");

                Console.WriteLine();
                Console.WriteLine("== action CreateWorldServerReturnPackageFromProject, saved to a file");
                // The selection is cleared and then set to only this project before the action
                // runs.
                StudioHost.SelectedProjects.Clear();
                StudioHost.SelectedProjects.Add(new FileBasedProject(project));
                StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromProject");
                // This is the same path the file page receives in Answer, so it is where the first
                // run of the action is expected to write.
                string written = Path.Combine(work, "UI_Strings_return.wsxz");
                Console.WriteLine("return package: " + written);
                foreach (string entry in Entries(written))
                    Console.WriteLine("  " + entry);

                Console.WriteLine();
                Console.WriteLine("== action CreateWorldServerReturnPackageFromProject, uploaded to the server");
                // Credentials in user:password form for the user registered on the server, stored
                // against the services URL before the upload run.
                StudioHost.CredentialStore.AddCredential(new Uri(server.Endpoint + "ws/services"), new TranslationProviderCredential("translator:secret", true));
                // From here on, Answer no longer sets the file fields, so the return page keeps
                // its own values on this run.
                upload = true;
                StudioHost.ExecuteAction("CreateWorldServerReturnPackageFromProject");
                foreach (ReturnPackageJob job in server.ReturnPackages)
                {
                    Console.WriteLine("server job " + job.Id + ": " + job.FileName + " " + job.Status + " (" + job.Message + ")");
                    foreach (KeyValuePair<string, string> segment in job.Segments)
                        Console.WriteLine("  " + segment.Key + " -> " + segment.Value);
                }
                // Exactly one job must exist: a package left over from the file run, or a second
                // upload, would make the count differ and return 1.
                return server.ReturnPackages.Count == 1 && server.ReturnPackages[0].Status == "Succeeded" ? 0 : 1;
            }
        }

        /// <summary>What the user enters in the plug-in's pages: an analysis on opening; the
        /// return package to a file, or to the server with the stored credentials.</summary>
        private static void Answer(StudioWizardPage page, bool upload, string returnPackage)
        {
            Console.WriteLine("wizard page: " + page.Title);
            // Only the converting-settings page is recognised by Id. Every other page is treated
            // as the return-package page, and on the upload run nothing is changed on it.
            if (page.Id == "OpenPackageWizard_convertingWsSettingsPage")
            {
                // Turns on the analysis so the converted project carries analysis results that
                // PrintProject can show.
                Set(page, "RunAnalysis", true);
            }
            else if (!upload)
            {
                // Server is unchecked before file is checked, and the path is set last, after the
                // page has been switched to file output.
                Set(page, "IsServerChecked", false);
                Set(page, "IsFileChecked", true);
                Set(page, "FilePath", returnPackage);
            }
        }

        /// <summary>A value entered in the page's view, into its view model.</summary>
        public static void Set(StudioWizardPage page, string property, object value)
        {
            // Uses reflection on the view model's runtime type. GetProperty returns null for an
            // unknown name, so a misspelled property throws NullReferenceException; a value of the
            // wrong type makes SetValue throw ArgumentException.
            page.ViewModel.GetType().GetProperty(property).SetValue(page.ViewModel, value);
        }

        /// <summary>A server package in folder, zipped to path: XLIFF tasks with the project's
        /// metadata, ws.settings (server, TM, attributes, mismatch mapping), fuzzy bands, a TMX,
        /// a reference file and a TBX with its XCS. With product, Product is mapped too and both
        /// units of the TMX are ACME's; with fileType, a bilingual file of that file type.</summary>
        public static string MakePackage(string folder, string serverUrl, string path, string tmPenalty = "0.02", string product = null, string pickValues = "noun verb", string fileType = null)
        {
            // The folder's contents become the zip's contents, so every file is written under it
            // first and the archive is made last.
            Directory.CreateDirectory(Path.Combine(folder, "tm"));
            Directory.CreateDirectory(Path.Combine(folder, "referencefiles"));
            // Builds one XLIFF file element: a translate phase, the asset id, task id and due date
            // in the header, and one trans-unit per source with an empty target. Ids count from 1,
            // so sources "Open the file." and "Save the file." become units 1 and 2.
            XElement File(string original, string assetId, string taskId, params string[] sources)
            {
                return new XElement(Xliff + "file", new XAttribute("original", original), new XAttribute("source-language", "en-US"),
                    new XAttribute("target-language", "de-DE"), new XAttribute("datatype", "plaintext"),
                    new XElement(Xliff + "header",
                        new XElement(Xliff + "phase-group", new XElement(Xliff + "phase", new XAttribute("phase-name", "translate"),
                            new XAttribute("process-name", "Translate"), new XAttribute("contact-name", "manager"), new XAttribute("date", "2024-05-02T09:30:00Z"))),
                        new XElement(Iws + "seg_asset_id", assetId), new XElement(Iws + "task_id", taskId), new XElement(Iws + "due-date", "2024-06-30T17:00:00Z")),
                    new XElement(Xliff + "body", sources.Select((s, i) => new XElement(Xliff + "trans-unit", new XAttribute("id", i + 1),
                        new XElement(Xliff + "source", s), new XElement(Xliff + "target", "")))));
            }
            // The task file has two file elements (asset ids 1001 and 1002, tasks 77 and 78) with
            // two sources each, four sources in all.
            new XDocument(new XElement(Xliff + "xliff", new XAttribute("version", "1.2"), new XAttribute(XNamespace.Xmlns + "iws", Iws.NamespaceName),
                new XElement(Iws + "dwb-project-info", new XAttribute("project_name", "UI Strings"), new XAttribute("ws_url", serverUrl)),
                File("/Software/ui/menu.txt", "1001", "77", "Open the file.", "Save the file."),
                File("/Software/ui/dialog.txt", "1002", "78", "Close the window.", "Print the page."))).Save(Path.Combine(folder, "UI_Strings.xlf"));
            // ws.settings holds the server URL, the TM by id and name, the mismatch penalty, the
            // attribute mappings, a project attribute, and a task attribute for task 77. The
            // Product mapping is null when product is not given, and XElement skips null content,
            // so that mapping is then absent.
            new XDocument(new XElement("WorldServer",
                new XElement("version", "11.7.0.1"),
                new XElement("url", serverUrl),
                new XElement("tm", new XElement("id", "1"), new XElement("name", "Software")),
                new XElement("project",
                    new XElement("tm_score_metadata_mismatch_penalty", "0.05"),
                    new XElement("ais_tm_mapped_properties", new XElement("mapping",
                        new XElement("tm_attribute_ui_name", "Client"), new XElement("ais_property_name", "client"), new XElement("ais_property_value", "ACME")), product == null ? null : new XElement("mapping",
                        new XElement("tm_attribute_ui_name", "Product"), new XElement("ais_property_name", "product"), new XElement("ais_property_value", product))),
                    new XElement("attributes", new XElement("attribute", new XAttribute("name", "Domain"), new XAttribute("uiName", "Domain"),
                        new XAttribute("type", "list"), new XAttribute("display_order", "1"), new XElement("values", new XElement("value", "IT")))),
                    new XElement("tasks", new XElement("task", new XAttribute("id", "77"), new XElement("attributes",
                        new XElement("attribute", new XAttribute("name", "Step"), new XAttribute("uiName", "Step"), new XAttribute("type", "text field"),
                            new XAttribute("display_order", "1"), new XElement("values", new XElement("value", "Translate"))))))))).Save(Path.Combine(folder, "ws.settings"));
            // Four band values, one per line, after a line starting with #.
            System.IO.File.WriteAllText(Path.Combine(folder, "fuzzybands.settings"), "# Default fuzzy bands\n50\n75\n85\n95\n");
            // The header props carry the TM name, priority, penalty (tmPenalty, "0.02" by default)
            // and update flag. The second unit gets the first unit's client value only when
            // product is given; otherwise it gets "Other".
            new XDocument(new XElement("tmx", new XAttribute("version", "1.4"),
                new XElement("header", new XAttribute("srclang", "en-US"), new XAttribute("datatype", "plaintext"), new XAttribute("segtype", "sentence"),
                    new XElement("prop", new XAttribute("type", "x-TMName"), "Software"), new XElement("prop", new XAttribute("type", "x-TMPriority"), "1"),
                    new XElement("prop", new XAttribute("type", "x-TMPenalty"), tmPenalty), new XElement("prop", new XAttribute("type", "x-TMIsUpdate"), "true")),
                new XElement("body", Tu("Open the file.", "Öffnen Sie die Datei.", "ACME", "Widget"), Tu("Close the window.", "Schließen Sie das Fenster.", product == null ? "Other" : "ACME", "Gadget")))).Save(Path.Combine(folder, "tm", "Software.tmx"));
            // A single reference file under referencefiles, carried into the package unchanged.
            System.IO.File.WriteAllText(Path.Combine(folder, "referencefiles", "style_guide.txt"), "Use the formal address (Sie).\n");
            // pickValues becomes the picklist of partOfSpeech. The TBX below uses "noun", which is
            // in the default "noun verb" list; a caller passing other values can make the term's
            // note fall outside the picklist.
            new XDocument(new XElement("TBXXCS", new XAttribute("name", "UI Strings"),
                new XElement("languages", new[] { "en-US", "de-DE" }.Select(l => new XElement("langInfo", new XElement("langCode", l), new XElement("langName", l)))),
                new XElement("datCatSet",
                    new XElement("descripSpec", new XAttribute("name", "Definition"), new XElement("contents", new XAttribute("datatype", "noteText")), new XElement("comment", "Text;")),
                    new XElement("termNoteSpec", new XAttribute("name", "partOfSpeech"), new XAttribute("dataCatId", "Part of speech"),
                        new XElement("contents", new XAttribute("datatype", "picklist"), pickValues), new XElement("comment", "Selector;")),
                    new XElement("termNoteSpec", new XAttribute("name", "processingStatus"), new XElement("contents", new XAttribute("datatype", "picklist"), "finalized"))))).Save(Path.Combine(folder, "xcs.xml"));
            // Builds a langSet with an xml:lang attribute and one tig holding the term and any
            // notes; with no notes it holds only the term.
            XElement Term(string lang, string term, params XElement[] notes)
            {
                return new XElement("langSet", new XAttribute(XNamespace.Xml + "lang", lang), new XElement("tig", new XElement("term", term), notes));
            }
            // Two concepts: c1 has a definition and notes on both terms, the English one carrying
            // three; c2 is a bare English-German pair with no notes.
            new XDocument(new XElement("martif", new XAttribute("type", "TBX"), new XElement("martifHeader"), new XElement("text", new XElement("body",
                new XElement("termEntry", new XAttribute("id", "c1"), new XElement("descrip", new XAttribute("type", "Definition"), "A named collection of data."),
                    Term("en-US", "file", new XElement("termNote", new XAttribute("type", "partOfSpeech"), "noun"),
                        new XElement("termNote", new XAttribute("type", "processingStatus"), "finalized"), new XElement("termNote", new XAttribute("type", "administrativeStatus"), "preferredTerm-admn-sts")),
                    Term("de-DE", "Datei", new XElement("termNote", new XAttribute("type", "partOfSpeech"), "noun"))),
                new XElement("termEntry", new XAttribute("id", "c2"),
                    Term("en-US", "window"), Term("de-DE", "Fenster")))))).Save(Path.Combine(folder, "glossary.tbx"));
            // Only with fileType does the package get a file-type folder and a bilingual file
            // whose header names that configuration id.
            if (fileType != null)
            {
                Directory.CreateDirectory(Path.Combine(folder, "file-types", "xml"));
                new XDocument(new XElement("fileTypeInfo", new XElement("fileTypeConfigurationId", fileType))).Save(Path.Combine(folder, "file-types", "xml", "fileTypeInfo.xml"));
                new XDocument(new XElement(Xliff + "xliff", new XAttribute(XNamespace.Xmlns + "garletor", "urn:garletor:bilingual"), new XElement(Xliff + "file", new XAttribute("source-language", "en-US"),
                    new XAttribute("target-language", "de-DE"), new XElement(Xliff + "header", new XElement(XName.Get("filetype-id", "urn:garletor:bilingual"), fileType))))).Save(Path.Combine(folder, "controls.xml.sdlxliff"));
            }
            // CreateFromDirectory throws IOException when the target file already exists, so any
            // earlier file at path is deleted first.
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            // In Main, path is a sibling of folder, not inside it, so the archive never includes
            // itself.
            ZipFile.CreateFromDirectory(folder, path);
            // Returns the same path it was given, so callers can chain the result straight into
            // Entries.
            return path;
        }

        /// <summary>
        /// One TMX unit with client and product props and an English and a German variant; the
        /// creation fields are the same on every unit.
        /// </summary>
        private static XElement Tu(string source, string target, string client, string product)
        {
            return new XElement("tu", new XAttribute("creationdate", "20240401T120000Z"), new XAttribute("creationid", "manager"),
                new XElement("prop", new XAttribute("type", "x-Client"), client), new XElement("prop", new XAttribute("type", "x-Product"), product),
                new XElement("tuv", new XAttribute(XNamespace.Xml + "lang", "en-US"), new XElement("seg", source)),
                new XElement("tuv", new XAttribute(XNamespace.Xml + "lang", "de-DE"), new XElement("seg", target)));
        }

        public static IEnumerable<string> Entries(string zip)
        {
            // ToList runs before the archive is disposed; returning the lazy Select would read
            // entries after disposal. Backslashes become slashes and the lines are sorted
            // ordinally, so the listing is the same whichever tool wrote the zip.
            using (ZipArchive archive = ZipFile.OpenRead(zip))
                return archive.Entries.Select(e => e.FullName.Replace('\\', '/') + " (" + e.Length + " bytes)").OrderBy(e => e, StringComparer.Ordinal).ToList();
        }

        public static void PrintProject(Project project)
        {
            // Due date to the minute, every language direction, then the analysis bands separated
            // by spaces.
            Console.WriteLine("project \"" + project.Name + "\" " + project.Guid + ", due " + project.DueDate.ToString("yyyy-MM-dd HH:mm") + ", "
                + string.Join(", ", project.LanguageDirections.Select(d => d.SourceLanguage + " -> " + d.TargetLanguage)) + ", analysis bands " + string.Join(" ", project.AnalysisBands));
            foreach (LocalProjectFile file in project.ProjectFiles)
            {
                // Word, segment and translated counts are printed only for files with a bilingual
                // document, and the analysis only when one is present.
                Console.WriteLine("  file " + file.Language + " " + file.Filename + " [" + file.FileRole + ", " + file.FileTypeDefinitionId + "]"
                    + (file.BilingualFilePath != null ? " words " + file.Words + ", segments " + file.Segments + ", translated " + file.Translated : "")
                    + (file.Analysis != null ? ", analysis " + file.Analysis : ""));
            }
            // The ?. operator prints an empty name when a task has no assignee or assigner,
            // instead of throwing.
            foreach (IManualTask task in project.PackageManualTasks)
                Console.WriteLine("  task for " + task.AssignedTo?.UserId + " by " + task.AssignedBy?.UserId + ": " + task.Files.Length + " file(s), due " + task.DueDate.ToString("yyyy-MM-dd"));
            // One line per cascade entry; "(updated)" marks the entries that perform updates.
            foreach (ProjectCascadeEntryItem entry in project.CascadeItem.CascadeEntryItems)
                Console.WriteLine("  translation memory " + entry.MainTranslationProviderItem.Uri + (entry.PerformUpdate ? " (updated)" : "") + ", penalty " + entry.Penalty);
            // Value can be null when no custom attributes were stored; the loop then runs over an
            // empty list.
            var attributes = project.Settings.GetSettingsGroup("ProjectCustomAttributeSettings").GetSetting<Garletor.ProjectApi.Settings.CustomAttributeList>("CustomAttributes").Value;
            foreach (var attribute in attributes ?? new Garletor.ProjectApi.Settings.CustomAttributeList())
                Console.WriteLine("  attribute " + attribute.Name + " = " + string.Join(", ", attribute.Values));
            foreach (IProjectTermbase termbase in project.TermbaseConfiguration.Termbases)
            {
                // Each termbase's settings XML gives the path of its file, which is loaded to
                // count its Entries/conceptGrp elements. A file whose root has no Entries element
                // makes this throw.
                string path = TermbaseSettings.FromXml(termbase.SettingsXml).Path;
                Console.WriteLine("  termbase " + termbase.Name + (termbase == project.TermbaseConfiguration.Termbases.Default ? " (default)" : "") + ": "
                    + XDocument.Load(path).Root.Element("Entries").Elements("conceptGrp").Count() + " entries, indexes "
                    + string.Join(", ", project.TermbaseConfiguration.LanguageIndexes.Select(i => i.Language + " " + i.TermbaseIndex.Name)));
            }
            // The server URI the project keeps from the package's settings.
            Console.WriteLine("  server: " + project.Settings.GetSettingsGroup("TranslationManagementSystemInfoSettings").GetSetting<string>("Uri").Value);
        }

        /// <summary>Fills the targets of the trans-units of the project's bilingual documents whose
        /// source the dictionary has; the count of segments translated.</summary>
        public static int Translate(Project project, IDictionary<string, string> translations)
        {
            // Counts changed units across all files, not files.
            int count = 0;
            // Only files with a bilingual document are read and saved.
            foreach (LocalProjectFile file in project.ProjectFiles.Where(f => f.BilingualFilePath != null))
            {
                XDocument document = XDocument.Load(file.BilingualFilePath);
                foreach (XElement unit in document.Descendants(Xliff + "trans-unit"))
                {
                    string translation;
                    // A unit without a source element casts to null, and a Dictionary rejects null
                    // as a key with ArgumentNullException. Units whose source has no entry are
                    // left unchanged.
                    if (!translations.TryGetValue((string)unit.Element(Xliff + "source"), out translation))
                        continue;
                    XElement target = unit.Element(Xliff + "target");
                    // A missing target is created directly after the source, so the unit keeps the
                    // source-then-target order.
                    if (target == null)
                        unit.Element(Xliff + "source").AddAfterSelf(target = new XElement(Xliff + "target"));
                    target.Value = translation;
                    // Marks the unit as translated, overwriting any earlier state; an existing
                    // target's text is replaced as well.
                    target.SetAttributeValue("state", "translated");
                    // A source repeated in several units counts once per unit. With Main's
                    // dictionary and MakePackage's four sources, three units match, so 3 is
                    // returned if conversion keeps them all.
                    count++;
                }
                // Each bilingual file is saved even when none of its units changed.
                document.Save(file.BilingualFilePath);
            }
            return count;
        }
    }
}
