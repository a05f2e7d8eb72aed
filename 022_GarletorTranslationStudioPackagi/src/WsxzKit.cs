/*
 * Unpacks a zipped WS translation kit into a fresh temporary folder, finds its parts, and exposes
 * them through properties; it also builds a return folder from edited files. ReadPackage runs a
 * fixed sequence: reset, extract, scan for known files and the server version, split the xlf per
 * file element, read each sdlxliff, read ws.settings, and write a combined settings bundle. The
 * properties return the instance fields these steps fill, so they hold data only after
 * ReadPackage. Each new read or return build deletes the previous temporary folder, and CleanUp
 * removes the last one.
 */
using GalaSoft.MvvmLight.Messaging;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Garletor.BestMatchServiceStudioIntegration.Common;
using Garletor.Core.Globalization;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.FileTypeSupport.Filters.Verifiers.GenericTagVerifier;
using Garletor.ProjectApi.Settings;
using Garletor.TranslationStudio.Packaging.WorldServer.Attributes;
using Garletor.TranslationStudio.Packaging.WorldServer.FileSystem;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public class WsxzKit
    {
        #region Private Consts

        /// <summary>
        /// ReadPackage refuses to run when the system temp path is longer than this many
        /// characters.
        /// </summary>
        private const int MAX_TEMP_PATH_LEN = 101;
        /// <summary>
        /// Shared by all instances. Settings whose Id is a key here are left out when each
        /// settings.xml is copied, and every entry of this map is written at the end of each
        /// SettingsGroup instead.
        /// </summary>
        private static Dictionary<string, string> TAG_VERIFICATION_SETTINGS = new Dictionary<string, string>();
        private const string XLF_EXTENSION = ".xlf";
        private const string SDLXLIFF_EXTENSION = ".sdlxliff";

        #endregion Private Consts

        #region Variables

        #region Private fields

        private string projectName;
        private string wsUrl;
        private string wsTmName;
        private string wsTmId;
        private string wsQaCheckerFile;
        /// <summary>
        /// Set from the first file element that declares languages, in either the split xlf or an
        /// sdlxliff, and kept for later files.
        /// </summary>
        private Language srcLang;
        private Language trgLang;
        /// <summary>
        /// The raw codes are kept beside the Language objects so GetLanguage can match a code
        /// exactly as it appeared in the kit.
        /// </summary>
        private string srcLangCode;
        private string trgLangCode;
        private DateTime createdAt;
        private string createdBy;
        /// <summary>
        /// Full paths of the per-file xlf documents produced by RenameXliffFiles.
        /// </summary>
        List<String> xlfFiles;
        List<String> refFiles;
        /// <summary>
        /// Full paths of the sdlxliff files at the top of the temp folder, taken after any renaming
        /// for length.
        /// </summary>
        private List<String> garletorXliffFiles;
        /// <summary>
        /// Keyed by full sdlxliff path, this holds the first file type id seen in that file;
        /// filterECPDefIds holds the first different id seen later in the same file.
        /// </summary>
        Dictionary<string, string> filterDefIds;
        Dictionary<string, string> filterECPDefIds;
        /// <summary>
        /// Keyed by full sdlxliff path and filled only when the file-info value parses as a GUID.
        /// </summary>
        Dictionary<string, Guid> fileIds;
        private string settingsBundleFile;
        private string tmxFile;
        private string tbxFile;
        private string xcsFile;
        private string tmSettingsFile;
        private string fuzzyBandsFile;
        private string versionFile;
        private string multitermLinkFile;
        private string multitermLayoutFile;
        private string wsSettingsFile;
        private string tqaSettingsFile;
        /// <summary>
        /// DateTime.MaxValue means DueDate has not been computed yet. DueDate replaces it with the
        /// shared date or with DateTime.MinValue and returns that cached value afterwards.
        /// </summary>
        private DateTime collectiveDueDate = DateTime.MaxValue;
        /// <summary>
        /// Holds one entry per due date found, with null standing for an empty one.
        /// </summary>
        private List<String> dueDates = new List<String>();
        private CustomAttributeList projectAttributes = new CustomAttributeList();
        /// <summary>
        /// Keyed by the numeric task id from ws.settings.
        /// </summary>
        private Dictionary<int, CustomAttributeList> tasksAttributes = new Dictionary<int, CustomAttributeList>();
        /// <summary>
        /// Keyed by file name without folder, mapping each xlf or sdlxliff to its numeric task id.
        /// </summary>
        private Dictionary<string, int> taskIds = new Dictionary<string, int>();
        private readonly Dictionary<string, string> _taskGuids = new Dictionary<string, string>();
        private string _projectGroupGuid = "";
        /// <summary>
        /// Owned by this instance: it is created for each read or return build and removed
        /// recursively by CleanUp.
        /// </summary>
        private DirectoryInfo tempDir;
        /// <summary>
        /// Full path of the first *.xlf at the top of the extracted kit, or null when there is
        /// none.
        /// </summary>
        private string originalXlf;
        /// <summary>
        /// Parsed from ws.settings or ws.version; all of these stay 0 when neither file yields a
        /// version.
        /// </summary>
        private int _WsMajorVersion;
        private int _WsMinorVersion;
        private int _WsPatchlevel;
        private string _WsBuildInfo;

        /// <summary>
        /// Collected during ReadPackage and returned by it; Initialize creates a new list each
        /// time.
        /// </summary>
        private List<String> warningMessages = new List<string>();
        /// <summary>
        /// Maps an original file name to the shorter name it was given. The values are passed to
        /// the shortener so new short names avoid existing ones, and WSQaCheckerFile uses the keys
        /// to find a renamed checker file.
        /// </summary>
        private Dictionary<string, string> shortenFiles = new Dictionary<string, string>();
        private List<WsTmx> tmxFiles = new List<WsTmx>();
        /// <summary>
        /// A percentage from 0 to 100, produced when GetPenalty scales the fractional value in
        /// ws.settings.
        /// </summary>
        private int tmMismatchPenalty;
        /// <summary>
        /// Keyed by TM attribute display name; only the first mapping for a name is kept.
        /// </summary>
        private Dictionary<string, AisProperty> tmAttributesAisPropertiesMappings = new Dictionary<string, AisProperty>();
        private readonly FileNameShortener _fileNameShortener;

        private readonly IPluginLog _logger;

        #endregion

        #endregion

        #region Public constructors

        /// <summary>
        /// Only the logger and shortener are set here; the lists stay null until ReadPackage or
        /// PrepareReturnKit calls Initialize.
        /// </summary>
        public WsxzKit(IPluginLoggerFactory loggerFactory)
        {
            _logger = loggerFactory.GetLogger(nameof(WsxzKit));
            _fileNameShortener = new FileNameShortener();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Set from the xlf project info, then replaced by each sdlxliff file-info that names a
        /// project.
        /// </summary>
        public string ProjectName
        {
            get
            {
                return projectName;
            }
        }

        public string ProjectGroupGuid
        {
            get
            {
                return _projectGroupGuid;
            }
        }

        /// <summary>
        /// Comes from the xlf project info and is replaced by a url element in ws.settings when one
        /// is present.
        /// </summary>
        public string WSUrl
        {
            get
            {
                return wsUrl;
            }
        }

        public string WSTmName
        {
            get
            {
                return wsTmName;
            }
        }

        public string WSTmID
        {
            get
            {
                return wsTmId;
            }
        }

        /// <summary>
        /// Returns null when ws.settings named no checker file and throws when no kit has been
        /// read. Otherwise the name is resolved inside the temp folder, and a file missing from
        /// disk raises FileNotFoundException.
        /// </summary>
        public string WSQaCheckerFile
        {
            get
            {
                // Skip conversion if source file is not specified.
                if (wsQaCheckerFile == null)
                {
                    return null;
                }

                // Make sure tempDir is set before use.
                if (tempDir == null)
                {
                    throw new ArgumentNullException("tempDir", "Package not yet read");
                }

                // The keys are original file names, so a checker file that was renamed during
                // extraction is found under its new name.
                if (shortenFiles.ContainsKey(wsQaCheckerFile))
                {
                    // Create shortened file path.
                    String ws2017QaCheckerFile = Path.Combine(tempDir.FullName, shortenFiles[wsQaCheckerFile]);
                    if (!File.Exists(ws2017QaCheckerFile))
                    {
                        throw new FileNotFoundException("QA Checker file settings", ws2017QaCheckerFile);
                    }
                    return ws2017QaCheckerFile;
                }

                // Return WS 2015 Update 2 QA checker settings file name.
                String ws2015QaCheckerFile = Path.Combine(tempDir.FullName, wsQaCheckerFile);
                if (!File.Exists(ws2015QaCheckerFile))
                {
                    throw new FileNotFoundException();
                }

                return ws2015QaCheckerFile;
            }
        }

        public Language SrcLang
        {
            get
            {
                return srcLang;
            }
        }

        public Language TrgLang
        {
            get
            {
                return trgLang;
            }
        }

        /// <summary>
        /// Holds the current time after Initialize unless an xlf phase date or an sdlxliff creation
        /// date replaces it; an unparseable date also gives the current time.
        /// </summary>
        public DateTime CreatedAt
        {
            get
            {
                return createdAt;
            }
        }

        public string CreatedBy
        {
            get
            {
                return createdBy;
            }
        }

        /// <summary>
        /// Returns the live list, so changes a caller makes show up in the kit's own state.
        /// </summary>
        public List<string> XlfFiles
        {
            get
            {
                return xlfFiles;
            }
        }

        public List<string> ReferenceFiles
        {
            get
            {
                return refFiles;
            }
        }

        public List<string> GarletorXliffFiles
        {
            get
            {
                return garletorXliffFiles;
            }
        }

        public string SettingsBundleFile
        {
            get
            {
                return settingsBundleFile;
            }
        }

        public string TmxFile
        {
            get
            {
                return tmxFile;
            }
        }

        public string FuzzyBandsFile
        {
            get
            {
                return fuzzyBandsFile;
            }
        }

        public string TMSettingsFile
        {
            get
            {
                return tmSettingsFile;
            }
        }

        public string TbxFile
        {
            get
            {
                return tbxFile;
            }
        }

        public string XcsFile
        {
            get
            {
                return xcsFile;
            }
        }

        public string MultitermLinkFile
        {
            get
            {
                return multitermLinkFile;
            }
        }

        /// <summary>
        /// Null after CleanUp; otherwise the folder in which every returned file path lives.
        /// </summary>
        public DirectoryInfo TemporaryDir
        {
            get
            {
                return tempDir;
            }
        }

        /// <summary>
        /// Builds a new set on each call, which drops ids repeated across sdlxliff files.
        /// filterDefIds is null before the first Initialize, so a call made earlier throws.
        /// </summary>
        public HashSet<string> UniqueFilterDefIds
        {
            get
            {
                return new HashSet<string>(filterDefIds.Values);
            }
        }

        public HashSet<string> UniqueECPFilterDefIds
        {
            get
            {
                return new HashSet<string>(filterECPDefIds.Values);
            }
        }

        /// <summary>
        /// Computed once after each Initialize. If every recorded due date is the same non-null
        /// string, that string is parsed, and an unparseable one gives MinValue. A null entry, two
        /// different strings or an empty list give DateTime.MinValue: entries A, A, A yield the
        /// parsed A, while A, B or A, null yield MinValue.
        /// </summary>
        public DateTime DueDate
        {
            get
            {
                if (collectiveDueDate.Equals(DateTime.MaxValue))
                {
                    String tempDueDate = null;
                    foreach (String itemDueDate in dueDates)
                    {
                        if (itemDueDate == null)
                        {
                            tempDueDate = null;
                            break;
                        }
                        else
                        {
                            if (tempDueDate == null)
                            {
                                tempDueDate = itemDueDate;
                            }
                            else if (!tempDueDate.Equals(itemDueDate))
                            {
                                tempDueDate = null;
                                break;
                            }
                        }
                    }

                    if (tempDueDate == null)
                    {
                        //use this value to indicate that due dates are not consistent within the file
                        collectiveDueDate = DateTime.MinValue;
                    }
                    else
                    {
                        collectiveDueDate = GetDateTime(tempDueDate, false);
                    }
                }
                return collectiveDueDate;
            }
        }

        public CustomAttributeList CustomAttributes
        {
            get
            {
                return projectAttributes;
            }
        }

        public Dictionary<int, CustomAttributeList> TasksAttributes
        {
            get
            {
                return tasksAttributes;
            }
        }

        public Dictionary<string, int> TasksIds
        {
            get
            {
                return taskIds;
            }
        }

        public Dictionary<string, string> TasksGuids
        {
            get
            {
                return _taskGuids;
            }
        }

        public IEnumerable<WsTmx> TMXFiles
        {
            get
            {
                return tmxFiles;
            }
        }

        public int TmMismatchPenalty
        {
            get
            {
                return tmMismatchPenalty;
            }
        }

        public Dictionary<string, AisProperty> TmAttributesAisPropertiesMappings
        {
            get
            {
                return tmAttributesAisPropertiesMappings;
            }
        }

        public string TQASettingsFile
        {
            get
            {
                return tqaSettingsFile;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Runs the whole read in order and returns the warnings gathered on the way, such as
        /// truncated names or unreadable TMX files. ExamineExtractedFiles must come first because
        /// it records the paths and version that later steps read. The xlf split sets the URL and
        /// languages, sdlxliff reading can overwrite project name, creator and date, and
        /// ws.settings can then overwrite the URL. Exceptions from extraction, the folder checks or
        /// the bundle reach the caller, and the temp folder stays until the next call or CleanUp.
        /// </summary>
        public List<string> ReadPackage(string filePath)
        {
            Initialize();

            string tempPath = System.IO.Path.GetTempPath();

            // This check runs after Initialize has reset all state and deleted any previous
            // folder, but before a new folder is created, so a rejected call leaves no folder
            // behind.
            if (tempPath.Length > MAX_TEMP_PATH_LEN)
            {
                throw new Exception(StringResources.Temp_path_too_long);
            }

            // GetTempPath ends with a separator, so appending a new GUID gives a unique subfolder.
            this.tempDir = Directory.CreateDirectory(tempPath + Guid.NewGuid().ToString());

            ExtractZipFile(filePath, this.tempDir.FullName);

            // Examine the extracted files and gather info
            ExamineExtractedFiles();

            // A kit without an xlf carries only sdlxliff files, so the split is skipped.
            if (this.originalXlf != null)
            {
                ReadProjectMetadataAndSplitXliff(this.originalXlf);
                RenameXliffFiles();
            }

            foreach (string garletorXliffFile in this.GarletorXliffFiles)
            {
                ReadGarletorXliffFile(garletorXliffFile);
            }

            ReadWSSettings();

            PrepareFileTypesFilesAndSettings();

            return warningMessages;
        }

        /// <summary>
        /// Resets the kit, then fills a new temp folder with one Studio_tasks.xlf that puts the
        /// first file element of each WS xliff under a single root. It also copies each sdlxliff
        /// with its parent folder name appended to the base name: de-DE\doc.sdlxliff becomes
        /// docde-DE.sdlxliff. Two inputs that map to the same name make CopyTo throw, because it
        /// does not overwrite. The folder path is returned and the folder stays until CleanUp or
        /// the next call.
        /// </summary>
        public string PrepareReturnKit(List<string> wsXliffPaths, List<string> garletorXliffPaths)
        {
            Initialize();
            this.tempDir = Directory.CreateDirectory(System.IO.Path.GetTempPath() + Guid.NewGuid().ToString());
            // With no WS xliff paths, no combined file is written.
            if (wsXliffPaths.Count > 0)
            {
                using (XmlWriter writer = XmlWriter.Create(Path.Combine(this.tempDir.FullName, "Studio_tasks.xlf")))
                {
                    writer.WriteStartElement("xliff", "urn:oasis:names:tc:xliff:document:1.2");
                    writer.WriteAttributeString("version", "1.2");
                    writer.WriteAttributeString("xmlns", "iws", null, "http://www.garsavel.com/ws/asset");

                    foreach (string wsXliffFilePath in wsXliffPaths)
                    {
                        WriteFileElement(writer, wsXliffFilePath);
                    }

                    writer.WriteEndElement();
                    writer.Flush();
                    writer.Close();
                }
            }

            foreach (string garletorXliffFilePath in garletorXliffPaths)
            {
                string oldFileName = Path.GetFileNameWithoutExtension(garletorXliffFilePath);
                string extension = Path.GetExtension(garletorXliffFilePath);

                DirectoryInfo extractingFolderDirInfo = Directory.GetParent(garletorXliffFilePath);
                string extractingFolder = extractingFolderDirInfo.Name;
                string newFileName = oldFileName + extractingFolder + extension;

                FileInfo curFile = new FileInfo(garletorXliffFilePath);
                string destinationFile = Path.Combine(this.tempDir.FullName, newFileName);
                curFile.CopyTo(destinationFile);
            }

            return tempDir.FullName;
        }

        /// <summary>
        /// Deletes the temp folder and everything in it. A failure is only logged, and the field is
        /// cleared either way, so the instance forgets the folder even when it remains on disk.
        /// </summary>
        public void CleanUp()
        {
            if (tempDir != null)
            {
                try
                {
                    tempDir.Delete(true);
                }
                catch (Exception e)
                {
                    _logger.InfoFormat("Temp directory {0} couldn't be deleted due to an error: {1}", tempDir.FullName, e.Message);
                }
                tempDir = null;
            }
        }

        /// <summary>
        /// Matches the code exactly, case included, against the codes read from the kit; an unknown
        /// or null code gives null rather than a fallback language.
        /// </summary>
        public Language GetLanguage(string langCode)
        {
            Language language = null;

            if (langCode != null)
            {
                if (langCode.Equals(srcLangCode))
                {
                    language = srcLang;
                }
                else if (langCode.Equals(trgLangCode))
                {
                    language = trgLang;
                }
            }
            return language;
        }

        /// <summary>
        /// The key is the full sdlxliff path as listed in GarletorXliffFiles; any other path, or a
        /// file that had no file type id, makes the indexer throw KeyNotFoundException.
        /// </summary>
        public string GetFilterDefId(string garletorXliffFileName)
        {
            return filterDefIds[garletorXliffFileName];
        }

        /// <summary>
        /// Compares the kit version with the given one, component by component. For example, 10.0.5
        /// against 10.1.0 fails on the minor number, while 10.1.0 and 11.0.0 both pass. A kit with
        /// no version info reads as 0.0.0 and passes only a 0.0.0 check.
        /// </summary>
        public bool IsWsVersionEqualsOrHigherThan(int majorVersion, int minorVersion, int patchLevel)
        {
            return _WsMajorVersion > majorVersion
                || (_WsMajorVersion == majorVersion && _WsMinorVersion > minorVersion)
                || (_WsMajorVersion == majorVersion && _WsMinorVersion == minorVersion && _WsPatchlevel >= patchLevel);
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Tries the full code, then only the part before the first hyphen, so fr-ZZ can fall back
        /// to fr. If neither is supported, it throws with the original code in the message.
        /// </summary>
        public static Language CreateLanguage(string langCode)
        {
            Language language = new Language(langCode);
            if (!language.IsSupported)
            {
                language = new Language(langCode.Split('-')[0]);
                if (!language.IsSupported)
                {
                    throw new Exception(String.Format(StringResources.InvalidLangCode, langCode));
                }
            }

            return language;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns every field to its empty state so that one instance can read several kits in
        /// turn; createdAt starts as the current time so that a kit without dates still has one.
        /// Because the previous temp folder is deleted here, paths handed out for an earlier kit
        /// stop existing once a new read starts.
        /// </summary>
        private void Initialize()
        {
            projectName = null;
            wsUrl = null;
            wsTmName = null;
            srcLang = null;
            trgLang = null;
            srcLangCode = null;
            trgLangCode = null;
            createdAt = DateTime.Now;
            createdBy = null;
            xlfFiles = new List<string>();
            refFiles = new List<string>();
            garletorXliffFiles = new List<string>();
            filterDefIds = new Dictionary<string, string>();
            filterECPDefIds = new Dictionary<string, string>();
            fileIds = new Dictionary<string, Guid>();
            settingsBundleFile = null;
            versionFile = null;
            tmxFile = null;
            tbxFile = null;
            xcsFile = null;
            multitermLinkFile = null;
            multitermLayoutFile = null;
            wsSettingsFile = null;
            wsTmId = null;
            wsQaCheckerFile = null;
            tmSettingsFile = null;
            fuzzyBandsFile = null;
            tqaSettingsFile = null;
            collectiveDueDate = DateTime.MaxValue;
            dueDates = new List<String>();
            projectAttributes = new CustomAttributeList();
            tasksAttributes = new Dictionary<int, CustomAttributeList>();
            taskIds = new Dictionary<string, int>();
            // This dictionary is readonly, so it is cleared in place rather than replaced, and
            // callers holding the TasksGuids reference see it emptied.
            _taskGuids.Clear();
            _projectGroupGuid = "";
            _WsMajorVersion = 0;
            _WsMinorVersion = 0;
            _WsPatchlevel = 0;
            _WsBuildInfo = null;
            shortenFiles = new Dictionary<string, string>();
            tmxFiles = new List<WsTmx>();
            tmMismatchPenalty = 0;
            tmAttributesAisPropertiesMappings = new Dictionary<string, AisProperty>();

            warningMessages = new List<string>();
            if (tempDir != null)
            {
                CleanUp();
            }

            originalXlf = null;
        }

        /// <summary>
        /// Writes every file entry of the zip under outFolder and recreates its subfolders.
        /// AdjustFileName first shortens each target path that is over the limit, and
        /// IsInsideFolder then checks it, so an entry whose name climbs out of the folder with ..
        /// is skipped with a warning. Directory entries are skipped because their folders are
        /// created from the file paths.
        /// </summary>
        private void ExtractZipFile(string archiveFilenameIn, string outFolder)
        {
            ZipFile zf = null;
            try
            {
                FileStream fs = File.OpenRead(archiveFilenameIn);
                zf = new ZipFile(fs);
                foreach (ZipEntry zipEntry in zf)
                {
                    if (!zipEntry.IsFile)
                    {
                        // Ignore directories
                        continue;
                    }
                    String entryFileName = zipEntry.Name;

                    byte[] buffer = new byte[4096];     // 4K is optimum
                    Stream zipStream = zf.GetInputStream(zipEntry);

                    // Manipulate the output filename here as desired.
                    String fullZipToPath = Path.Combine(outFolder, entryFileName);
                    // Shortening comes before the containment check so that the path checked is
                    // exactly the path written.
                    fullZipToPath = AdjustFileName(fullZipToPath);
                    if (!IsInsideFolder(fullZipToPath, outFolder))
                    {
                        _logger.WarnFormat("Zip entry {0} points outside of the extraction folder and was skipped.", entryFileName);
                        continue;
                    }
                    string directoryName = Path.GetDirectoryName(fullZipToPath);
                    if (directoryName.Length > 0)
                    {
                        Directory.CreateDirectory(directoryName);
                    }

                    // File.Create overwrites, so when two entries map to the same path only the
                    // last one is kept.
                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
            }
            finally
            {
                if (zf != null)
                {
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close(); // Ensure we release resources
                }
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form, which collapses .. segments before they are
        /// compared. The separator is appended to the folder so a sibling such as tmp\abc2 does not
        /// pass as inside tmp\abc, and the comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string fullFolder = Path.GetFullPath(folder);
            if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullFolder += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Looks only at the top level of the temp folder and at the tm, mt-layouts and
        /// referencefiles subfolders, recording the path of each known file. For most file types
        /// only the first match is kept, and a missing file leaves its field null. The WS version
        /// is read here, after ws.settings and ws.version have been located and before the
        /// reference folder check that depends on it.
        /// </summary>
        private void ExamineExtractedFiles()
        {
            FileInfo[] files;
            files = this.tempDir.GetFiles("*.xlf");
            // GetFiles does not guarantee any order, so when there are several xlf files it is not
            // fixed which one is used; the others are ignored.
            if (files.Length != 0)
            {
                originalXlf = files[0].FullName;
            }

            files = this.tempDir.GetFiles("*.sdlxliff");
            foreach (FileInfo newFile in files)
            {
                // A long name is renamed on disk before the path is stored, so the list holds the
                // new path.
                if (newFile.Name.Length > 50)
                {
                    ShortenGarletorXliffFileName(newFile);
                }
                garletorXliffFiles.Add(newFile.FullName);
            }
            // sdlxliff files without a file-types folder make the read fail with the
            // return-package message; a kit with neither passes this check.
            if (!new DirectoryInfo(Path.Combine(tempDir.FullName, "file-types")).Exists
                && garletorXliffFiles.Count > 0)
            {
                throw new Exception(StringResources.Maybe_Return_Package);
            }

            files = this.tempDir.GetFiles("*.tmx");
            if (files.Length != 0)
            {
                tmxFile = files[0].FullName;
            }
            // The tm subfolder is read separately from the top-level tmx, which only sets TmxFile.
            ReadTmxFiles();

            files = this.tempDir.GetFiles("tm.settings");
            if (files.Length != 0)
            {
                tmSettingsFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("fuzzybands.settings");
            if (files.Length != 0)
            {
                fuzzyBandsFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("ws.settings");
            if (files.Length != 0)
            {
                wsSettingsFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("ws.version");
            if (files.Length != 0)
            {
                versionFile = files[0].FullName;
            }
            GetWorldServerVersion();

            files = this.tempDir.GetFiles("tqa.settings");
            if (files.Length != 0)
            {
                tqaSettingsFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("*.tbx");
            if (files.Length != 0)
            {
                tbxFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("xcs.xml");
            if (files.Length != 0)
            {
                xcsFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("MultiTermInfo.xml");
            if (files.Length != 0)
            {
                multitermLinkFile = files[0].FullName;
            }

            files = this.tempDir.GetFiles("MultiTermLayouts.xml");
            if (files.Length != 0)
            {
                multitermLayoutFile = files[0].FullName;
                if (!new DirectoryInfo(Path.Combine(tempDir.FullName, "mt-layouts")).Exists)
                {
                    _logger.WarnFormat($"Could not find layouts folder in kit!");
                }
            }

            // Reference files are collected only for version 10.1.0 or later. With an unknown
            // version (0.0.0) they are ignored even when the folder exists.
            if (this.IsWsVersionEqualsOrHigherThan(10, 1, 0))
            {
                DirectoryInfo referenceFilesDirInfo = new DirectoryInfo(Path.Combine(tempDir.FullName, "referencefiles"));
                if (referenceFilesDirInfo.Exists)
                {
                    foreach (FileInfo newFile in referenceFilesDirInfo.GetFiles())
                    {
                        refFiles.Add(newFile.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// A tmx that fails to parse adds a warning and a log entry, and the remaining files are
        /// still read. A null result, meaning there was no tmx or header element, is dropped
        /// without a warning.
        /// </summary>
        private void ReadTmxFiles()
        {
            DirectoryInfo tmDirInfo = new DirectoryInfo(Path.Combine(tempDir.FullName, "tm"));
            if (tmDirInfo.Exists)
            {
                foreach (FileInfo tmxFile in tmDirInfo.GetFiles("*.tmx"))
                {
                    try
                    {
                        WsTmx tmx = ReadTmxFile(tmxFile.FullName);
                        if (tmx != null)
                        {
                            this.tmxFiles.Add(tmx);
                        }
                    }
                    catch (Exception ex)
                    {
                        this.warningMessages.Add(String.Format("Unable to read the tm data from file:'{0}'", tmxFile.Name));
                        _logger.ErrorFormat("Unable to read the tm data from file:'{0}'. Error: {1}", tmxFile.Name, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads each prop element of a known type from the header onward, to the end of the
        /// document, so a later prop of the same type replaces an earlier value; unknown types are
        /// ignored. A non-numeric priority or a non-boolean update flag throws, and ReadTmxFiles
        /// turns that into a warning. Character checking is off, so invalid XML characters do not
        /// stop the read.
        /// </summary>
        private WsTmx ReadTmxFile(string tmxFilePath)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CheckCharacters = false;
            using (XmlReader reader = XmlReader.Create(tmxFilePath, settings))
            {
                if (reader.ReadToFollowing("tmx") && reader.ReadToFollowing("header"))
                {
                    WsTmx tmx = new WsTmx(tmxFilePath);
                    while (reader.Read())
                    {
                        if (reader.NodeType.Equals(XmlNodeType.Element) && reader.Name.Equals("prop"))
                        {
                            switch (reader["type"])
                            {
                                case "x-TMName":
                                    tmx.Name = reader.ReadString();
                                    break;
                                case "x-TMPriority":
                                    tmx.Priority = System.Convert.ToInt32(reader.ReadString());
                                    break;
                                case "x-TMPenalty":
                                    // Stored as a percentage, so 0.3 becomes 30.
                                    tmx.Penalty = GetPenalty(reader.ReadString());
                                    break;
                                case "x-TMIsUpdate":
                                    tmx.IsUpdatable = System.Convert.ToBoolean(reader.ReadString());
                                    break;
                            }
                        }
                    }
                    return tmx;
                }
            }

            return null;
        }

        /// <summary>
        /// Parses a fraction with the invariant culture and scales it to a whole percentage, with
        /// Math.Round rounding halves to even. For example, 0.25 gives 25 and 0.125 gives 12. A
        /// value of 1.5 gives 150, which is outside 0 to 100 and is replaced by 0 with a warning,
        /// and text that does not parse also gives 0.
        /// </summary>
        private int GetPenalty(string value)
        {
            try
            {
                int newValue = (int)Math.Round(Convert.ToDouble(value, CultureInfo.InvariantCulture) * 100);
                if (newValue < 0 || newValue > 100)
                {
                    newValue = 0;
                    _logger.WarnFormat($"Penalty value wrong! Accepted values should be in inteval [0,1]. Revert to default value (0).");
                }
                return newValue;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Requires a dwb-project-info element, whose attributes give the project name and server
        /// URL; without it the kit is rejected as a possible return package. Each file element
        /// after it becomes its own numbered .tmpxlf file, with ids counting from 1.
        /// </summary>
        private void ReadProjectMetadataAndSplitXliff(string xliffFilePath)
        {
            int id = 1;

            using (XmlReader reader = XmlReader.Create(xliffFilePath))
            {
                if (reader.ReadToFollowing("iws:dwb-project-info"))
                {
                    this.projectName = reader["project_name"];
                    this.wsUrl = reader["ws_url"];
                }
                else
                {
                    throw new Exception(StringResources.Maybe_Return_Package);
                }

                // CreateSubXliff leaves the reader on the node after the copied file element, and
                // that node may already be the next file element. Checking the current node first
                // keeps adjacent file elements from being skipped; ReadToFollowing is used only
                // when the reader is elsewhere.
                while (true)
                {
                    if (reader.NodeType.Equals(XmlNodeType.Element) && reader.Name.Equals("file"))
                    {
                        CreateSubXliff(reader, id++);
                    }
                    else if (!reader.ReadToFollowing("file"))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Wraps one file element in a new xliff root with the namespace and extension-level
        /// element, producing a stand-alone document named after fileId. Languages come from the
        /// first file element only, and later file elements do not change them. An unsupported
        /// language code makes CreateLanguage throw and aborts the read.
        /// </summary>
        private void CreateSubXliff(XmlReader xmlReader, int fileId)
        {
            if (srcLang == null)
            {
                srcLangCode = xmlReader["source-language"];
                srcLang = CreateLanguage(srcLangCode);
                trgLangCode = xmlReader["target-language"];
                trgLang = CreateLanguage(trgLangCode);
            }

            using (XmlWriter writer = XmlWriter.Create(Path.Combine(tempDir.FullName, fileId + ".tmpxlf")))
            {

                writer.WriteStartElement("xliff", "urn:oasis:names:tc:xliff:document:1.2");
                writer.WriteAttributeString("version", "1.2");
                writer.WriteAttributeString("xmlns", "iws", null, "http://www.garsavel.com/ws/asset");
                writer.WriteStartElement("extension-level", "http://www.garsavel.com/ws/asset");
                writer.WriteAttributeString("version", "000001");
                writer.WriteEndElement();
                // Copies the file element with its whole subtree and moves the reader past its end
                // tag.
                writer.WriteNode(xmlReader, false);
                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Reads the metadata of each split file in document order, then moves the file to a name
        /// built from its original path and asset id. ReadToFollowing only moves forward, and a
        /// missing element leaves the reader at the end, so every element searched after a missing
        /// one is not found either. The creator and date are overwritten by each file, so the last
        /// file processed wins.
        /// </summary>
        private void RenameXliffFiles()
        {
            foreach (FileInfo newFile in this.tempDir.GetFiles("*.tmpxlf"))
            {
                string aisPath = null;
                string assetId = null;
                string taskId = null;
                using (XmlReader r = XmlReader.Create(newFile.FullName))
                {
                    if (r.ReadToFollowing("file"))
                    {
                        aisPath = r["original"];
                    }

                    if (r.ReadToFollowing("phase"))
                    {
                        createdBy = r["contact-name"];
                        createdAt = GetDateTime(r["date"], true);
                    }

                    if (r.ReadToFollowing("iws:seg_asset_id"))
                    {
                        assetId = r.ReadString();
                    }

                    if (r.ReadToFollowing("iws:task_id"))
                    {
                        taskId = r.ReadString();
                    }

                    if (r.ReadToFollowing("iws:due-date"))
                    {
                        String itemDueDate = r.ReadString();

                        if (string.IsNullOrEmpty(itemDueDate))
                        {
                            itemDueDate = null;
                        }

                        // Only files with a due-date element add an entry. An empty one is
                        // recorded as null, so DueDate reports the dates as inconsistent.
                        this.dueDates.Add(itemDueDate);
                    }
                }

                // A file element without an original attribute leaves aisPath null, and building
                // the name then throws.
                string xlfFilePath = this.GetNewXlfFilePath(aisPath, assetId);

                newFile.MoveTo(xlfFilePath);
                this.xlfFiles.Add(xlfFilePath);

                int tempTaskId;
                if (!string.IsNullOrEmpty(taskId) && int.TryParse(taskId, out tempTaskId))
                {
                    FileInfo newXlfFileInfo = new FileInfo(xlfFilePath);
                    // Add throws if two xlf files end up with the same name, whereas sdlxliff task
                    // ids overwrite.
                    this.taskIds.Add(newXlfFileInfo.Name, tempTaskId);
                }
            }
        }

        /// <summary>
        /// Accepts only the exact layout with a literal T and Z, parsed with the current culture
        /// and no time zone conversion, so the result has an unspecified kind. Anything else, null
        /// included, gives the current time or DateTime.MinValue depending on the flag.
        /// </summary>
        private DateTime GetDateTime(string dateString, bool useCurrentTimeInError)
        {
            DateTime date;
            if (!DateTime.TryParseExact(dateString, "yyyy-MM-ddTHH:mm:ssZ", null, DateTimeStyles.None, out date))
            {
                if (useCurrentTimeInError)
                {
                    //Use the current time.
                    date = DateTime.Now;
                }
                else
                {
                    //Return as minvalue
                    date = DateTime.MinValue;
                }
            }
            return date;
        }

        /// <summary>
        /// Takes the last segment of the original path and appends an underscore, the asset id and
        /// .xlf, so /docs/report.docx with asset 42 becomes report.docx_42.xlf, 18 characters. When
        /// the total exceeds 50, the name part is cut so the result is exactly 50: a 48-character
        /// name plus _42.xlf (7) is cut to 43 characters. The rename is added to the warnings and
        /// to shortenFiles, and a repeated original name with the same asset id makes Add throw.
        /// </summary>
        private string GetNewXlfFilePath(string aisPath, string assetId)
        {
            int index = aisPath.LastIndexOf('/');
            String newFileName = index == -1 ? aisPath : aisPath.Substring(index + 1);

            String extraName = "_" + assetId + XLF_EXTENSION;

            if (newFileName.Length + extraName.Length > 50)
            {
                string oldFileName = newFileName;
                newFileName = oldFileName.Substring(0, 50 - extraName.Length);

                warningMessages.Add(String.Format(StringResources.File_Name_Truncated, oldFileName + extraName, newFileName + extraName));
                shortenFiles.Add(oldFileName + extraName, newFileName + extraName);
            }

            return Path.Combine(tempDir.FullName, newFileName + extraName);
        }

        /// <summary>
        /// Renames the file on disk to the name the shortener returns for the limit 50 and the
        /// names already produced, and records the change as a warning and in shortenFiles. MoveTo
        /// also updates the FileInfo, so its FullName afterwards is the new path.
        /// </summary>
        private void ShortenGarletorXliffFileName(FileInfo file)
        {
            var oldFileName = file.Name;

            var newFileName = _fileNameShortener.TruncateToUniqueFileName(oldFileName, 50, shortenFiles.Values);
            
            file.MoveTo(Path.Combine(file.DirectoryName, newFileName));

            this.warningMessages.Add(string.Format(StringResources.File_Name_Truncated, oldFileName, newFileName));
            shortenFiles.Add(oldFileName, newFileName);
        }

        /// <summary>
        /// Copies the first file element of one WS xliff into the combined writer; a file without a
        /// file element contributes nothing.
        /// </summary>
        private void WriteFileElement(XmlWriter xmlWriter, string filename)
        {
            using (XmlReader r = XmlReader.Create(filename))
            {
                if (r.ReadToFollowing("file"))
                {
                    xmlWriter.WriteNode(r, false);
                }
            }
        }

        /// <summary>
        /// Scans every element of one sdlxliff. The first file type id becomes the file's filter
        /// id, a later different id is kept once as its embedded-content filter id, and any further
        /// ids are ignored. File elements supply the languages when the xlf split did not, and each
        /// file-info element is passed to GetGarletorWsInfo.
        /// </summary>
        private void ReadGarletorXliffFile(string garletorXliffFile)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CheckCharacters = false;
            using (FileStream fileStream = File.OpenRead(garletorXliffFile))
            {
                using (XmlReader xmlReader = XmlReader.Create(fileStream, settings))
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType.Equals(XmlNodeType.Element))
                        {
                            if (xmlReader.Name.Equals("garletor:filetype-id"))
                            {
                                string aceeFilterDefId = xmlReader.ReadString();
                                // Any over the dictionary acts as a key check on the full path.
                                if (!filterDefIds.Any(p => p.Key == garletorXliffFile))
                                {
                                    filterDefIds[garletorXliffFile] = aceeFilterDefId;
                                }
                                else
                                {
                                    // For archived Ace files we always have xliff with original filter def id
                                    if (filterDefIds[garletorXliffFile] != aceeFilterDefId)
                                    {
                                        if (!filterECPDefIds.Any(p => p.Key == garletorXliffFile))
                                        {
                                            filterECPDefIds[garletorXliffFile] = aceeFilterDefId;
                                        }
                                    }
                                }
                            }
                            else if (xmlReader.Name.Equals("file"))
                            {
                                if (srcLang == null)
                                {
                                    srcLangCode = xmlReader["source-language"];
                                    srcLang = CreateLanguage(srcLangCode);
                                    trgLangCode = xmlReader["target-language"];
                                    trgLang = CreateLanguage(trgLangCode);
                                }
                            }
                            else if (xmlReader.Name.Equals("file-info"))
                            {
                                GetGarletorWsInfo(xmlReader, garletorXliffFile);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the value elements inside one file-info element by their key attribute. Project
        /// name, creator, date and project GUID keep the last value found, so the last sdlxliff
        /// read wins. Due dates are appended, task id and task GUID are stored per file name, and a
        /// file id that is not a valid GUID is skipped.
        /// </summary>
        private void GetGarletorWsInfo(XmlReader xmlReader, string garletorXliffFile)
        {
            // The subtree reader keeps ReadToFollowing from running past the end of this file-info
            // element.
            XmlReader r = xmlReader.ReadSubtree();
            while (r.ReadToFollowing("value"))
            {
                if ("SDLWS:CreationDate".Equals(r["key"]))
                {
                    createdAt = GetDateTime(r.ReadString(), true);
                }
                else if ("SDLWS:ProjectName".Equals(r["key"]))
                {
                    projectName = r.ReadString();
                }
                else if ("SDLWS:UserName".Equals(r["key"]))
                {
                    createdBy = r.ReadString();
                }
                else if ("SDLWS:DueDate".Equals(r["key"]))
                {
                    String itemDueDate = r.ReadString();

                    if (string.IsNullOrEmpty(itemDueDate))
                    {
                        itemDueDate = null;
                    }

                    this.dueDates.Add(itemDueDate);
                }
                else if ("GARLETOR:FileId".Equals(r["key"]))
                {
                    String fileId = r.ReadString();
                    if (!string.IsNullOrEmpty(fileId))
                    {
                        try
                        {
                            fileIds[garletorXliffFile] = new Guid(fileId);
                        }
                        catch
                        {
                            // ignore
                        }
                    }
                }
                else if ("SDLWS:TaskId".Equals(r["key"]))
                {
                    String taskId = r.ReadString();
                    int tempTaskId;
                    if (!string.IsNullOrEmpty(taskId) && int.TryParse(taskId, out tempTaskId))
                    {
                        FileInfo garletorXliffFileInfo = new FileInfo(garletorXliffFile);
                        // The indexer overwrites, so a later file with the same name replaces the
                        // earlier task id instead of throwing.
                        this.taskIds[garletorXliffFileInfo.Name] = tempTaskId;
                    }
                }
                else if ("SDLWS:StudioTaskGuid".Equals(r["key"]))
                {
                    String taskGuid = r.ReadString();
                    if (!string.IsNullOrEmpty(taskGuid))
                    {
                        var garletorXliffFileInfo = new FileInfo(garletorXliffFile);
                        _taskGuids[garletorXliffFileInfo.Name] = taskGuid;
                    }
                }
                else if ("SDLWS:StudioProjectGuid".Equals(r["key"]))
                {
                    String projectGuid = r.ReadString();
                    if (!string.IsNullOrEmpty(projectGuid))
                    {
                        _projectGroupGuid = projectGuid;
                    }
                }
            }
        }

        /// <summary>
        /// Builds SettingsBundle.xml with one SettingsGroup for each file type folder under
        /// file-types. When a folder holds a subfolder, the group is followed by one for its
        /// embedded-content file type. Without the file-types folder no bundle is written and
        /// SettingsBundleFile stays null. A folder without fileTypeInfo.xml makes XmlReader.Create
        /// throw, which ends the read.
        /// </summary>
        private void PrepareFileTypesFilesAndSettings()
        {
            DirectoryInfo fileTypesInfo = new DirectoryInfo(Path.Combine(tempDir.FullName, "file-types"));

            if (fileTypesInfo.Exists)
            {
                settingsBundleFile = Path.Combine(tempDir.FullName, "SettingsBundle.xml");
                using (XmlWriter xmlWriter = XmlWriter.Create(settingsBundleFile))
                {
                    xmlWriter.WriteStartElement("SettingsBundle");

                    foreach (DirectoryInfo ftDirInfo in fileTypesInfo.GetDirectories())
                    {
                        string fileTypeId = GetFileTypeId(Path.Combine(ftDirInfo.FullName, "fileTypeInfo.xml"));
                        FileInfo settingsFile = new FileInfo(Path.Combine(ftDirInfo.FullName, "settings.xml"));

                        String ecpFileTypeId = null;
                        FileInfo ecpSettingsFileInfo = null;
                        // Only the first subfolder is treated as the embedded-content file type;
                        // any others are ignored.
                        if (ftDirInfo.GetDirectories().Any())
                        {
                            DirectoryInfo ecpFtDirInfo = ftDirInfo.GetDirectories().First();
                            ecpFileTypeId = GetFileTypeId(Path.Combine(ecpFtDirInfo.FullName, "fileTypeInfo.xml"));
                            ecpSettingsFileInfo = new FileInfo(Path.Combine(ecpFtDirInfo.FullName, "settings.xml"));
                        }

                        // When an embedded id exists, the main group's
                        // SubContentProcessingFileTypeId setting is written with that id.
                        PrepareSettingsBundleFile(settingsFile, xmlWriter, fileTypeId, ecpFileTypeId);

                        if (!String.IsNullOrEmpty(ecpFileTypeId))
                        {
                            PrepareSettingsBundleFile(ecpSettingsFileInfo, xmlWriter, ecpFileTypeId);
                        }
                    }
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Writes a group with no embedded-content id, so SubContentProcessingFileTypeId is copied
        /// unchanged.
        /// </summary>
        private void PrepareSettingsBundleFile(FileInfo settingsFile, XmlWriter xmlWriter, string fileTypeId)
        {
            PrepareSettingsBundleFile(settingsFile, xmlWriter, fileTypeId, null);
        }

        /// <summary>
        /// Writes one SettingsGroup tagged with the file type id. It copies each Setting element
        /// from settings.xml except those listed in TAG_VERIFICATION_SETTINGS, then appends every
        /// entry of that map. When ecpFileTypeId is given, the SubContentProcessingFileTypeId
        /// setting carries that id instead of its original content. A missing or empty settings
        /// file gives a group holding only the appended entries.
        /// </summary>
        private void PrepareSettingsBundleFile(FileInfo settingsFile, XmlWriter xmlWriter,
            string fileTypeId, string ecpFileTypeId)
        {
            xmlWriter.WriteStartElement("SettingsGroup");
            xmlWriter.WriteAttributeString("Id", fileTypeId);

            if (settingsFile.Exists && settingsFile.Length > 0)
            {
                using (XmlReader reader = XmlReader.Create(settingsFile.FullName))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType.Equals(XmlNodeType.Element) && reader.Name.Equals("Setting"))
                        {
                            string settingsId = reader["Id"];
                            // A Setting without an Id attribute gives a null key, and ContainsKey
                            // then throws.
                            if (!TAG_VERIFICATION_SETTINGS.ContainsKey(settingsId))
                            {
                                XmlReader rdr = reader.ReadSubtree();
                                if (settingsId == "SubContentProcessingFileTypeId" && !String.IsNullOrEmpty(ecpFileTypeId))
                                {
                                    xmlWriter.WriteStartElement("Setting");
                                    xmlWriter.WriteAttributeString("Id", settingsId);
                                    xmlWriter.WriteString(ecpFileTypeId);
                                    xmlWriter.WriteEndElement();
                                }
                                else
                                {
                                    // Copies the whole Setting element with its attributes and
                                    // children, and moves the subtree reader to its end.
                                    xmlWriter.WriteNode(rdr, false);
                                }
                            }
                        }
                    }
                }
            }

            foreach (string key in TAG_VERIFICATION_SETTINGS.Keys)
            {
                xmlWriter.WriteStartElement("Setting");
                xmlWriter.WriteAttributeString("Id", key);
                xmlWriter.WriteString(TAG_VERIFICATION_SETTINGS[key]);
                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Adjusts the settings bundle by replacing the SubContentProcessingFileTypeId 
        /// value with the new value of the ECP file type.
        /// </summary>
        private void AdjustSettingsBundle(String settingsBundleFilePath, string ecpFileTypeId)
        {
            XmlDocument settingsBundleDoc = new XmlDocument();
            settingsBundleDoc.Load(settingsBundleFilePath);
            XmlNode rootNode = settingsBundleDoc.DocumentElement;

            XmlNode subContentProcessingFileTypeIdNode = rootNode.SelectSingleNode("//SettingsBundle/SettingsGroup/Setting[@id='SubContentProcessingFileTypeId']");
            if (subContentProcessingFileTypeIdNode != null)
            {
                XmlNode ecpFileTypeNode = rootNode.SelectSingleNode("//SettingsBundle/SettingsGroup[@id='" + ecpFileTypeId + "']");
                if (ecpFileTypeNode != null)
                {
                    subContentProcessingFileTypeIdNode.Value = ecpFileTypeNode.Value;
                }
            }
        }

        /// <summary>
        /// Returns the text of the last fileTypeConfigurationId element, or null when there is
        /// none.
        /// </summary>
        private string GetFileTypeId(string fileTypeInfoFile)
        {
            String fileTypeId = null;
            using (XmlReader reader = XmlReader.Create(fileTypeInfoFile))
            {
                while (reader.Read())
                {
                    if (reader.NodeType.Equals(XmlNodeType.Element))
                    {
                        if (reader.Name.Equals("fileTypeConfigurationId"))
                        {
                            fileTypeId = reader.ReadString();
                        }
                        else if (reader.Name.Equals("fileDialogWildcardExpression"))
                        {
                            String wildcard = reader.ReadString();
                        }
                    }
                }
            }
            return fileTypeId;
        }

        /// <summary>
        /// Gets the World server version from the available ws.settings or ws.version file.
        /// The ws.settings always takes precedence.
        /// </summary>
        private void GetWorldServerVersion()
        {
            // Now by default if exist either ws.settings or ws.version file, the ws.settings file needs to take precedence
            if (wsSettingsFile != null)
            {
                GetWorldServerVersion_FromSettingsFile();
                return;
            }

            // Without either file, the version stays at 0.0.0 as set by Initialize.
            if (versionFile != null)
            {
                GetWorldServerVersion_FromVersionFile();
            }
        }

        /// <summary>
        /// Reads only the first line. For example, 10.4.2.1234 gives 10, 4, 2 and build 1234, while
        /// 10.4 matches nothing and leaves the version at 0.0.0. Read errors are logged and reset
        /// the version to 0.0.0.
        /// </summary>
        private void GetWorldServerVersion_FromVersionFile()
        {
            try
            {
                String line;
                using (StreamReader sr = File.OpenText(versionFile))
                {
                    line = sr.ReadLine();
                }
                if (line != null)
                {
                    Regex regex = new Regex(@"^(?'major'\d+)\.(?'minor'\d+)\.(?'patch'\d+)(\.(?'build'.*))?$",
                                RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant);

                    Match match = regex.Match(line);
                    if (match != null && match.Success)
                    {
                        ExtractVersion(line, out _WsMajorVersion, out _WsMinorVersion, 
                            out _WsPatchlevel, out _WsBuildInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.WarnFormat("Unable to obtain the WS version from the version file found in kit: {0}", ex);
                _WsMajorVersion = 0;
                _WsMinorVersion = 0;
                _WsPatchlevel = 0;
                _WsBuildInfo = string.Empty;
            }
        }

        /// <summary>
        /// Uses the text of the first version element anywhere in ws.settings. With no such element
        /// the version stays 0.0.0, and errors are logged and reset it.
        /// </summary>
        private void GetWorldServerVersion_FromSettingsFile()
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(wsSettingsFile))
                {
                    if (reader.ReadToFollowing("version"))
                    {
                        String wsVersion = reader.ReadString();
                        ExtractVersion(wsVersion, out _WsMajorVersion, out _WsMinorVersion, 
                                out _WsPatchlevel, out _WsBuildInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.WarnFormat("Unable to obtain the WS version from the settings file found in kit: {0}", ex);
                _WsMajorVersion = 0;
                _WsMinorVersion = 0;
                _WsPatchlevel = 0;
                _WsBuildInfo = string.Empty;
            }
        }

        /// <summary>
        /// The outputs start at 0 and empty, so text that does not match leaves them there. The
        /// build part is optional: 11.2.0 gives an empty build. A component too large for int fails
        /// TryParse and becomes 0 without affecting the others.
        /// </summary>
        private void ExtractVersion(string version, out int majorVersion, out int minorVersion,
            out int patchlevel, out string buildInfo)
        {
            majorVersion = 0;
            minorVersion = 0;
            patchlevel = 0;
            buildInfo = string.Empty;
            try
            {
                Regex regex = new Regex(@"^(?'major'\d+)\.(?'minor'\d+)\.(?'patch'\d+)(\.(?'build'.*))?$",
                                        RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant);

                Match match = regex.Match(version);
                if (match != null && match.Success)
                {
                    // Parse the major, minor and patch level values
                    int.TryParse(match.Groups["major"].Value, out majorVersion);
                    int.TryParse(match.Groups["minor"].Value, out minorVersion);
                    int.TryParse(match.Groups["patch"].Value, out patchlevel);
                    buildInfo = match.Groups["build"].Value;
                }
            }
            catch
            {
                majorVersion = 0;
                minorVersion = 0;
                patchlevel = 0;
                buildInfo = string.Empty;
            }
        }

        /// <summary>
        /// Checks that ws.settings contains the expected root element, then runs each section
        /// reader. Every reader reopens the file and catches its own errors, so one bad section
        /// does not stop the rest. A file without that element throws inside the try, so the
        /// rejection is only logged and ReadPackage carries on.
        /// </summary>
        private void ReadWSSettings()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsSettingsFile))
                    {
                        if (reader.ReadToFollowing("WorldServer"))
                        {
                            // The URL read here replaces the one taken from the xlf project info.
                            GetWsUrl();
                            GetWsTmData();
                            GetWsMismatchData();
                            GetWsQACheckerData();
                            GetProjectCustomAttributes();
                            GetProjectTasksCustomAttributes();
                        }
                        else
                        {
                            throw new Exception(StringResources.Maybe_Return_Package);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to parse the ws.settings file: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Takes the text of the first url element anywhere in the file and leaves wsUrl unchanged
        /// when there is none.
        /// </summary>
        private void GetWsUrl()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsSettingsFile))
                    {
                        // Get the WS Url from any available Url node in the ws.settings
                        if (reader.ReadToFollowing("url"))
                        {
                            this.wsUrl = reader.ReadString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to obtain the WS url: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Finds the first tm element, then the next id and name elements after it. These searches
        /// are not limited to the tm element, and a missing id leaves the reader at the end, so
        /// name is not found either.
        /// </summary>
        private void GetWsTmData()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsSettingsFile))
                    {
                        // Get the WS TM from any available TM node in the ws.settings
                        if (reader.ReadToFollowing("tm"))
                        {
                            if (reader.ReadToFollowing("id"))
                            {
                                this.wsTmId = reader.ReadString();
                            }

                            if (reader.ReadToFollowing("name"))
                            {
                                this.wsTmName = reader.ReadString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to obtain the WS TM info: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Reads the project-level mismatch penalty, scaled by GetPenalty so that 0.1 gives 10. It
        /// then reads every mapping element after the mapped-properties element and stores each
        /// mapping's property name and value under its TM attribute display name. A mapping without
        /// a display name is dropped, and for a repeated display name only the first is kept.
        /// </summary>
        private void GetWsMismatchData()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsSettingsFile))
                    {
                        // Get the metadata mismatch for the whole project.
                        if (reader.ReadToFollowing("project"))
                        {
                            if (reader.ReadToFollowing("tm_score_metadata_mismatch_penalty"))
                            {
                                String wsTmScoreMetadataMismatchPenalty = reader.ReadString();
                                if (!String.IsNullOrEmpty(wsTmScoreMetadataMismatchPenalty))
                                {
                                    this.tmMismatchPenalty = GetPenalty(wsTmScoreMetadataMismatchPenalty);
                                }
                            }

                            if (reader.ReadToFollowing("ais_tm_mapped_properties"))
                            {
                                while (reader.ReadToFollowing("mapping"))
                                {
                                    String tmAttrUIName = null;
                                    String aisPropName = null;
                                    String aisPropValue = null;
                                    if (reader.NodeType.Equals(XmlNodeType.Element))
                                    {
                                        // The subtree reader confines the child search to this
                                        // mapping, so values from the next mapping are not picked
                                        // up.
                                        XmlReader rdr = reader.ReadSubtree();
                                        while (rdr.Read())
                                        {
                                            if (rdr.NodeType.Equals(XmlNodeType.Element))
                                            {
                                                if (rdr.Name.Equals("tm_attribute_ui_name"))
                                                {
                                                    tmAttrUIName = rdr.ReadString();
                                                }
                                                if (rdr.Name.Equals("ais_property_name"))
                                                {
                                                    aisPropName = rdr.ReadString();
                                                }
                                                if (rdr.Name.Equals("ais_property_value"))
                                                {
                                                    aisPropValue = rdr.ReadString();
                                                }
                                            }
                                        }
                                    }
                                    if (tmAttrUIName != null
                                        && !tmAttributesAisPropertiesMappings.ContainsKey(tmAttrUIName))
                                    {
                                        tmAttributesAisPropertiesMappings.Add(tmAttrUIName,
                                            new AisProperty()
                                            {
                                                Name = aisPropName,
                                                Value = aisPropValue
                                            });
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to obtain the AIS info: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Needs project, then qachecker, then name, each found after the previous one; only a
        /// non-empty name replaces wsQaCheckerFile.
        /// </summary>
        private void GetWsQACheckerData()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(wsSettingsFile))
                    {
                        if (reader.ReadToFollowing("project")
                            && reader.ReadToFollowing("qachecker")
                            && reader.ReadToFollowing("name"))
                        {
                            // Get WS QA Checker settings file name.
                            String qaCheckerFile = reader.ReadString();
                            if (!String.IsNullOrEmpty(qaCheckerFile))
                            {
                                wsQaCheckerFile = qaCheckerFile;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to obtain the WS QA Checker info: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Turns each project attribute element into a CustomAttribute, formatting its name and
        /// display name with the target language's ISO abbreviation and collecting its value texts.
        /// A missing XML attribute, a non-numeric display order or an unset target language throws.
        /// The error is logged and stops the loop, and the attributes already added are kept.
        /// </summary>
        private void GetProjectCustomAttributes()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    ProjectAttributeNameFormatter projectAttributeNameFormatter = new ProjectAttributeNameFormatter();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(this.wsSettingsFile);
                    XmlNodeList nodeList = doc.SelectNodes("/WorldServer/project/attributes/attribute");
                    foreach (XmlNode node in nodeList)
                    {
                        CustomAttribute customAttribute = new CustomAttribute();

                        XmlAttribute attributeName = node.Attributes["name"];
                        XmlAttribute attributeUIName = node.Attributes["uiName"];
                        XmlAttribute attributeType = node.Attributes["type"];
                        XmlAttribute attributeDisplayOrder = node.Attributes["display_order"];

                        customAttribute.Name = projectAttributeNameFormatter.Format(attributeName.InnerText, trgLang.IsoAbbreviation);
                        customAttribute.DisplayName = projectAttributeNameFormatter.Format(attributeUIName.InnerText, trgLang.IsoAbbreviation);
                        customAttribute.DisplayOrder = Convert.ToInt32(attributeDisplayOrder.InnerText);
                        customAttribute.Type = GetAttributeType(attributeType.InnerText);

                        XmlNodeList valueNodes = node.SelectNodes("values/value");
                        List<string> tempValues = new List<string>();
                        foreach (XmlNode valueNode in valueNodes)
                        {
                            tempValues.Add(valueNode.InnerText);
                        }
                        customAttribute.Values = tempValues;

                        projectAttributes.Add(customAttribute);
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to read the project attributes: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Builds a CustomAttributeList for each task from its attribute elements and stores it
        /// under the numeric task id; names are not formatted as they are for project attributes. A
        /// task without an id is skipped with a warning, and a non-numeric id drops its list
        /// without a message. A repeated task id makes Add throw, which is logged and ends the loop
        /// for the tasks that follow.
        /// </summary>
        private void GetProjectTasksCustomAttributes()
        {
            if (wsSettingsFile != null)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(this.wsSettingsFile);
                    XmlNodeList taskNodeList = doc.SelectNodes("/WorldServer/project/tasks/task");
                    foreach (XmlNode taskNode in taskNodeList)
                    {
                        XmlAttribute taskIdAttribute = taskNode.Attributes["id"];
                        if (taskIdAttribute != null &&
                            !string.IsNullOrEmpty(taskIdAttribute.InnerText))
                        {
                            XmlNodeList attributesNodeList = taskNode.SelectNodes("attributes/attribute");

                            int tempTaskId;
                            CustomAttributeList taskAttributeList = new CustomAttributeList();
                            foreach (XmlNode attributeNode in attributesNodeList)
                            {
                                CustomAttribute customAttribute = new CustomAttribute();

                                XmlAttribute attributeName = attributeNode.Attributes["name"];
                                XmlAttribute attributeUIName = attributeNode.Attributes["uiName"];
                                XmlAttribute attributeType = attributeNode.Attributes["type"];
                                XmlAttribute attributeDisplayOrder = attributeNode.Attributes["display_order"];

                                customAttribute.Name = attributeName.InnerText;
                                customAttribute.DisplayName = attributeUIName.InnerText;
                                customAttribute.DisplayOrder = Convert.ToInt32(attributeDisplayOrder.InnerText);
                                customAttribute.Type = GetAttributeType(attributeType.InnerText);

                                XmlNodeList valueNodes = attributeNode.SelectNodes("values/value");
                                List<string> tempValues = new List<string>();
                                foreach (XmlNode valueNode in valueNodes)
                                {
                                    tempValues.Add(valueNode.InnerText);
                                }
                                customAttribute.Values = tempValues;

                                taskAttributeList.Add(customAttribute);
                            }
                            if (int.TryParse(taskIdAttribute.InnerText, out tempTaskId))
                            {
                                tasksAttributes.Add(tempTaskId, taskAttributeList);
                            }
                        }
                        else
                        {
                            _logger.WarnFormat($"Unable to read the tasks attributes! Attribute 'id' in task node not found!");
                        } 
                    }
                }
                catch (Exception ex)
                {
                    _logger.WarnFormat("Unable to read the project attributes: {0}", ex);
                }
            }
        }

        /// <summary>
        /// Maps WS attribute type names onto the local type enum, ignoring case; any name not
        /// listed is treated as a string.
        /// </summary>
        private CustomAttributeTypeEnum GetAttributeType(string rawValue)
        {
            switch (rawValue.ToLowerInvariant())
            {
                case "attachment":
                case "image":
                    return CustomAttributeTypeEnum.Attachment;
                case "html":
                    return CustomAttributeTypeEnum.HtmlText;
                case "comment":
                case "large-text-area":
                case "text-area":
                case "text field":
                    return CustomAttributeTypeEnum.String;
                case "boolean":
                    return CustomAttributeTypeEnum.Bool;
                case "date":
                    return CustomAttributeTypeEnum.Date;
                case "integer":
                    return CustomAttributeTypeEnum.Int;
                case "url":
                    return CustomAttributeTypeEnum.Url;
                case "list":
                case "selector":
                case "multi-selector":
                    return CustomAttributeTypeEnum.Value;
                default:
                    return CustomAttributeTypeEnum.String;
            }
        }

        /// <summary>
        /// Shorten a file name to fit the 260 limit.
        /// Source file from the toolkit could have a full name with X character names.
        /// </summary>
        private string AdjustFileName(string fullZipToPath)
        {
            string newFullZipToPath = fullZipToPath;
            String folder = null;
            String fileName = Path.GetFileName(fullZipToPath);
            // folder is everything before the file name, so it keeps the trailing separator.
            folder = fullZipToPath.Substring(0, fullZipToPath.Length - fileName.Length);

            // Paths of 260 characters or fewer are returned unchanged.
            if (fullZipToPath.Length > 260)
            {
                if (fullZipToPath.EndsWith(XLF_EXTENSION)) // XLF -> shorten the string part
                {
                    // Cuts the whole path, folder part included, to 256 characters and adds .xlf
                    // again, so a 300-character path becomes 260. This branch does not record the
                    // rename in shortenFiles or in the warnings.
                    newFullZipToPath = fullZipToPath.Substring(0, 260 - XLF_EXTENSION.Length) + XLF_EXTENSION;
                }
                else if (fullZipToPath.EndsWith(SDLXLIFF_EXTENSION)) // SXL -> shorten the name part
                {
                    // Only the file name is shortened, with the limit 50 and the names already
                    // produced; the folder part is kept, and the change is recorded as a warning
                    // and in shortenFiles.
                    var newFileName = _fileNameShortener.TruncateToUniqueFileName(fileName, 50, shortenFiles.Values);
                    newFullZipToPath = Path.Combine(folder, newFileName);

                    this.warningMessages.Add(string.Format(StringResources.File_Name_Truncated, fileName, newFileName));
                    shortenFiles.Add(fileName, newFileName);
                }
                else // others (like XML or JS -> shorten the string part and keep the extension)
                {
                    // Shortens the name the same way as for sdlxliff; the shortener receives the
                    // whole name, extension included.
                    var newFileName = _fileNameShortener.TruncateToUniqueFileName(fileName, 50, shortenFiles.Values);
                    newFullZipToPath = Path.Combine(folder, newFileName);

                    this.warningMessages.Add(string.Format(StringResources.File_Name_Truncated, fileName, newFileName));
                    shortenFiles.Add(fileName, newFileName);
                }
            }

            return newFullZipToPath;
        }
        #endregion
    }
}
