/*
 * Converts a package file into a zipped WorldServer return kit. Convert opens the package and
 * sorts the bilingual files of its manual tasks into WorldServer XLIFF and other XLIFF. It
 * regenerates targets for the first group and, when the package settings ask for it, runs tag
 * verification on the second. It then gives both path lists to WsxzKit to build a directory and
 * zips that directory to the target path. Progress is raised at 0, 50 and 100 percent, and CleanUp
 * passes clean-up to the kit and drops it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.ProjectApi;
using Garletor.FileTypeSupport.Framework.IntegrationApi;
using ICSharpCode.SharpZipLib.Zip;
using Garletor.FileTypeSupport.Framework.Integration;
using Garletor.FileTypeSupport.Bilingual.GarletorXliff;
using Garletor.TranslationStudio.Api.Packaging.Convertors;
using Garletor.TranslationStudio.Packaging.Convertors.WorldServer;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    internal class Rivelin2WsConverter
    {
        /// <summary>
        /// A file whose type id equals this string counts as WorldServer XLIFF. Any other non-null
        /// id counts as other XLIFF.
        /// </summary>
        private static readonly string WSXLIFF_FILETYPE_ID = "WsXliff 1.0.0.0";

        /// <summary>
        /// A single manager is shared by all instances, and the static constructor registers the
        /// XLIFF filter on it before any instance exists.
        /// </summary>
        private static IFileTypeManager _fileTypeManager = new PocoFilterManager();

        private readonly string _fromPackageFilePath;
        private readonly string _toPackageFilePath;
        private readonly IPluginLoggerFactory _loggerFactory;

        private WsxzKit _wsKit;

        /// <summary>
        /// Holds the type id of the last other-XLIFF file seen. It stays null when there is none,
        /// which skips verification entirely.
        /// </summary>
        private string _fileTypeDefinitionId;

        private List<IProjectFile> _wsXliffFiles = new List<IProjectFile>();
        private List<IProjectFile> _garletorXliffFiles = new List<IProjectFile>();

        public event EventHandler<ConvertPackageEventArgs> Progress;

        static Rivelin2WsConverter()
        {
            ((PocoFilterManager)_fileTypeManager).AddFileTypeDefinition(new GarletorXliffFilterComponentBuilder());
        }

        public Rivelin2WsConverter(string fromPackageFilePath, string toPackageFilePath, IPluginLoggerFactory pluginLoggerFactory)
        {
            _fromPackageFilePath = fromPackageFilePath;
            _toPackageFilePath = toPackageFilePath;
            _loggerFactory = pluginLoggerFactory;
        }

        public void Convert()
        {
            OnProgress(0, StringResources.PackageExport_CreatingWsPackage);

            var rivelinPackage = WsPackageConvertor.GetProjectsProvider().PackageInitializer.OpenFrom(_fromPackageFilePath);

            IdentifyXliffTypes(rivelinPackage);

            ConvertFilesToWsXliff(rivelinPackage);

            // Verification runs only when the package's settings group for that file type id has
            // RunWsVerification set to true.
            if (_fileTypeDefinitionId != null)
            {
                var providerSettings = rivelinPackage.Settings.GetSettingsGroup(_fileTypeDefinitionId);
                var runWsVerification = providerSettings.GetSetting<bool>("RunWsVerification");
                if (runWsVerification.Value)
                {
                    VerifyFtsContents();
                }
            }

            //Create the ws returnkit dir.
            string wsKitPath = PrepareReturnKit();

            OnProgress(50, null);

            CreateWsxzKit(wsKitPath);

            OnProgress(100, null);
        }

        public void CleanUp()
        {
            if (_wsKit != null)
            {
                _wsKit.CleanUp();
                _wsKit = null;
            }
        }

        /// <summary>
        /// With no subscribers, nothing is raised; a null status message accompanies the 50 and 100
        /// percent steps.
        /// </summary>
        private void OnProgress(int percentage, string statusMessage)
        {
            if (Progress != null)
            {
                Progress(this, new ConvertPackageEventArgs(percentage, statusMessage));
            }
        }

        private void IdentifyXliffTypes(IPackageProject fromPackage)
        {
            // Cannot use project 'PackageFiles' here, as that returns all files, also previous versions of the file.
            foreach (IManualTask task in fromPackage.PackageManualTasks)
            {
                IManualTaskFile[] taskFiles = task.Files;
                foreach (IManualTaskFile taskFile in taskFiles)
                {
                    var projectFile = taskFile.ProjectFile as ITranslatableFile;
                    // Only files whose latest revision is bilingual are sorted. Merged files go to
                    // the WorldServer list whatever their type id, and non-merged files with no
                    // type id are left out of both lists.
                    if ((projectFile != null) && projectFile.LatestRevision.IsBilingual)
                    {
                        if (projectFile is IMergedTranslatableFile)
                        {
                            _wsXliffFiles.Add(projectFile);
                        }
                        else if (projectFile.FileTypeDefinitionId != null)
                        {
                            if (WSXLIFF_FILETYPE_ID.Equals(projectFile.FileTypeDefinitionId))
                            {
                                _wsXliffFiles.Add(projectFile);
                            }
                            else
                            {
                                _garletorXliffFiles.Add(projectFile);
                                _fileTypeDefinitionId = projectFile.FileTypeDefinitionId;
                            }
                        }
                    }
                }
            }
        }

        private void ConvertFilesToWsXliff(IPackageProject fromPackage)
        {
            // With no WorldServer files nothing runs. Otherwise one generate-target task covers
            // all of them, and a failed file ends the conversion with an exception.
            if (_wsXliffFiles.Count > 0)
            {
                var generateTargetTask = fromPackage.ProjectsProvider.Workflow.GetTaskTemplateById("Garletor.ProjectApi.AutomaticTasks.GenerateTargetTranslation");
                if (generateTargetTask == null)
                {
                    throw new Exception("Could not find generate target translation task.");
                }

                var task = fromPackage.CreateNewAutomaticTask(generateTargetTask, _wsXliffFiles.ToArray());
                task.Start();
                WsPackageConvertor.CheckTaskFileResults(task.Files);
            }
        }

        private void VerifyFtsContents()
        {
            if (_garletorXliffFiles.Count > 0)
            {
                // A new verifier is made for each call; its writer throws on the first error-level
                // finding, so the failure leaves through Parse.
                FileTypeSupport.Filters.Verifiers.GenericTagVerifier.GenericTagVerifier genericTagVerifier = new FileTypeSupport.Filters.Verifiers.GenericTagVerifier.GenericTagVerifier();

                var bilingualGenerator = _fileTypeManager.BuildBilingualGenerator(new FtsContentsVerifier(genericTagVerifier));

                List<string> filePathList = new List<string>();
                foreach (var file in _garletorXliffFiles)
                {
                    filePathList.Add(file.LocalFilePath);
                }
                // All other-XLIFF files are parsed in a single converter run through the verifying
                // writer.
                var converter = _fileTypeManager.GetConverterToBilingual(filePathList.ToArray(), bilingualGenerator, null, null, null, null);
                converter.Parse();
            }
        }

        private string PrepareReturnKit()
        {
            List<string> wsXliffFiles = new List<string>();
            List<string> garletorXliffFiles = new List<string>();

            foreach (var file in _wsXliffFiles)
            {
                // TT needs to be able to match on the settings within the files, so 
                // we need to provide the child files for merged project files
                var mergedFile = file as IMergedTranslatableFile;
                if (mergedFile != null)
                {
                    foreach (var childFile in mergedFile.ChildFiles)
                    {
                        wsXliffFiles.Add(childFile.LocalFilePath);
                    }
                }
                else
                {
                    wsXliffFiles.Add(file.LocalFilePath);
                }
            }

            foreach (var file in _garletorXliffFiles)
            {
                garletorXliffFiles.Add(file.LocalFilePath);
            }

            // Any kit left from an earlier call is cleaned up before a new one replaces it.
            if (_wsKit != null)
            {
                CleanUp();
            }
            _wsKit = new WsxzKit(_loggerFactory);

            // Returns the directory the kit prepared, which Convert then passes to CreateWsxzKit
            // for zipping.
            return _wsKit.PrepareReturnKit(wsXliffFiles, garletorXliffFiles);
        }

        private void CreateWsxzKit(string dirPath)
        {
            //Create the directory for wsxz package
            Directory.CreateDirectory(Path.GetDirectoryName(_toPackageFilePath));

            //zip the package post conversion.
            ZipEntryFactory entryFactory = new ZipEntryFactory();
            // Marks entry names as Unicode, so SharpZipLib stores them as UTF-8 and non-ASCII file
            // names are kept.
            entryFactory.IsUnicodeText = true;

            var fz = new FastZip();
            fz.EntryFactory = entryFactory;
            // Recursion is off, so only files directly inside the kit directory are added and its
            // subdirectories are left out.
            fz.CreateZip(_toPackageFilePath, dirPath, false, "");
        }
    }
}
