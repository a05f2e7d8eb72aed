/*
 * Turns a WS package, read through WsxzKit, into a Rivelin package project and writes it to the
 * target path. When a project with the same GUID was imported before, it merges that project's
 * settings, translation memories, termbases and file attributes into the new package. Convert is
 * the single public driver: it calls the private steps in a fixed order, because later steps read
 * files, settings and the manual task that earlier steps created. The fields wsKit,
 * _packageCreatedBy and _percentComplete carry state between those steps. Progress and warnings
 * leave through the Progress and PackageMessage events, and CleanUp releases the kit and the
 * temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Globalization;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.LanguagePlatform.TranslationMemoryApi.Upgrade;
using Garletor.ProjectApi;
using Garletor.Core.Globalization;
using Garletor.Core.Settings;
using Garletor.FileTypeSupport.Framework;
using Garletor.FileTypeSupport.Framework.IntegrationApi;
using Garletor.MultiTerm.Client.Terminology.UI;
using Garletor.MultiTerm.Client.TerminologyProvider.TerminologyPrioviders;
using Garletor.MultiTerm.Core.Common.Utilities;
using Garletor.MultiTerm.Core.Settings;
using Garletor.ProjectApi.Settings;
using Garletor.ProjectApi.TermbaseApi;
using Garletor.TranslationStudio.Api.Packaging.Convertors;
using Garletor.TranslationStudio.Common.Packaging;
using Garletor.TranslationStudio.Packaging.Convertors.WorldServer;
using Garletor.TranslationStudio.Packaging.WorldServer.Attributes;
using Garletor.TranslationStudio.Packaging.WorldServer.FileSystem;
using Garletor.TranslationStudio.Packaging.WorldServer.Projects;
using Garletor.TranslationStudio.Packaging.WorldServer.Terminology;
using Garletor.TranslationStudio.Packaging.WorldServer.Tm;
using Garletor.TranslationStudio.Packaging.WorldServer.WsLanguage;
using Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology;
using Garletor.TranslationStudio.Packaging.WorldServer.WsTm;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;
using Garletor.TranslationStudioAutomation.IntegrationApi.Packaging;
using Garletor.Core.PluginFramework;
using MessageLevel = Garletor.TranslationStudioAutomation.IntegrationApi.Packaging.MessageLevel;
using Garletor.Terminology.TerminologyProvider.Core;
using Garletor.Verification.Api;
using Garletor.Desktop.IntegrationApi.Interfaces;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    /// <summary>
    /// Each instance is bound to one source package path and one target path given at construction.
    /// Convert can run again on the same instance because it cleans up a kit left by an earlier run
    /// before reading the package again.
    /// </summary>
    public class Ws2RivelinConverter
    {
        /// <summary>
        /// Every character in this set is replaced by '_' in GetFilesystemSafeName. The static
        /// constructor fills it once, before any instance exists.
        /// </summary>
        private static HashSet<char> invalidFilenameChars;

        static Ws2RivelinConverter()
        {
            // The set joins the invalid file-name and invalid path characters. The HashSet drops
            // characters that appear in both arrays, so each check in GetFilesystemSafeName is a
            // single lookup.
            invalidFilenameChars = new HashSet<char>();
            char[] invalidFileChars = Path.GetInvalidFileNameChars();
            char[] invalidPathChars = Path.GetInvalidPathChars();
            foreach (char ch in invalidFileChars)
            {
                invalidFilenameChars.Add(ch);
            }
            foreach (char ch in invalidPathChars)
            {
                invalidFilenameChars.Add(ch);
            }
        }

        #region Private fields
        /// <summary>
        /// CreateRivelinPackage sets this to the provider's local data folder. CleanUp deletes it
        /// only when the path lies under the system temp path, and then sets it to null.
        /// </summary>
        private string _tempProjectFolder = "";
        private string _wsPackageFilePath;
        private string _targetPackagePath;
        /// <summary>
        /// The raw XLIFF files added in AddFiles use this filter definition id.
        /// AddFilterDefinitions moves the same definition to position 1 in the filter list.
        /// </summary>
        private const string WSXLIFF_FILETYPEDEFINITIONID = "WsXliff 1.0.0.0";
        /// <summary>
        /// Project names longer than this are cut by GetFilesystemSafeName, which keeps a trailing
        /// numeric suffix when the name has one.
        /// </summary>
        private const int MAX_PROJECT_NAME_LEN = 50;
        private const string fileBasedMultiTermTermbaseUriScheme = "sdltb.file";
        /// <summary>
        /// Convert resolves this from the kit's CreatedBy before CreateRivelinPackage and
        /// CreateManualTask run. Both read it, as the package creator and as the task assignee.
        /// </summary>
        private IUser _packageCreatedBy;
        ImportSettings _tmImportSettings = new ImportSettings();
        #endregion Private fields
        /// <summary>
        /// MergeFileBasedTranslationMemory uses these settings when it imports a package TMX into
        /// an existing TM.
        /// </summary>
        public ImportSettings TmImportSettings
        {
            get
            {
                // A null field yields a fresh default object that is not stored. Changes made to
                // that returned object are therefore lost on the next read.
                if (_tmImportSettings == null)
                    return new ImportSettings();

                return _tmImportSettings;
            }
            set
            {
                _tmImportSettings = value;
            }
        }
        /// <summary>
        /// Holds the kit for the current conversion. Convert replaces it at the start of each run
        /// and CleanUp sets it to null, and nearly every private step reads from it.
        /// </summary>
        private WsxzKit wsKit;
        /// <summary>
        /// Produces TMX file paths inside the package's Tm folder for
        /// MergeFileBasedTranslationMemory.
        /// </summary>
        WsxzFileNameGenerator _wsxzFileNameGenerator;

        IPluginLoggerFactory _loggerFactory;

        readonly IPluginLog _logger = null;

        // constructor
        public Ws2RivelinConverter(string wsPackageFilePath, string targetPackagePath, IPluginLoggerFactory loggerFactory)
        {
            _wsPackageFilePath = wsPackageFilePath;
            _targetPackagePath = targetPackagePath;
            _wsxzFileNameGenerator = new WsxzFileNameGenerator();
            _loggerFactory = loggerFactory;
            // The factory is also handed to WsxzKit, MultitermImport and CollectionExtensions
            // later on. A null factory already throws a NullReferenceException here.
            _logger = loggerFactory.GetLogger("Ws2RivelinConverter");
        }

        public event EventHandler<ConvertPackageEventArgs> Progress;
        public event EventHandler<PackageConverterMessageEventArgs> PackageMessage;

        /// <summary>
        /// Returns the package after CreatePackage has written it to _targetPackagePath.
        /// runAnalysisTask adds the Analysis task to the complex task run on the files. Each stage
        /// adds its share to _percentComplete, so the reported totals run 5, 20, 25, 45, 75, 95 and
        /// 100. Steps without their own try/catch let exceptions escape from Convert before the
        /// package is written.
        /// </summary>
        public IProjectPackage Convert(bool runAnalysisTask)
        {
            // Resetting is needed because a reused instance would otherwise continue counting from
            // the previous run's total.
            _percentComplete = 0;
            OnProgress(_percentComplete, StringResources.PackageImport_OpeningWsPackage);

            // make sure that we don't get any leftovers from previous imports (this would lead to unwanted results)
            if (wsKit != null)
                this.CleanUp();
            // Each run gets a new kit. All later steps read package content, languages and
            // settings files through it.
            wsKit = new WsxzKit(_loggerFactory);

            // Read the WS package
            IEnumerable<string> warnings
                = wsKit.ReadPackage(_wsPackageFilePath);
            // Warnings from reading the package do not stop the conversion. Each one is forwarded
            // as a Warning-level PackageMessage.
            foreach (string msg in warnings)
                OnPackageMessage(msg, MessageLevel.Warning, StringResources.Package_Converter_Name, null);

            // Get projects provider 
            IProjectsProvider projectsProvider = WsPackageConvertor.GetProjectsProvider();

            // Retrieve current project GUID
            GuidManager guidManager = new GuidManager();
            // The GUID taken from the kit is used twice: to find an earlier import in the
            // repository and as the new package's GUID. Re-importing a package of the same project
            // therefore merges with that earlier import.
            Guid originalProjectGUID = guidManager.GetGuid(wsKit);

            // Get current project
            StudioProjectRepository studioProjRepo = new StudioProjectRepository();
            // A null result means the project was never imported. Every merge step then falls back
            // to package-only data.
            IProject existingProject = studioProjRepo.GetProject(originalProjectGUID);
            if (existingProject != null)
            {
                // this project will be destroyed, so if some termbase were edited, they must be saved.
                try
                {
                    existingProject.Save();
                }
                catch (Exception e)
                {
                    // The error is logged and rethrown wrapped with a localized message, so
                    // Convert stops before any package content is built.
                    _logger.ErrorFormat("Could not save project when merging wsxz packages. Error: {0}", e);
                    throw new Exception(StringResources.W2RivelinConverter_ErrorMergingWSPackage, e);
                }
            }

            // Set package's user
            IUserProvider userProvider = projectsProvider.UserProvider;
            // GetUser creates the user when the provider does not know the id, so
            // _packageCreatedBy is never left null by a missing user.
            _packageCreatedBy = this.GetUser(wsKit.CreatedBy, userProvider);

            // Create Rivelin package
            IPackageProject targetPackage = this.CreateRivelinPackage(projectsProvider, wsKit, originalProjectGUID);
            // Only this one direction, kit source to kit target, is added. The file loops in later
            // steps walk LanguageDirections, so they only see this target language.
            targetPackage.AddLanguageDirection(wsKit.SrcLang, wsKit.TrgLang);

            // Add package settings bundle
            this.AddSettingsBundle(targetPackage, existingProject);

            // This runs after AddSettingsBundle because that step can replace
            // targetPackage.Settings wholesale, which would discard attributes written before it.
            AddProjectCustomAttributes(targetPackage, existingProject);

            //Apply TMs
            AddWsTMProvider(targetPackage);
            //Create the FileTypeDefinitions
            AddFilterDefinitions(targetPackage, existingProject);

            //Apply settings
            ApplyFuzzyBands(targetPackage);

            // The fuzzy bands and TM settings read from separate kit files are applied after the
            // settings bundle, so they override the bundle's values for those settings.
            ApplyTMSettings(targetPackage);

            // Add files to target Rivelin package
            _percentComplete += InitializePercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_ProcessingFiles);
            // The raw XLIFF files added here are the input of the conversion task in the next
            // step. That task produces the converted files that AddGarletorXliffFiles adds.
            AddFiles(targetPackage, wsKit);

            // convert the files to Editor (upgrade) 
            _percentComplete += ConvertToItdPercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_ConvertingFiles);
            // The progress value was raised to 20 just before this call. The conversion task
            // reports its own progress on top of that base.
            ConvertWsXliffToGarletorXliff(targetPackage);

            // Add SDLXLIFF files
            AddGarletorXliffFiles(targetPackage);

            _percentComplete += MergeFilesPercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_ConvertingFiles);

            // This must follow AddGarletorXliffFiles. It walks the package's translatable files
            // and matches their file names against the kit's TasksIds.
            AddTasksAttributes(targetPackage, existingProject);

            // create a manual task, as it will be needed below
            IManualCollaborativeTask manualTask = CreateManualTask(projectsProvider, targetPackage, wsKit);
            // Reference files go onto the same manual task that RunComplexTaskOnFiles later fills
            // with the translatable files.
            AddReferenceFilesToManualTask(targetPackage, manualTask, wsKit);
            // add project's TMs information  
            _percentComplete += ConvertTmPercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_ProcessingTm);
            //Verify  TMs from Target and Existing project and import new TMs

            HandleFileBasedTMs(targetPackage, existingProject);

            // Server TMs are handled after the file-based ones. Cascade entries are appended in
            // call order, so file-based TMs come before server-based ones in the cascade.
            HandleServerBasedTMs(targetPackage, existingProject);

            AddQACheckerSettings(targetPackage);

            // The mismatch filter is created after both TM steps, so the package's TM setup is
            // already complete when it runs.
            CreateTMMismatchFilter(targetPackage, wsKit);
            // Compute word count
            _percentComplete += WordCountPercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_UpdatingWordCount);

            // Word count, translation count and the optional analysis run here, after the files,
            // TMs and manual task are all in place.
            this.RunComplexTaskOnFiles(targetPackage, manualTask, runAnalysisTask);

            _percentComplete += ConvertTdPercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_CalculatingTermbaseProgress);

            // Terminology is configured after the analysis and just before the TQA settings and
            // the package write.
            HandleTerminology(targetPackage, existingProject);

            // Add the TQA profile settings
            ApplyTQAProfileSettings(targetPackage);

            // Package project
            _percentComplete += CreatePackagePercentage;
            OnProgress(_percentComplete, StringResources.PackageImport_PreparingPackage);

            // The package file is written only after every settings, file, TM and termbase change
            // has been made on targetPackage.
            targetPackage.CreatePackage(_targetPackagePath);

            // The provider's local temporary files are cleared only once the package exists at the
            // target path.
            projectsProvider.PackageInitializer.ClearLocalTemporaryFiles();

            return targetPackage;
        }

        /// <summary>
        /// A TBX file takes precedence over a link file. When the kit has neither and an earlier
        /// project exists, that project's termbase configuration is copied unchanged. With no
        /// earlier project, the package keeps its default configuration.
        /// </summary>
        private void HandleTerminology(IPackageProject targetPackage, IProject existingProject)
        {
          
            bool isImported = false;
            bool isdefaultFiletrTerminology = false;
            if (wsKit.TbxFile != null)
            {
                ImportTermbases(targetPackage, wsKit.TbxFile, wsKit.XcsFile, existingProject);
                isImported = true;
            }
            else if (wsKit.MultitermLinkFile != null)
            {
                ImportMultitermLink(targetPackage, wsKit.MultitermLinkFile, existingProject);
                isdefaultFiletrTerminology = true;
            }

            // Both flags false means neither import branch ran, so the earlier project's
            // configuration is the only source left.
            if (!isImported && !isdefaultFiletrTerminology && existingProject != null)
                targetPackage.TermbaseConfiguration = existingProject.TermbaseConfiguration;


        }

        /// <summary>
        /// The kit's own server TM is added first. Any earlier server TM with the same URI is
        /// dropped from the list, so that URI is added only once. The remaining earlier server TMs
        /// are added with an empty URL, which leaves the persisted URL list untouched.
        /// </summary>
        private void HandleServerBasedTMs(IPackageProject targetPackage, IProject existingProject)
        {
            TmRepository tmRepo = new TmRepository();
            List<TmInfo> existingServerBasedTMs = tmRepo.GetExistentTMs(existingProject, TmType.ServerBased);
            Uri currentTmUri = GetTmUriFromKit(wsKit);
            if (currentTmUri != null)
            {
                AddWorldServerTMProvider(targetPackage, currentTmUri, wsKit.WSUrl);
                if (existingServerBasedTMs != null && existingServerBasedTMs.Count > 0)
                {
                    // This compares with Uri equality, so an earlier entry is removed when its URI
                    // equals the URI built from the kit's URL, TM name and TM id.
                    existingServerBasedTMs.RemoveAll(server => server.Type == TmType.ServerBased && server.TmUri == currentTmUri);
                }
            }

            foreach (TmInfo tm in existingServerBasedTMs)
            {
                this.AddWorldServerTMProvider(targetPackage, tm.TmUri, "");
            }
        }

        /// <summary>
        /// Example: the earlier project has file TMs A and B, and the kit carries a TMX for A. A is
        /// merged and reported in MergedTms, so it is removed from the list here. B is exported and
        /// re-added by AddTms, so neither TM appears twice in the cascade.
        /// </summary>
        private void HandleFileBasedTMs(IPackageProject targetPackage, IProject existingProject)
        {
            List<TmInfo> existingFileBasedTMs = new List<TmInfo>();
            if (existingProject != null)
            {
                TmRepository tmRepo = new TmRepository();
                existingFileBasedTMs = tmRepo.GetExistentTMs(existingProject, TmType.FileBased);
            }

            MergeTmResult mergedPackageTMs = UpdateFileBasedTranslationMemories(targetPackage, existingFileBasedTMs);

            // Names are compared by exact, case-sensitive Equals against the file name, without
            // extension, of each TM that was merged.
            foreach (string mergedTm in mergedPackageTMs.MergedTms)
            {
                existingFileBasedTMs.RemoveAll(tm => tm.FileBasedTm.Name.Equals(mergedTm));
            }
            foreach (TmInfo tmInfo in existingFileBasedTMs)
            {
                this.AddTms(targetPackage, tmInfo);
            }
        }

        /// <summary>
        /// After the kit is released and the temp folder deleted, both fields are cleared. A second
        /// call then finds nothing to do.
        /// </summary>
        public void CleanUp()
        {
            if (wsKit != null)
            {
                wsKit.CleanUp();
                wsKit = null;
            }
            // The Contains check limits deletion to folders under the system temp path. A local
            // data folder elsewhere is left on disk.
            if (!string.IsNullOrEmpty(_tempProjectFolder) && _tempProjectFolder.Contains(Path.GetTempPath()))
            {
                if (Directory.Exists(_tempProjectFolder))
                {
                    Directory.Delete(_tempProjectFolder, true);
                    _tempProjectFolder = null;
                }
            }
        }

        /// <summary>
        /// Newer kits list several TMX files in TMXFiles, while older kits carry a single TmxFile.
        /// Each file is merged separately and the results are collected. A kit with neither returns
        /// an empty result.
        /// </summary>
        private MergeTmResult UpdateFileBasedTranslationMemories(
            IPackageProject targetPackage,
            List<TmInfo> existingFileBasedTMs)
        {
            var result = new MergeTmResult();
            if (wsKit.TMXFiles.Any())
            {
                // Example: priorities 2, 0 and 1 with no updatable file. The priority-0 file
                // becomes updatable and the files are merged in the order 0, 1, 2, which is also
                // the order of their cascade entries.
                IOrderedEnumerable<WsTmx> sorted = wsKit.TMXFiles.OrderBy(p => p.Priority);
                if (!wsKit.TMXFiles.Any(p => p.IsUpdatable)) // if all are false, we set the first to true
                {
                    (sorted.First()).IsUpdatable = true;
                }
                // OrderBy is deferred, so this loop sorts again. It sees the same objects as
                // First(), including the IsUpdatable flag set just above.
                foreach (WsTmx tmx in sorted)
                {
                    var mergeTm = MergeFileBasedTranslationMemory(targetPackage, tmx, existingFileBasedTMs);
                    result.Add(mergeTm);
                }
            }
            else if (wsKit.TmxFile != null)
            {
                // The single old-format TMX is wrapped with a fixed name, marked updatable and
                // given priority 0, so it fills the same role a sole TMXFiles entry would.
                var wsTmxFile = new WsTmx(wsKit.TmxFile);
                wsTmxFile.Name = "WorldServer";
                wsTmxFile.IsUpdatable = true;
                wsTmxFile.Priority = 0;
                // This is the old format; the TMs are not penalized
                wsTmxFile.Penalty = 0;
                MergeTmResult mergeTm = MergeFileBasedTranslationMemory(targetPackage, wsTmxFile, existingFileBasedTMs);
                result.Add(mergeTm);
            }
            return result;
        }

        #region TM cascade related methods

        /// <summary>
        /// An unknown id leads to a new user created with the id passed as both arguments, so
        /// GetUser does not return null for an unknown id.
        /// </summary>
        IUser GetUser(string userId, IUserProvider userProvider)
        {
            IUser user = userProvider.GetUserById(userId);
            if (user == null)
            {
                user = userProvider.CreateUser(userId, userId);
            }
            return user;
        }

        /// <summary>
        /// Create a new Rivelin project from the content of the extracted WS package and return the project
        /// information.
        /// </summary>
        IPackageProject CreateRivelinPackage(
            IProjectsProvider projectsProvider,
            WsxzKit wsKit,
            Guid originalProjectGuid)
        {
            // We create a folder with the same name for the project
            string projectFolderName = GetFilesystemSafeName(wsKit.ProjectName);
            // Example: project name "A/B" becomes folder "A_B", and the project file is
            // LocalDataFolder/A_B/A_B.sdlproj.
            string projectFileName = projectFolderName + ".sdlproj";
            string projectPath = Path.Combine(
                Path.Combine(projectsProvider.LocalDataFolder, projectFolderName),
                projectFileName);

            var targetPackage =
                projectsProvider.PackageInitializer.Create(
                projectFolderName,
                PackageType.Default,
                wsKit.SrcLang,
                projectPath,
                originalProjectGuid, wsKit.CreatedAt, _packageCreatedBy) as IPackageProject;
            // Configure the package convertor

            targetPackage.PackageConvertor = "Garletor.TranslationStudio.Packaging.Convertors.WorldServer.WsPackageConvertor";
            // DateTime.MinValue marks a kit without a due date. In that case the package keeps its
            // default due date.
            if (!wsKit.DueDate.Equals(DateTime.MinValue))
                targetPackage.DueDate = wsKit.DueDate;

            // CleanUp deletes this folder later, but only when it lies under the temp path.
            _tempProjectFolder = projectsProvider.LocalDataFolder;
            return targetPackage;
        }

        /// <summary>
        /// Every invalid character is replaced with '_', so the result keeps the input length
        /// unless the length cap applies. A cut name triggers a warning message that shows the old
        /// and new names.
        /// </summary>
        string GetFilesystemSafeName(string name)
        {
            // The pattern matches a trailing "_digits_digits", optionally preceded by a lowercase
            // code of two or three letters and an uppercase code of two or three letters. For
            // example "_fr_FR_12_34" or "_7_8" match at the end of a name.
            System.Text.RegularExpressions.Regex numberMatch = new Regex("_([a-z]{2,3}(_[A-Z]{2,3})?_)?\\d+_\\d+$");
            char[] chars = name.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (invalidFilenameChars.Contains(chars[i]))
                    chars[i] = '_';
            }
            string validName = new string(chars);
            if (validName.Length > MAX_PROJECT_NAME_LEN)
            {
                string suffixPart = "";
                Match m = numberMatch.Match(validName);
                if (m.Success)
                    suffixPart = m.Value;
                // Example: a 60-character name ending in "_fr_FR_12_34" (12 characters) keeps its
                // first 38 characters plus the suffix, which gives exactly 50. Without a match,
                // the first 50 characters are kept.
                validName = validName.Substring(0, MAX_PROJECT_NAME_LEN - suffixPart.Length) + suffixPart;
                string msg = string.Format(StringResources.Project_Name_Truncated, name, validName);
                OnPackageMessage(msg, MessageLevel.Warning, StringResources.Package_Converter_Name, null);
            }
            return validName;
        }

        /// <summary>
        /// Custom filter definitions named in the kit are created from their base definitions and
        /// registered. The WsXliff definition is then moved forward, and the resulting list is
        /// saved into both of the package's file type configurations.
        /// </summary>
        void AddFilterDefinitions(IPackageProject targetPackage, IProject project)
        {
            // This is true for kits from WS versions below 10.1.0. Those kits get
            // RunWsVerification set on each filter's settings group in the loop below.
            bool runWSFalse = !wsKit.IsWsVersionEqualsOrHigherThan(10, 1, 0);
            // Using the earlier project's manager keeps custom definitions from previous imports.
            // Its whole definition list becomes the package's configuration at the end of this
            // method.
            IFileTypeManager filterManager = project != null ? project.FileTypeConfiguration.FilterManager : targetPackage.FileTypeConfiguration.FilterManager;
            foreach (string fileTypeDefId in wsKit.UniqueFilterDefIds)
            {

                // Only ids that IsCustomFilterId accepts get a new definition. Standard filter ids
                // are expected to exist in the manager already.
                if (IsCustomFilterId(fileTypeDefId))
                {
                    string defaultFileTypeDefId = GetDefaultFileTypeDefinitionId(fileTypeDefId);
                    FileTypeProfile ftd = new FileTypeProfile();
                    ftd.FileTypeDefinitionId = fileTypeDefId;
                    ftd.FileTypeName = fileTypeDefId;
                    // The custom definition is built from the base definition, with the full
                    // custom id used as both its definition id and its name.
                    IFileTypeDefinition customFiletypeDef = filterManager.CreateFileTypeDefinition(defaultFileTypeDefId, ftd);

                    // A definition is added only when creation succeeded and its id is not
                    // registered yet. Otherwise the warning is logged, which also happens when an
                    // earlier import had already added it.
                    if (customFiletypeDef != null && filterManager.FindFileTypeDefinition(customFiletypeDef.FileTypeInformation.FileTypeDefinitionId) == null)
                    {
                        customFiletypeDef.FileTypeInformation.Hidden = false;
                        filterManager.AddFileTypeDefinition(customFiletypeDef);
                    }
                    else
                    {
                        _logger.WarnFormat("Unable to create a file type definition for: '{0}'.", defaultFileTypeDefId);
                    }
                }
                // Each filter id is also the id of its settings group, so the flag is written into
                // that filter's own group.
                if (runWSFalse)
                {
                    if (targetPackage.Settings != null)
                        targetPackage.Settings.GetSettingsGroup(fileTypeDefId).GetSetting<bool>("RunWsVerification").Value = true;
                }
            }

            // ECP filter ids get the same definition handling but never receive the verification
            // flag.
            foreach (string fileTypeDefId in wsKit.UniqueECPFilterDefIds)
            {

                if (IsCustomFilterId(fileTypeDefId))
                {
                    string defaultFileTypeDefId = GetDefaultFileTypeDefinitionId(fileTypeDefId);
                    FileTypeProfile ftd = new FileTypeProfile();
                    ftd.FileTypeDefinitionId = fileTypeDefId;
                    ftd.FileTypeName = fileTypeDefId;
                    IFileTypeDefinition customFiletypeDef = filterManager.CreateFileTypeDefinition(defaultFileTypeDefId, ftd);
                    if (customFiletypeDef != null && filterManager.FindFileTypeDefinition(customFiletypeDef.FileTypeInformation.FileTypeDefinitionId) == null)
                    {
                        customFiletypeDef.FileTypeInformation.Hidden = false;
                        filterManager.AddFileTypeDefinition(customFiletypeDef);
                    }
                    else
                    {
                        _logger.WarnFormat("Unable to create a file type definition for: '{0}'.", defaultFileTypeDefId);
                    }

                }

            }

            // Remove the WsXliff filter itself and insert it again at position 1 to really make sure
            // it has precedence over the custom filters
            IFileTypeDefinition wsXliffFileType = filterManager.FindFileTypeDefinition(new FileTypeDefinitionId(WSXLIFF_FILETYPEDEFINITIONID));
            filterManager.RemoveFileTypeDefinition(wsXliffFileType);
            filterManager.InsertFileTypeDefinition(1, wsXliffFileType);

            // Both the sub-content and the main configuration are filled from the same manager and
            // saved, so the package carries the custom and reordered definitions.
            targetPackage.FileTypeConfiguration.SubContentFileTypeManagerConfiguration.PopulateFromFileTypeManager(filterManager);
            targetPackage.FileTypeConfiguration.SubContentFileTypeManagerConfiguration.SaveConfigurationData(null);

            targetPackage.FileTypeConfiguration.FileTypeManagerConfiguration.PopulateFromFileTypeManager(filterManager);
            targetPackage.FileTypeConfiguration.FileTypeManagerConfiguration.SaveConfigurationData(null);
        }

        bool IsCustomFilterId(string fileTypeDefId)
        {
            bool hasVersionNumber = (fileTypeDefId.IndexOf('(') != -1);
            bool startsWithCustomXML = fileTypeDefId.StartsWith("Custom XML");
            return hasVersionNumber || startsWithCustomXML;
        }

        string GetDefaultFileTypeDefinitionId(string fileTypeDefId)
        {
            // The base id is the trimmed text before the first '('. For example "Foo 2.0 (Bar)"
            // gives "Foo 2.0", and an id without '(' is returned whole after trimming.
            string defaultFileTypeDefId = fileTypeDefId.Split(new char[] { '(' })[0].Trim();
            //old ws packages contain "Custom XML Filter (Controls_and_Events) 1.2.0.0" as a filter
            //this has to be changed to "XML v 1.2.0.0" 
            if (defaultFileTypeDefId.StartsWith("Custom XML"))
            {
                if (fileTypeDefId.EndsWith("1.2.0.0"))
                    defaultFileTypeDefId = "XML v 1.2.0.0";
                else if (fileTypeDefId.EndsWith("1.3.0.0"))
                    defaultFileTypeDefId = "XML v 1.3.0.0";
                else
                    throw new Exception(StringResources.W2RivelinConverter_InvalidXMLFilterVersion);
            }

            return defaultFileTypeDefId;
        }

        /// <summary>
        /// Applies the settings bundle to the target package.
        /// </summary>
        void AddSettingsBundle(IPackageProject targetPackage, IProject project)
        {
            // With a bundle file, the package's settings are replaced entirely by the deserialized
            // bundle. Without one, the package keeps its own settings, and only the converter
            // marker below is written.
            if (wsKit.SettingsBundleFile != null)
            {
                ISettingsBundle settingsBundle = null;
                using (XmlReader reader = XmlReader.Create(wsKit.SettingsBundleFile))
                {
                    settingsBundle = SettingsUtil.DeserializeSettingsBundle(reader, null);
                }
                targetPackage.Settings = settingsBundle;
                // This must run after the replacement, because it adds groups to the new bundle
                // that would otherwise be overwritten.
                AddPreviousFilterSettings(targetPackage, project);
            }

            // embed the conversion package information
            targetPackage.Settings.GetSettingsGroup<PackageConvertorSettingsGroup>()
                .OriginalPackageConvertor = "Garletor.TranslationStudio.Packaging.Convertors.WorldServer.WsPackageConvertor";
        }

        /// <summary>
        /// Whenever the previous project has a filter settings for a filetypedefinition that does not exist in ws package, we add this settings to the new package
        /// </summary>
        private void AddPreviousFilterSettings(IPackageProject targetPackage, IProject project)
        {

            // A new project has no earlier filter settings to carry over.
            if (project == null)
                return;
            IEnumerable<string> settingsGroupIds = project.Settings.GetSettingsGroupIds();
            foreach (string settingsGroupId in settingsGroupIds)
            {
                // Groups already in the WS bundle take precedence. Only custom filter groups that
                // the bundle lacks are copied from the earlier project.
                if (IsCustomFilterId(settingsGroupId) && !targetPackage.Settings.ContainsSettingsGroup(settingsGroupId))
                {
                    ISettingsGroup rivelinSettingsGroup = targetPackage.Settings.GetSettingsGroup(settingsGroupId);
                    ISettingsGroup projectSettingsGroup = project.Settings.GetSettingsGroup(settingsGroupId);
                    rivelinSettingsGroup.ImportSettings(projectSettingsGroup);
                }
            }
        }

        /// <summary>
        /// The package ends up with the kit's attributes plus those of the earlier project, except
        /// the earlier WS-generated ones that the formatter recognizes for the target language.
        /// </summary>
        void AddProjectCustomAttributes(IPackageProject targetPackage, IProject existingProject)
        {
            if (existingProject != null)
            {
                CustomAttributeList customAttributes = existingProject.Settings.GetSettingsGroup("ProjectCustomAttributeSettings").GetSetting<CustomAttributeList>("CustomAttributes").Value;

                ProjectAttributeNameFormatter projAttrFormatter = new ProjectAttributeNameFormatter();
                // RemoveAll works on the list read from the earlier project's settings. Earlier WS
                // attributes are dropped so that the kit's current values replace them instead of
                // appearing twice.
                customAttributes.RemoveAll(attr => projAttrFormatter.MatchesFormat(attr.Name, wsKit.TrgLang.IsoAbbreviation)); // remove all old WS project attributes
                // The remaining attributes are appended after the kit's own, to the kit's list
                // that is assigned to the package below.
                wsKit.CustomAttributes.AddRange(customAttributes); // add all the other project's custom attributes to the ones from the WS kit
            }
            // This assignment also runs when there is no earlier project, so the package always
            // receives the kit's attribute list.
            targetPackage.Settings.GetSettingsGroup("ProjectCustomAttributeSettings").GetSetting<CustomAttributeList>("CustomAttributes").Value = wsKit.CustomAttributes;
        }

        /// <summary>
        /// The earlier project's files are updated first. Then each translatable package file whose
        /// name maps to a task id with attributes gets that list as its file custom attributes.
        /// </summary>
        void AddTasksAttributes(IPackageProject targetPackage, IProject existingProject)
        {
            UpdateTaskAttributesForUpdatedFiles(existingProject);
            IProjectFile[] projFiles = targetPackage.GetTranslatableFiles();
            for (int i = 0; i < projFiles.Length; i++)
            {
                ITranslatableFile projFile = (ITranslatableFile)(projFiles[i]);
                // The Any checks come before the indexers, so files or tasks missing from the
                // dictionaries are skipped instead of throwing KeyNotFoundException.
                if (wsKit.TasksIds.Any(p => p.Key == projFile.Filename))
                {
                    int taskId = wsKit.TasksIds[projFile.Filename];
                    if (wsKit.TasksAttributes.Any(p => p.Key == taskId))
                    {
                        // attributes for 
                        CustomAttributeList newAttributes = wsKit.TasksAttributes[taskId];
                        projFile.Settings.GetSettingsGroup("FileCustomAttributeSettings").GetSetting<CustomAttributeList>("CustomAttributes").Value = newAttributes;
                    }
                }
            }
        }

        /// <summary>
        /// Files that are in both the earlier project and the kit, matched by the task GUIDs,
        /// receive the kit's task attributes in the earlier project's settings.
        /// </summary>
        void UpdateTaskAttributesForUpdatedFiles(IProject existingProject)
        {
            if (existingProject == null) // this is a newly created project, there is nothing to update
                return;

            // Each GUID string is parsed with new Guid, which throws a FormatException on a
            // malformed value. Files the earlier project does not contain come back null and are
            // filtered out.
            IEnumerable<IProjectFile> updatedFiles = wsKit.TasksGuids.Values
                .Select(taskGuid => existingProject.GetProjectFile(new Guid(taskGuid)))
                .Where(file => file != null);

            foreach (IProjectFile file in updatedFiles)
            {
                // Unlike in AddTasksAttributes, this indexer is not guarded, so a matched file
                // whose name is missing from TasksIds throws KeyNotFoundException.
                int taskId = wsKit.TasksIds[file.Filename];
                if (wsKit.TasksAttributes.Any(p => p.Key == taskId))
                {
                    CustomAttributeList newAttributes = wsKit.TasksAttributes[taskId];
                    file.Settings.GetSettingsGroup("FileCustomAttributeSettings").GetSetting<CustomAttributeList>("CustomAttributes").Value = newAttributes;
                }
            }
        }

        /// <summary>
        /// Writes the normalized server URI into the "Uri" setting of the
        /// TranslationManagementSystemInfoSettings group. Nothing is written when the kit has no
        /// URL or the group is absent.
        /// </summary>
        private void AddWsTMProvider(IPackageProject targetPackage)
        {
            if (!string.IsNullOrEmpty(wsKit.WSUrl))
            {
                ISettingsGroup transManSysInfo = targetPackage.Settings.GetSettingsGroup("TranslationManagementSystemInfoSettings");
                if (transManSysInfo != null)
                {
                    string normalizedUrl = NormalizeUrl(wsKit.WSUrl);
                    Uri wsUri = this.GetWsUri(normalizedUrl);
                    // GetWsUri parses the URL with new Uri, so a URL that NormalizeUrl could not
                    // parse throws here, and Convert stops.
                    transManSysInfo.GetSetting<string>("Uri").Value = wsUri.ToString();
                }
            }
        }

        /// <summary>
        /// Port, host, path and the https flag are copied from the parsed URL. The provider
        /// settings object then builds the URI that is returned.
        /// </summary>
        private Uri GetWsUri(string url)
        {
            Uri tempUrl = new Uri(url);

            WorldServerTranslationProviderSettings providerSettings = new WorldServerTranslationProviderSettings()
            {
                Port = tempUrl.Port,
                Host = tempUrl.Host,
                LocalPath = tempUrl.LocalPath,
                Secure = tempUrl.Scheme == Uri.UriSchemeHttps
            };

            return providerSettings.Uri;
        }

        /// <summary>
        /// Works like GetWsUri but also sets the TM id and name, so the resulting URI identifies
        /// one TM on that server.
        /// </summary>
        private Uri GetWsTMUri(string url, string tmName, string tmId)
        {
            Uri tempUrl = new Uri(url);

            WorldServerTranslationProviderSettings providerSettings = new WorldServerTranslationProviderSettings()
            {
                Port = tempUrl.Port,
                Host = tempUrl.Host,
                LocalPath = tempUrl.LocalPath,
                Id = tmId,
                Name = tmName,
                Secure = tempUrl.Scheme == Uri.UriSchemeHttps
            };

            return providerSettings.Uri;
        }

        /// <summary>
        /// Ensures that the specified URL contains a "services" segment at the end
        /// </summary>
        private string NormalizeUrl(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                if (!(uri.Segments.Any(p => string.Equals(p, "services", StringComparison.OrdinalIgnoreCase))))
                {
                    string pathAndQuery = uri.PathAndQuery;
                    uri = new Uri(uri, string.Format("{0}/{1}", pathAndQuery, "services"));
                    return uri.AbsoluteUri;
                }
                return url;
            }
            catch
            {
                // A URL that cannot be parsed is returned unchanged, which leaves the error to the
                // callers' own new Uri calls.
                return url;
            }
        }

        /// <summary>
        /// If the translation quality assesment profile has settings, Import those settings, else leave the settings from converter
        /// </summary>
        private void ApplyTQAProfileSettings(IPackageProject targetPackageProject)
        {
            // Nothing happens without a TQA file. A failure is reported as a Warning message and
            // logged, and the conversion continues with the current TQA settings.
            if (wsKit.TQASettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsKit.TQASettingsFile))
                    {
                        // The file is read with the package settings as parent. Only its
                        // TranslationQualityAssessmentSettings group is then imported, and other
                        // groups in the file are ignored.
                        ISettingsBundle settingsWrapper = SettingsUtil.DeserializeSettingsBundle(reader, targetPackageProject.Settings);
                        ISettingsGroup TqaSettingsGroup = targetPackageProject.Settings.GetSettingsGroup<TranslationQualityAssessmentSettings>();
                        TqaSettingsGroup.ImportSettings(settingsWrapper.GetSettingsGroup("TranslationQualityAssessmentSettings"));
                    }
                }
                catch (Exception ex)
                {
                    OnPackageMessage(string.Format(StringResources.ErrorOnApplyTQAProfileSettings, ex.Message ?? ""), MessageLevel.Warning, StringResources.Package_Converter_Name, ex);
                    _logger.WarnFormat("Error applying Translation Quality Assesment settings! {0}", ex);
                }
            }
        }


        /// <summary>
        /// Apply TM settings to the package (Display / Lookup / Save)
        /// </summary>
        /// <param name="targetPackage">target package being converted.</param>
        private void ApplyTMSettings(IPackageProject targetPackage)
        {
            // Like the TQA step, only the TranslationMemorySettings group of the deserialized file
            // is imported into the package settings.
            if (wsKit.TMSettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsKit.TMSettingsFile))
                    {
                        ISettingsBundle settingsBundle = SettingsUtil.DeserializeSettingsBundle(reader, targetPackage.Settings);

                        targetPackage.Settings.GetSettingsGroup<TranslationMemorySettings>().ImportSettings(settingsBundle.GetSettingsGroup<TranslationMemorySettings>());
                    }
                }
                //can't open the TMSettingsFile
                catch { }
            }
        }

        /// <summary>
        /// Select and Apply the FuzzyBands settings chosen in the ws project wizard
        /// </summary>
        /// <param name="targetPackage">target package being converted.</param>
        private void ApplyFuzzyBands(IPackageProject targetPackage)
        {
            // The file is read line by line. Whole integers are collected, and lines starting with
            // "#", empty lines or text that does not parse as an integer are skipped.
            if (wsKit.FuzzyBandsFile != null)
            {
                try
                {
                    using (StreamReader reader = new StreamReader(wsKit.FuzzyBandsFile, System.Text.Encoding.UTF8, true))
                    {
                        List<int> fuzzyMatchingBands = new List<int>();
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            int band;
                            //discard Default # fuzzy bands text
                            if (!string.IsNullOrEmpty(line) && !line.StartsWith("#") && Int32.TryParse(line, out band))
                            {
                                fuzzyMatchingBands.Add(band);
                            }
                        }

                        // Example: lines "# bands", "50", "100", "75" and "x" give [50, 100, 75].
                        // 100 is removed, because only values from 1 to 99 remain, and sorting
                        // gives [50, 75] as the analysis bands. If every value is dropped, the
                        // package keeps its existing bands.
                        if (fuzzyMatchingBands.Count > 0)
                        {
                            fuzzyMatchingBands.RemoveAll(x => x <= 0 || x >= 100);
                            if (fuzzyMatchingBands.Count > 0)
                            {
                                fuzzyMatchingBands.Sort();
                                targetPackage.SetAnalysisBands(fuzzyMatchingBands.ToArray());
                            }
                        }
                    }
                }
                //can't open the fuzzyBandFile
                catch { }

            }
        }

        /// <summary>
        /// Create the Translate manual task which is required for importing the bilingual files
        /// </summary>
        IManualCollaborativeTask CreateManualTask(IProjectsProvider projectsProvider, IPackageProject targetPackage, WsxzKit wsKit)
        {
            // The Translate template is looked up by id. The task is then created on the package,
            // assigned to _packageCreatedBy with the current provider user, and given the kit's
            // due date when one is set.
            IManualTaskTemplate translateTemplate = (IManualTaskTemplate)projectsProvider.Workflow.GetTaskTemplateById("Garletor.ProjectApi.ManualTask.Translate");
            // create the manual task
            IManualCollaborativeTask manualTask = targetPackage.CreateNewManualTask(translateTemplate);
            // assign the created task to the wsKit specified user

            manualTask.Assign(_packageCreatedBy, projectsProvider.UserProvider.CurrentUser, String.Empty);
            if (!wsKit.DueDate.Equals(DateTime.MinValue))
                manualTask.DueDate = wsKit.DueDate;

            return manualTask;
        }

        #endregion Tm cascade related methods

        #region public methods



        /// <summary>
        /// Add project files to the target project and update the task template and project settings.
        /// </summary>
        void AddFiles(IPackageProject targetPackage, WsxzKit wsKit)
        {
            // Each XLIFF path is added twice with the WsXliff filter: first as a source-language
            // file, then as a target-language file linked to it. The conversion step works on
            // those target-language files.
            List<ITranslatableFile> files = new List<ITranslatableFile>();
            foreach (string xlfFilePath in wsKit.XlfFiles)
            {
                var sourceFile = targetPackage.AddTranslatableFile(xlfFilePath, String.Empty, wsKit.SrcLang, Guid.NewGuid(), WSXLIFF_FILETYPEDEFINITIONID);
                ITranslatableFile targetLangFile = targetPackage.AddTranslatableFile(xlfFilePath, String.Empty, wsKit.TrgLang, Guid.NewGuid(), WSXLIFF_FILETYPEDEFINITIONID, sourceFile);
                files.Add(targetLangFile);
            }
        }

        void ConvertWsXliffToGarletorXliff(IPackageProject targetPackage)
        {
            // The Conversion task runs on every translatable file of the package's target
            // languages. Reference files are left out by the type check.
            var task = targetPackage.ProjectsProvider.Workflow.GetTaskTemplateById("Garletor.ProjectApi.AutomaticTasks.Conversion");
            List<IProjectFile> filesToConvert = new List<IProjectFile>();
            foreach (var langDir in targetPackage.LanguageDirections)
            {
                foreach (var file in targetPackage.GetProjectFiles(langDir.TargetLanguage))
                {
                    if (file is ITranslatableFile)
                    {
                        filesToConvert.Add(file);
                    }
                }
            }


            // The task is only created when there is at least one file to convert.
            if (filesToConvert.Count > 0)
            {
                IAutomaticCollaborativeTask automaticTask = targetPackage.CreateNewAutomaticTask(task, filesToConvert.ToArray());
                // Example: with a base of 20 and the task at 60%, the reported value is floor(20 +
                // 0.6 × 15) = 29.
                automaticTask.StatusChanged += delegate
                {
                    // the WSXLIFF conversion represents 15% of the entire operation; we update the batch task with this
                    OnProgress((int)Math.Floor(_percentComplete + (automaticTask.PercentComplete / 100d * ConvertToItdPercentage)), StringResources.PackageImport_ConvertingFiles);
                };
                automaticTask.Start();
                // The file results of the finished task are checked right after Start returns.
                WsPackageConvertor.CheckTaskFileResults(automaticTask.Files);
            }
        }

        /// <summary>
        /// Add SDLXLIFF files from the kit to the target package
        /// </summary>
        void AddGarletorXliffFiles(IPackageProject targetPackage)
        {
            // add the newly created SDLXLIFF to the project
            foreach (string garletorXliffFile in wsKit.GarletorXliffFiles)
            {
                // Each converted file keeps the filter definition id the kit records for it.
                string xliffFiletypeDef = wsKit.GetFilterDefId(garletorXliffFile);
                ITranslatableFile sibling = null;
                Guid fileGuid;

                // When the file name is a key in TasksGuids, the stored GUID is reused. The file
                // then has the same id as in the earlier project, which is the id
                // UpdateTaskAttributesForUpdatedFiles looks up. Other files get a new GUID.
                if (garletorXliffFile != null && wsKit.TasksGuids.ContainsKey(Path.GetFileName(garletorXliffFile))) // the files should be in the same order until here
                    fileGuid = new Guid(wsKit.TasksGuids[Path.GetFileName(garletorXliffFile)]);
                else
                    fileGuid = Guid.NewGuid();
                // The file is added for the target language, with a null sibling.
                targetPackage.AddTranslatableFile(garletorXliffFile, String.Empty, wsKit.TrgLang, fileGuid, xliffFiletypeDef, sibling);
            }
        }

        void AddFilesToManualTask(IPackageProject targetPackage, IManualCollaborativeTask manualTask)
        {
            foreach (ILanguageDirection langDir in targetPackage.LanguageDirections)
            {
                foreach (var file in targetPackage.GetProjectFiles(langDir.TargetLanguage))
                {
                    manualTask.AddFile(file, FilePurpose.Translatable);
                }
            }
        }

        /// <summary>
        /// Each kit reference file is added to the package and attached to the manual task. A null
        /// list adds nothing.
        /// </summary>
        void AddReferenceFilesToManualTask(IPackageProject targetPackage, IManualCollaborativeTask task, WsxzKit wsKit)
        {
            // Add the reference files to the manual project
            if (wsKit.ReferenceFiles != null)
            {
                foreach (string refFilePath in wsKit.ReferenceFiles)
                {
                    var refFile = targetPackage.AddReferenceFile(refFilePath, string.Empty);
                    task.AddReferenceFile(refFile);
                }
            }


        }

        /// <summary>
        /// One complex task combines word count, translation count and, on request, analysis, and
        /// runs on every translatable target-language file. The same files are added to the manual
        /// task as translatable files.
        /// </summary>
        void RunComplexTaskOnFiles(IPackageProject targetPackage, IManualCollaborativeTask manualTask, bool runAnalysisTask)
        {
            //create a complex task with wordcount, translationcount and (optionally) analysis tasks
            List<ITaskTemplate> templates = new List<ITaskTemplate>();
            templates.Add(targetPackage.ProjectsProvider.Workflow.GetTaskTemplateById("Garletor.ProjectApi.AutomaticTasks.WordCount"));
            templates.Add(targetPackage.ProjectsProvider.Workflow.GetTaskTemplateById("Garletor.ProjectApi.AutomaticTasks.TranslationCount"));
            if (runAnalysisTask)
                templates.Add(targetPackage.ProjectsProvider.Workflow.GetTaskTemplateById("Garletor.ProjectApi.AutomaticTasks.Analysis"));

            // The combined template is created under a fixed name and description, and the
            // templates run in list order.
            IComplexTaskTemplate complexTaskTemplate = targetPackage.ProjectsProvider.Workflow.CreateComplexTaskTemplate("WorldServerPackageImport", "Tasks completed on world server packages during import", templates.ToArray());

            List<IProjectFile> sourceFiles = new List<IProjectFile>();
            foreach (ILanguageDirection langDir in targetPackage.LanguageDirections)
            {
                foreach (var file in targetPackage.GetProjectFiles(langDir.TargetLanguage))
                {
                    if (file is ITranslatableFile)
                    {
                        manualTask.AddFile(file, FilePurpose.Translatable);
                        sourceFiles.Add(file);
                    }
                }
            }

            // With no translatable files, neither the complex task nor its progress handler is
            // created.
            if (sourceFiles.Count > 0)
            {

                // execute complex task on all source files
                IAutomaticCollaborativeTask automaticTask = targetPackage.CreateNewAutomaticTask(complexTaskTemplate, sourceFiles.ToArray());
                // Example: with a base of 75 and the task at 40%, the value is floor(75 + 0.4 ×
                // 30) = 87 with the word count message. From 50% on, the message switches to the
                // translation progress message.
                automaticTask.StatusChanged += delegate
                {
                    OnProgress((int)Math.Floor(_percentComplete + (automaticTask.PercentComplete / 100d * WordCountPercentage)),
                        automaticTask.PercentComplete < 50
                        ? StringResources.PackageImport_UpdatingWordCount :
                        StringResources.PackageImport_CalculatingTranslationProgress);
                };
                automaticTask.Start();
            }
        }
        #endregion public methods


        /// <summary>
        /// Without subscribers the message is dropped. All warnings in this class go through here
        /// with the converter's name as the source.
        /// </summary>
        private void OnPackageMessage(string message, MessageLevel level, string source, Exception ex)
        {
            if (PackageMessage != null)
            {
                PackageMessage(this, new PackageConverterMessageEventArgs(message, level, source, ex));
            }
        }
        #region Private Members

        /// <summary>
        /// This is a fake language direction data instance used when there are no data in the TMX headers,
        /// This will force the converter to use define source and target langueages.
        /// </summary>
        internal class FakeLanguageDirectionData : ILegacyLanguageDirectionData
        {
            /// <summary>
            /// The cultures are stored but never read back out. Only the LegacyLanguage wrappers
            /// built from them are exposed.
            /// </summary>
            System.Globalization.CultureInfo _SrcCulture;
            System.Globalization.CultureInfo _TrgCulture;

            LegacyLanguage _SrcLanguage;
            LegacyLanguage _TrgLanguage;

            /// <summary>
            /// Create an instance for the fake data.
            /// </summary>
            /// <param name="srcCulture">Culture info for the source language in the language pair.</param>
            /// <param name="trgCulture">Culture info for the target language in the language pair.</param>
            public FakeLanguageDirectionData(
                System.Globalization.CultureInfo srcCulture,
                System.Globalization.CultureInfo trgCulture
                )
            {
                _SrcCulture = srcCulture;
                _TrgCulture = trgCulture;

                _SrcLanguage = new LegacyLanguage(srcCulture);
                _TrgLanguage = new LegacyLanguage(trgCulture);
            }

            /// <summary>
            /// With no resources and a unit count of zero, this object only supplies the language
            /// pair to the migration output.
            /// </summary>
            public ILegacyLanguageResources[] AvailableLanguageResources
            {
                get { return null; }
            }

            public LegacyLanguage SourceLanguage
            {
                get { return _SrcLanguage; }
            }

            public ILegacyLanguageResources SuggestedLanguageResources
            {
                get { return null; }
            }

            public LegacyLanguage TargetLanguage
            {
                get { return _TrgLanguage; }
            }

            public int TranslationUnitCount
            {
                get { return 0; }
            }
        }

        /// <summary>
        /// The seven shares add up to 100. Convert adds them in order, giving running totals of 5,
        /// 20, 25, 45, 75, 95 and 100.
        /// </summary>
        internal const int InitializePercentage = 5;
        internal const int ConvertToItdPercentage = 15;
        internal const int MergeFilesPercentage = 5;
        internal const int WordCountPercentage = 30;
        internal const int ConvertTmPercentage = 20;
        internal const int ConvertTdPercentage = 20;
        internal const int CreatePackagePercentage = 5;
        /// <summary>
        /// This value is the base that the task and migration progress handlers add their partial
        /// progress to.
        /// </summary>
        private int _percentComplete;

        /// <summary>
        /// Migrates one package TMX into a new file-based TM and adds it to the cascade. When an
        /// earlier TM has the matching name, that TM is exported and migrated instead, and the
        /// package TMX is then imported into it. Any exception is logged and swallowed, which
        /// returns whatever result was recorded so far.
        /// </summary>
        MergeTmResult MergeFileBasedTranslationMemory(IPackageProject targetPackage, WsTmx tmxFile, List<TmInfo> existingFileBasedTMs)
        {
            MergeTmResult mergedPackageResult = new MergeTmResult();
            try
            {
                var migrationManager = new BaseTranslationMemoryMigrationManager();

                if (migrationManager == null)
                {
                    throw new ArgumentNullException("manager");
                }

                // Every TM step in this class uses the same folder, LocalDataFolder/Tm, which is
                // created when missing.
                var tmFolder = createTmMigrationFolder(targetPackage);
                ILegacyTranslationMemory tmToMigrate = null;
                var tmName = tmxFile.Name;
                // This path is computed only for the name comparison below. Its file name without
                // extension is compared with the earlier TMs' names.
                var tmFilePath = _wsxzFileNameGenerator.GetValidPathForTmx(tmxFile.Name, tmFolder, wsKit.TrgLang.ToString());
                string tmxPath;

                foreach (TmInfo tm in existingFileBasedTMs)
                {
                    if (tm.FileBasedTm.Name.Equals(Path.GetFileNameWithoutExtension(tmFilePath)))
                    {
                        // The matching earlier TM is exported to a TMX in the Tm folder, and that
                        // TMX becomes the migration source.
                        string tmPath = CreateTmxFromFileBasedTm(tmFolder, tm.FileBasedTm);
                        tmToMigrate = migrationManager.GetTmxLegacyTranslationMemory(tmPath);
                        // The suffix gives the package TMX a different name from the one used for
                        // the exported earlier TM.
                        tmName += "_temp";
                    }
                }

                tmxPath = _wsxzFileNameGenerator.GetValidPathForTmx(tmName, tmFolder, wsKit.TrgLang.ToString());

                // The kit's TMX is copied into the Tm folder, overwriting any file at that path.
                // From here on it is read from this copy.
                File.Copy(tmxFile.FilePath, tmxPath, true);
                #region SINGLE TM
                // migration export

                var tmxTm = migrationManager.GetTmxLegacyTranslationMemory(tmxPath);

                // configuration
                var wsLanguagePair = LanguagePair.FromWsxzKit(wsKit);
                // The updatable flag and the penalty of the cascade entry come from the TMX entry.
                var wsTmSettings = TmSettings.FromWsTmxFile(tmxFile);

                // creating migration project
                var migrationProject = migrationManager.CreateMigrationProject();
                // A migration project holds one input TM here. ProcessTranslationMemory adds the
                // output TM to it.
                if (migrationProject == null)
                {
                    throw new ArgumentNullException("migrationProject");
                }

                // adding input tm to migration
                IInputTranslationMemory migrationInput;

                // The result records the merge by the earlier TM's name. HandleFileBasedTMs uses
                // that name so that it does not add this TM a second time.
                if (tmToMigrate != null)
                {
                    mergedPackageResult.AddMegedTm(Path.GetFileNameWithoutExtension(tmToMigrate.DisplayName));
                    migrationInput = migrationProject.InputTranslationMemories.Add(tmToMigrate);
                }
                else
                {
                    // Without a matching earlier TM, the kit's TMX itself is migrated and reported
                    // as a new TM.
                    mergedPackageResult.AddNewTm(Path.GetFileNameWithoutExtension(tmxTm.DisplayName));
                    migrationInput = migrationProject.InputTranslationMemories.Add(tmxTm);
                }

                // processing
                var legacyTm = ProcessTranslationMemory(migrationInput, wsLanguagePair, migrationProject, tmFolder);

                // adding TM to project
                FileBasedTranslationMemory fileBasedTranslationMemory =
                    AddTmToProjectPackage(targetPackage, wsTmSettings, legacyTm);
                #endregion SINGLE TM
                #region multiple tms

                // In the merge case the new TM only holds the earlier content. The package TMX is
                // then imported into it, using TmImportSettings.
                if (tmToMigrate != null)
                {
                    TranslationMemoryImporter tmImporter = new TranslationMemoryImporter(fileBasedTranslationMemory.LanguageDirection);
                    tmImporter.ImportSettings = TmImportSettings;
                    tmImporter.Import(tmxPath);
                }

                #endregion multiple tms
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("Cannot Configure WorldServer Translation Provider from file:'{0}'. Error: {1}", tmxFile.FilePath, ex);
            }
            return mergedPackageResult;
        }

        /// <summary>
        /// Creates an output TM from a single input direction. ProcessAll then runs the migration
        /// and writes a file-based TM into tmFolder.
        /// </summary>
        private IOutputTranslationMemory ProcessTranslationMemory(
            IInputTranslationMemory inputTm,
            LanguagePair languagePair,
            IMigrationProject migrationProject,
            string tmFolder)
        {
            // The input's own direction is used when it matches the kit's language pair. Otherwise
            // a fake direction forces that pair.
            ILegacyLanguageDirectionData lpInfo = ConstructLegacyLanguageDirectionData(inputTm, languagePair);

            // adding output tm to migration
            var migrationOutput = migrationProject.OutputTranslationMemories.Add();
            migrationOutput.InputLanguageDirections.Add(inputTm, lpInfo);
            migrationOutput.PopulateSetup();

            // configuring output TMCreator
            migrationOutput.TranslationMemoryCreator = ConstructFileBasedTranslationMemoryCreator(tmFolder);

            // processing
            //Add the event for progress bar

            migrationProject.ProcessAll(
            (object sender, ProgressEventArgs e) =>
            {
                // Example: with a base of 45 and migration at 50%, the value is floor(45 + 20 +
                // 0.5 × 20) = 75.
                OnProgress(
                        (int)Math.Floor(_percentComplete + 20 + ((e.PercentComplete / 100d) * 20)),
                        StringResources.PackageImport_ProcessingTm);
            }
            );
            return migrationOutput;
        }

        /// <summary>
        /// An earlier file TM that the package does not merge is exported to TMX, migrated into a
        /// new file-based TM and added to the cascade again. Its language pair and cascade settings
        /// come from the earlier TM.
        /// </summary>
        void AddTms(IPackageProject targetPackage, TmInfo tmInfo)
        {
            FileBasedTranslationMemory existentTm = tmInfo.FileBasedTm;

            // LP info
            var wsLanguagePair = new LanguagePair(WsxzKit.CreateLanguage(existentTm.LanguageDirection.SourceLanguage.Name), WsxzKit.CreateLanguage(existentTm.LanguageDirection.TargetLanguage.Name));

            // configuration
            var wsTmSettings = TmSettings.FromWsTminfoFile(tmInfo);

            var manager = new BaseTranslationMemoryMigrationManager();
            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }

            var migrationProject = manager.CreateMigrationProject();
            if (migrationProject == null)
            {
                throw new ArgumentNullException("migrationProject");
            }
            // The export and the migrated output go to the same Tm folder used for package TMXs.
            string tmFolder = createTmMigrationFolder(targetPackage);
            // adding input tm to migration
            var migrationInput = AddInputTmToMigrationProject(tmFolder, existentTm, migrationProject);

            // processing
            var legacyTm = ProcessTranslationMemory(migrationInput, wsLanguagePair, migrationProject, tmFolder);

            // adding TM to project
            AddTmToProjectPackage(targetPackage, wsTmSettings, legacyTm);
        }

        /// <summary>
        /// The creator writes the migrated TMs into tmFolder.
        /// </summary>
        private static IFileBasedTranslationMemoryCreator ConstructFileBasedTranslationMemoryCreator(string tmFolder)
        {
            var manager = new BaseTranslationMemoryMigrationManager();
            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }

            var tmToolkit = manager.CreateFileBasedTranslationMemoryCreator();
            tmToolkit.TranslationMemoryDirectory = tmFolder;
            return tmToolkit;
        }

        /// <summary>
        /// Opens the migrated TM from the output URI and appends a cascade entry for it, using the
        /// updatable flag and the penalty from wsTmSettings.
        /// </summary>
        private static FileBasedTranslationMemory AddTmToProjectPackage(IPackageProject targetPackage, TmSettings wsTmSettings, IOutputTranslationMemory outputTm)
        {
            FileBasedTranslationMemory fileBasedTranslationMemory =
                new FileBasedTranslationMemory(
                    FileBasedTranslationMemory.GetFileBasedTranslationMemoryFilePath(outputTm.TranslationMemory.Uri));

            // The provider item stores the TM's URI together with its serialized state.
            var translationProviderInformation = new TranslationProviderItem(fileBasedTranslationMemory.Uri, fileBasedTranslationMemory.SerializeState(), true);

            var cascadeEntryItem = new ProjectCascadeEntryItem(
                translationProviderInformation,
                new List<ITranslationProviderItem>(), wsTmSettings.IsUpdatable,
                true, true, wsTmSettings.Penalty);

            // With OverrideParent set, the package uses its own cascade entries.
            targetPackage.CascadeItem.OverrideParent = true;
            targetPackage.CascadeItem.CascadeEntryItems.Add(cascadeEntryItem);

            return fileBasedTranslationMemory;
        }

        #region Helper methods
        /// <summary>
        /// The first direction in the input whose source and target cultures equal the pair's is
        /// used. With no directions or no match, a fake direction built from the pair is used
        /// instead.
        /// </summary>
        ILegacyLanguageDirectionData ConstructLegacyLanguageDirectionData(IInputTranslationMemory inputTm, LanguagePair languagePair)
        {
            ILegacyLanguageDirectionData result = null;
            if (inputTm.Setup.LanguageDirections.Length > 0)
            {
                result = Array.Find(
                                            inputTm.Setup.LanguageDirections,
                                            lp => lp.SourceLanguage.Culture.Equals(languagePair.SourceLanguage.CultureInfo) &&
                                                    lp.TargetLanguage.Culture.Equals(languagePair.TargetLanguage.CultureInfo)
                                        );
            }
            if (result == null)
                result = new FakeLanguageDirectionData(languagePair.SourceLanguage.CultureInfo, languagePair.TargetLanguage.CultureInfo);
            return result;
        }

        /// <summary>
        /// The earlier TM is exported to tmFolder/&lt;name&gt;.tmx and that TMX is added as the
        /// migration input.
        /// </summary>
        private static IInputTranslationMemory AddInputTmToMigrationProject(
           string tmFolder,
           FileBasedTranslationMemory existentTm,
           IMigrationProject migrationProject)
        {
            var manager = new BaseTranslationMemoryMigrationManager();
            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }

            string fileBasedTmTmx = CreateTmxFromFileBasedTm(tmFolder, existentTm);

            ILegacyTranslationMemory tmToMigrate = manager.GetTmxLegacyTranslationMemory(fileBasedTmTmx);
            return migrationProject.InputTranslationMemories.Add(tmToMigrate);
        }

        /// <summary>
        /// The TMX path is tmFolder plus the TM name and ".tmx". An earlier export of the same TM
        /// name is written to the same path.
        /// </summary>
        private static string CreateTmxFromFileBasedTm(string tmFolder, FileBasedTranslationMemory existentTm)
        {
            string fileBasedTmTmx = Path.Combine(tmFolder, string.Format("{0}.tmx", existentTm.Name));
            var exporter = new TranslationMemoryExporter(existentTm.LanguageDirection);
            exporter.Export(fileBasedTmTmx, true);
            return fileBasedTmTmx;
        }

        /// <summary>
        /// The folder is LocalDataFolder/Tm under the package. It is created when missing and
        /// otherwise reused.
        /// </summary>
        private static string createTmMigrationFolder(IPackageProject targetPackage)
        {
            string tmFolder = Path.Combine(targetPackage.LocalDataFolder, "Tm");
            if (!Directory.Exists(tmFolder))
            {
                Directory.CreateDirectory(tmFolder);
            }
            return tmFolder;
        }
        #endregion Helper methods
        #region Helper method for serverBased TM

        /// <summary>
        /// Returns null, with a logged warning, when the kit lacks the server URL or either the TM
        /// name or the TM id. HandleServerBasedTMs then adds no kit server TM.
        /// </summary>
        Uri GetTmUriFromKit(WsxzKit wsKit)
        {
            Uri uri = null;
            //If we have the server url
            if (!string.IsNullOrEmpty(wsKit.WSUrl))
            {
                string normalizedUrl = NormalizeUrl(wsKit.WSUrl);
                //If we have the TM name and id
                if (!string.IsNullOrEmpty(wsKit.WSTmName) && !string.IsNullOrEmpty(wsKit.WSTmID))
                {
                    uri = this.GetWsTMUri(normalizedUrl, wsKit.WSTmName, wsKit.WSTmID);
                }
                else
                {
                    _logger.WarnFormat("Cannot Configure WorldServer Translation Provider! Kit does not contains the TM info");
                }
            }
            else
            {
                _logger.WarnFormat("Cannot Configure WorldServer Translation Provider! Kit does not contains the URL info");
            }
            return uri;
        }


        /// <summary>
        /// Appends a server TM entry with fixed cascade flags. When a URL is given, it is also
        /// stored in the persisted list of server URLs. Failures are logged as warnings and do not
        /// stop the conversion.
        /// </summary>
        void AddWorldServerTMProvider(IPackageProject targetPackage, Uri uri, string wsUrl)
        {
            try
            {
                var tmSerializer = new TmSerialization();

                var translationProviderInformation = new TranslationProviderItem(uri, tmSerializer.SerializeWstmProviderState(), true);

                // Unlike file-based entries, server entries are added with updatable set to false
                // and a penalty of 0.
                var cascadeEntryItem = new ProjectCascadeEntryItem(
                    translationProviderInformation,
                    new List<ITranslationProviderItem>(), false,
                    true, true, 0);

                targetPackage.CascadeItem.CascadeEntryItems.Add(cascadeEntryItem);

                // remember the server url in the persisted list of WorldServer urls
                if (!string.IsNullOrEmpty(wsUrl))
                {
                    List<string> attrList = WorldServerTranslationProviderPersistance.Deserialize().ToList();
                    // URLs are compared exactly, so the same URL is stored only once in the
                    // persisted list.
                    if (!attrList.Any(p => p == wsUrl))
                    {
                        attrList.Add(wsUrl);
                        WorldServerTranslationProviderPersistance.Serialize(attrList);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.WarnFormat("Cannot Configure WorldServer Translation Provider! {0}", ex);
            }
        }
        #endregion Helper method for serverBased TM

        /// <summary>
        /// Add the QA Checker custom checks, if any
        /// </summary>
        void AddQACheckerSettings(IPackageProject targetPackage)
        {
            // Without a QA checker file nothing happens. Otherwise the first registered verifier
            // profile serializer imports the file into the package settings. Failures become a
            // Warning message and a log entry.
            try
            {
                if (!String.IsNullOrEmpty(wsKit.WSQaCheckerFile))
                {
                    IExtensionPoint qaExtension = PluginManager.DefaultPluginRegistry.GetExtensionPoint<SerializeProfileVerifierAttribute>();
                    if (qaExtension != null && qaExtension.Extensions.Any())
                    {
                        // Only the first extension is used. When it does not implement
                        // ISerializeVerifierProfile, the file is silently skipped.
                        ISerializeVerifierProfile verifierProfileSerializator = qaExtension.Extensions.First().CreateInstance() as ISerializeVerifierProfile;

                        if (verifierProfileSerializator != null)
                        {
                            verifierProfileSerializator.SetContext(targetPackage.Settings);
                            verifierProfileSerializator.Import(wsKit.WSQaCheckerFile);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                OnPackageMessage(string.Format(StringResources.ErrorOnApplyQACheckerSettings, e.Message ?? ""), MessageLevel.Warning, StringResources.Package_Converter_Name, null);
                _logger.WarnFormat("Cannot Configure QA Checker settings! {0}", e);
            }
        }

        /// <summary>
        /// Create TMMismatchFilter custom checks based on exceptions
        /// </summary>
        void CreateTMMismatchFilter(IPackageProject targetPackage, WsxzKit kit)
        {
            // Any failure while creating the filter becomes a Warning message and a log entry, and
            // the conversion continues.
            try
            {

                TMMismatchFilter tmMismatchFilter = new TMMismatchFilter();
                tmMismatchFilter.Create(targetPackage, kit);

            }
            catch (Exception e)
            {
                OnPackageMessage(string.Format(StringResources.ErrorOnCreateTMMismatchFilter, e.Message ?? ""), MessageLevel.Warning, StringResources.Package_Converter_Name, null);
                _logger.WarnFormat("Cannot Configure TM mismatch filter! {0}", e);
            }
        }

        #region Termbase and TM methods

        /// <summary>
        /// Creates a local termbase from the kit's TBX and XCS files under LocalDataFolder/Termbase
        /// and makes it the default. Server termbases of the earlier project are kept unless the
        /// kit has a link file. Language indexes are built from the termbase languages combined
        /// with the project's languages.
        /// </summary>
        void ImportTermbases(IPackageProject targetPackage,
            string tbxFilePath,
            string xcsFilePath,
            IProject project)
        {
            string fileDatabaseFolder = Path.Combine(targetPackage.LocalDataFolder, "Termbase");
            Directory.CreateDirectory(fileDatabaseFolder);

            // The GUID in the file name gives each import its own termbase file.
            string baseTermbasePath = Path.Combine(fileDatabaseFolder,
                "WorldServer_" + Guid.NewGuid().ToString() + ".sdltb");

            MultitermImport multitermImporter = new MultitermImport(_loggerFactory);
            multitermImporter.ParseXcs(xcsFilePath);

            DateTime currentDateTime = DateTime.Now;
            // The name is a fixed prefix followed by the zero-padded local year, month and day, an
            // underscore, and hour, minute and second.
            string termbaseName = string.Format(
                "WorldServer_{0:d4}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}",
                currentDateTime.Year, currentDateTime.Month, currentDateTime.Day,
                currentDateTime.Hour, currentDateTime.Minute, currentDateTime.Second);

            // The returned settings are adjusted below so that they point to the new file as a
            // local termbase.
            TermbaseSettings termbaseSettings = multitermImporter.CreateTermbaseAndAddTerms(baseTermbasePath, tbxFilePath,
                termbaseName, project, wsKit.SrcLang).Settings;

            termbaseSettings.Path = baseTermbasePath;
            termbaseSettings.Local = true;

            //WorldServer does not use the default Termbase definitions, we need to add the server termbases and file based termbases
            IProjectTermbaseConfiguration termbaseConfig = targetPackage.TermbaseConfiguration.Copy();

            // The copy is emptied of termbases, default, indexes and server, so only the termbases
            // added below remain.
            termbaseConfig.Termbases.Clear();
            termbaseConfig.Termbases.SetDefaultTermbase(null);
            termbaseConfig.LanguageIndexes.Clear();
            termbaseConfig.TermbaseServer = null;


            string termbaseSettingsXml = termbaseSettings.ToXml();
            IProjectTermbase newTermbase = termbaseConfig.Factory.CreateTermbase(termbaseName, termbaseSettingsXml, null, true);
            termbaseConfig.Termbases.Add(newTermbase);

            MultitermRepository termbaseRepo = new MultitermRepository();
            List<IProjectTermbase> existentServerTDs = termbaseRepo.GetServerTermbases(project);

            // Earlier server termbases are carried over only when the kit has no link file.
            if (project != null && wsKit.MultitermLinkFile == null && existentServerTDs.Count > 0)
            {
                foreach (IProjectTermbase serverTermbase in existentServerTDs)
                {
                    termbaseConfig.Termbases.Add(serverTermbase);
                }
            }


            // The new local termbase is set as the default after the server termbases are added.
            termbaseConfig.Termbases.SetDefaultTermbase(newTermbase);

            List<TdLang> tdLanguages = multitermImporter.TdLangs;

            var collectionExtensions = new CollectionExtensions(_loggerFactory);
            // Indexes are created for the termbase languages combined with the project's current
            // languages.
            foreach (TdLang tdLang in collectionExtensions.AddCurentProjLanguagesToExistentList(project, tdLanguages))
            {
                // A language code the kit does not know falls back to a Language built directly
                // from the code.
                Language language = wsKit.GetLanguage(tdLang.LangCode) ?? new Language(tdLang.LangCode);
                IProjectTermbaseIndex projTermbaseIndex = termbaseConfig.Factory.CreateTermbaseIndex(tdLang.LangName);
                IProjectTermbaseLanguageIndex languageIndex = termbaseConfig.Factory.CreateTermbaseLanguageIndex(language, projTermbaseIndex);
                termbaseConfig.LanguageIndexes.Add(languageIndex);
            }

            // The package receives the rebuilt copy; its previous configuration object is not
            // modified.
            targetPackage.TermbaseConfiguration = termbaseConfig;

            //Make TD name column visible in Terminology Results view
            ShowTermbaseField(newTermbase, "TD Name");

        }

        /// <summary>
        /// Show specified field in the Terminology window
        /// </summary>
        private void ShowTermbaseField(IProjectTermbase projectTermbase, string fieldName)
        {
            // The field is marked selected in the hit list display settings of this UI area, and
            // the settings are stored to the user's settings.
            string uiArea = "TermRecognitionViewPart_HitListSettings";

            TermbaseSettings tbSettings = TermbaseSettings.FromXml(projectTermbase.SettingsXml);
            Uri fileBasedMultiTermTermbaseUri = new Uri("sdltb.file://wstd");

            // A provider that is not an IMultiTermTerminologyProvider ends the method without
            // changing any setting.
            IMultiTermTerminologyProvider provider = TerminologyProviderManager.Instance.GetTerminologyProvider(fileBasedMultiTermTermbaseUri)
                    as IMultiTermTerminologyProvider;

            if (provider == null)
            {
                return;
            }

            try
            {
                // The provider is connected with the termbase's own settings, and the finally
                // block disconnects it even when an exception occurs.
                provider.Connect(tbSettings);
                var providers = new List<ITerminologyProvider> { provider };
                IHitListSettings hlSettings = HitListSettings.CreateFromTermbases(providers, uiArea);

                // if the user settings for the Terminology Results pane are not present, set default font settings
                if (!hlSettings.UserSettingsFoundOnDisk)
                    setDefaultHitlistSettings(hlSettings);

                // If the field is not among the display fields, nothing is stored.
                XmlNode tdFieldNode = hlSettings.DisplayFields.SelectSingleNode("//TermbaseField[@name='" + fieldName + "']");
                if (tdFieldNode != null)
                {
                    tdFieldNode.Attributes["Selected"].Value = "true";
                    hlSettings.StoreToUserSettings();
                }
            }
            finally
            {
                if (provider.IsConnected)
                {
                    provider.Disconnect();
                }
            }
        }

        /// <summary>
        /// These defaults are applied only when no user hit list settings were found on disk.
        /// </summary>
        private void setDefaultHitlistSettings(IHitListSettings settings)
        {
            settings.TranslationFont = new System.Drawing.Font("Arial", 8.25F);
            settings.TermFont = new System.Drawing.Font("Arial", 8.25F);
            settings.TermbaseFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            settings.FieldFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            settings.ShowTranslation = true;
            settings.ShowTranslationFields = true;
        }

        /// <summary>
        /// The earlier project's configuration is copied when available, otherwise the package's
        /// own. The link XML supplies the server, the termbases with optional filters, and the
        /// language-to-index mappings.
        /// </summary>
        void ImportMultitermLink(IPackageProject targetPackage, string multitermLinkFilePath, IProject existentProject)
        {
            IProjectTermbaseConfiguration termbaseConfig;
            if (existentProject != null && existentProject.TermbaseConfiguration != null)
            {
                termbaseConfig = existentProject.TermbaseConfiguration.Copy();
            }
            else
            {
                termbaseConfig = targetPackage.TermbaseConfiguration.Copy();
            }

            XmlDocument linkXmlDoc = new XmlDocument();
            linkXmlDoc.Load(multitermLinkFilePath);
            XmlElement root = linkXmlDoc.DocumentElement;

            // The XPath searches from the document root. A missing ServerURI node throws a
            // NullReferenceException, and Convert stops.
            Uri availableTermbaseServer = new Uri(root.SelectSingleNode("//ServerURI").InnerText);
            termbaseConfig.TermbaseServer = termbaseConfig.Factory.CreateTermbaseServer(availableTermbaseServer);

            foreach (XmlNode termbaseData in root.SelectNodes("//Termbase"))
            {
                XmlNode termbaseName = termbaseData.SelectSingleNode("TermbaseName");
                XmlNode filter = termbaseData.SelectSingleNode("Filter");
                TermbaseSettings tbSettings = new TermbaseSettings();
                tbSettings.Local = false;
                tbSettings.Path = TermbaseUtilities.GetPathFromServerName(
                    availableTermbaseServer.AbsoluteUri, termbaseName.InnerText);
                IProjectTermbaseFilter projFilter = null;
                if (filter != null)
                {
                    XmlNode filterId = filter.SelectSingleNode("Id");
                    XmlNode filterName = filter.SelectSingleNode("Name");
                    // The filter id must be an integer; Int32.Parse throws on any other text.
                    projFilter = targetPackage.TermbaseConfiguration.Factory.CreateTermbaseFilter(Int32.Parse(filterId.InnerText), filterName.InnerText);
                }

                IProjectTermbase termbase = targetPackage.TermbaseConfiguration.Factory.CreateTermbase(
                    termbaseName.InnerText, tbSettings.ToXml(), projFilter, true);

                //Before adding new termbase remove it from the copy of existing one
                if (termbaseConfig.Termbases != null && termbaseConfig.Termbases.Count() > 0 && termbaseConfig.Termbases.Any(t => t.Name.Equals(termbase.Name)))
                {
                    IProjectTermbase existingTermbase = termbaseConfig.Termbases.FirstOrDefault(t => t.Name.Equals(termbase.Name));
                    termbaseConfig.Termbases.Remove(existingTermbase);
                }

                // Each termbase that can be added becomes the default in turn, so the last such
                // termbase in the file is the default at the end.
                if (termbase != null && targetPackage.TermbaseConfiguration.Termbases.CanAdd(termbase))
                {
                    termbaseConfig.Termbases.Add(termbase);

                    termbaseConfig.Termbases.SetDefaultTermbase(termbase);
                }

                foreach (XmlNode languageMapping in termbaseData.SelectNodes("LanguageMapping"))
                {
                    XmlNode langNode = languageMapping.SelectSingleNode("Language");
                    XmlNode indexNode = languageMapping.SelectSingleNode("Index");
                    IProjectTermbaseIndex projIndex = termbaseConfig.Factory.CreateTermbaseIndex(indexNode.InnerText);
                    Language language = new Language(langNode.InnerText);

                    IProjectTermbaseLanguageIndex termbaseLanguageIndex = termbaseConfig.Factory.CreateTermbaseLanguageIndex(language, projIndex);

                    // A mapping is added only when the configuration does not already contain it.
                    if (termbaseLanguageIndex != null && !termbaseConfig.LanguageIndexes.Contains(termbaseLanguageIndex))
                    {
                        termbaseConfig.LanguageIndexes.Add(termbaseLanguageIndex);
                    }
                }
            }

            // The package receives the edited copy; the earlier project's configuration object is
            // not modified.
            targetPackage.TermbaseConfiguration = termbaseConfig;

        }
        #endregion
        /// <summary>
        /// Without subscribers the update is dropped. The percentage passes through as computed,
        /// without clamping.
        /// </summary>
        void OnProgress(int percentage, string statusMessage)
        {
            if (Progress != null)
            {
                Progress(this, new ConvertPackageEventArgs(percentage, statusMessage));
            }
        }
        #endregion Private Members
    }
}
