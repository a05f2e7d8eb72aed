// Stand-in for the other desktop host's project API (Garletor.ProjectApi), host side: projects
// and packages in memory, each in a folder of its own that holds its files, and a project file
// NAME.sdlproj (XML) describing them:
//   <Project Guid Name SourceLanguage CreatedAt CreatedBy DueDate PackageConvertor>
//     <LanguageDirection Source Target/>  <AnalysisBands>50 75</AnalysisBands>
//     <File Guid Name Language Role FileTypeDefinitionId Path Bilingual Words Segments Translated Analysis/>
//     <Task Id Template AssignedTo AssignedBy DueDate><File Guid/><ReferenceFile Guid/></Task>
//     <Cascade OverrideParent><Entry Uri State Enabled Update Penalty/></Cascade>
//     <Termbase Name Settings Default/> <LanguageIndex Language Index/>
//     (SettingsBundle, see Settings.cs) </Project>
// A package is the project's folder as a zip. The automatic tasks do their work on the files:
// Conversion makes a file's bilingual document (for XLIFF files, file types "WsXliff 1.0.0.0" and
// "GarletorXliff 1.0.0.0": the document as it is, marked with its file type, NAME.sdlxliff beside
// it); WordCount and TranslationCount count the words of the sources and the translated
// trans-units; Analysis gives each trans-unit's best match in the file memories of the cascade,
// less the penalties of the project's memory filters;
// GenerateTargetTranslation writes the file's translations (the bilingual document's targets) into
// the native file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Garletor.Core.Globalization;
using Garletor.Core.Settings;
using Garletor.Desktop.Host;
using Garletor.FileTypeSupport.Bilingual.GarletorXliff;
using Garletor.FileTypeSupport.Framework.Integration;
using Garletor.FileTypeSupport.Framework.IntegrationApi;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi.TermbaseApi;

namespace Garletor.BestMatchServiceStudioIntegration.Common
{
    using Garletor.ProjectApi;

    public static class ApplicationFactory
    {
        public static IApplication CreateApplication(object options)
        {
            return new StudioApplication();
        }
    }
}

namespace Garletor.ProjectApi
{
    /// <summary>Host side.</summary>
    public class User : IUser
    {
        public User(string userId, string fullName)
        {
            UserId = userId;
            FullName = fullName;
        }

        public string UserId { get; private set; }
        public string FullName { get; private set; }
    }

    /// <summary>Host side: the users the host knows; the current one is the host's.</summary>
    public class UserProvider : IUserProvider
    {
        internal static readonly Dictionary<string, IUser> Users = new Dictionary<string, IUser>(StringComparer.OrdinalIgnoreCase);

        public IUser CurrentUser
        {
            get { return GetUserById(StudioHost.CurrentUserId) ?? CreateUser(StudioHost.CurrentUserId, StudioHost.CurrentUserId); }
        }

        public IUser GetUserById(string userId)
        {
            IUser user;
            return userId != null && Users.TryGetValue(userId, out user) ? user : null;
        }

        public IUser CreateUser(string userId, string fullName)
        {
            return Users[userId ?? ""] = new User(userId, fullName);
        }
    }

    /// <summary>Host side.</summary>
    public class StudioApplication : IApplication
    {
        public IEnumerable<ProjectsProviderInfo> AllProjectsProviders
        {
            get { yield return new ProjectsProviderInfo { LocalDataFolder = StudioHost.ProjectsFolder, UserId = StudioHost.CurrentUserId }; }
        }

        public object BasicProjectOperationComposite { get { return this; } }

        public IProjectsProvider GetProjectsProvider(ProjectsProviderInfo info, object projectOperationComposite)
        {
            return new ProjectsProvider(info.LocalDataFolder);
        }

        public void Save()
        {
            foreach (Project project in StudioHost.Projects)
                project.Save();
        }
    }

    /// <summary>Host side: the projects in a folder; the host's projects folder has the projects
    /// the host opened.</summary>
    public class ProjectsProvider : IProjectsProvider
    {
        public ProjectsProvider(string localDataFolder)
        {
            LocalDataFolder = localDataFolder;
            Directory.CreateDirectory(localDataFolder);
            PackageInitializer = new PackageInitializer(this);
        }

        public string LocalDataFolder { get; private set; }
        public IUserProvider UserProvider { get; } = new UserProvider();
        public IPackageInitializer PackageInitializer { get; private set; }
        public IWorkflow Workflow { get; } = new Workflow();

        public IProject GetProject(Guid guid)
        {
            return StudioHost.Projects.FirstOrDefault(p => p.Guid == guid && IsIn(p.LocalDataFolder));
        }

        private bool IsIn(string folder)
        {
            return Path.GetFullPath(folder).StartsWith(Path.GetFullPath(LocalDataFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }
    }

    /// <summary>Host side.</summary>
    public class PackageInitializer : IPackageInitializer
    {
        private readonly ProjectsProvider _provider;

        public PackageInitializer(ProjectsProvider provider)
        {
            _provider = provider;
        }

        public IProjectPackage Create(string name, PackageType type, Language sourceLanguage, string projectFilePath, Guid guid, DateTime createdAt, IUser createdBy)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(projectFilePath));
            return new Project(_provider, Path.GetDirectoryName(projectFilePath), name, guid, sourceLanguage)
            {
                CreatedAt = createdAt,
                CreatedBy = createdBy,
            };
        }

        public IPackageProject OpenFrom(string path)
        {
            string folder = Path.Combine(_provider.LocalDataFolder, "Packages", Guid.NewGuid().ToString("N"));
            ZipFile.ExtractToDirectory(path, folder);
            return Project.Load(_provider, folder);
        }

        /// <summary>Removes the packages opened into the provider's folder.</summary>
        public void ClearLocalTemporaryFiles()
        {
            string packages = Path.Combine(_provider.LocalDataFolder, "Packages");
            foreach (string folder in Directory.Exists(packages) ? Directory.GetDirectories(packages) : new string[0])
            {
                if (!StudioHost.Projects.Any(p => Path.GetFullPath(p.LocalDataFolder) == Path.GetFullPath(folder)))
                    Directory.Delete(folder, true);
            }
        }
    }

    /// <summary>Host side.</summary>
    public class TaskTemplate : IManualTaskTemplate, IComplexTaskTemplate
    {
        public TaskTemplate(string id, string description, ITaskTemplate[] subTaskTemplates = null)
        {
            Id = id;
            Description = description;
            SubTaskTemplates = subTaskTemplates ?? new ITaskTemplate[0];
        }

        public string Id { get; private set; }
        public string Description { get; private set; }
        public ITaskTemplate[] SubTaskTemplates { get; private set; }
    }

    /// <summary>Host side: the task templates the host has.</summary>
    public class Workflow : IWorkflow
    {
        public const string Translate = "Garletor.ProjectApi.ManualTask.Translate";
        public const string Conversion = "Garletor.ProjectApi.AutomaticTasks.Conversion";
        public const string WordCount = "Garletor.ProjectApi.AutomaticTasks.WordCount";
        public const string TranslationCount = "Garletor.ProjectApi.AutomaticTasks.TranslationCount";
        public const string Analysis = "Garletor.ProjectApi.AutomaticTasks.Analysis";
        public const string GenerateTargetTranslation = "Garletor.ProjectApi.AutomaticTasks.GenerateTargetTranslation";

        private static readonly string[] Known = { Translate, Conversion, WordCount, TranslationCount, Analysis, GenerateTargetTranslation };

        public ITaskTemplate GetTaskTemplateById(string id)
        {
            return Known.Contains(id) ? new TaskTemplate(id, id.Substring(id.LastIndexOf('.') + 1)) : null;
        }

        public IComplexTaskTemplate CreateComplexTaskTemplate(string id, string description, ITaskTemplate[] subTaskTemplates)
        {
            return new TaskTemplate(id, description, subTaskTemplates);
        }
    }

    /// <summary>Host side.</summary>
    public class LanguageDirection : ILanguageDirection
    {
        public LanguageDirection(Language source, Language target, IProjectConfiguration configuration)
        {
            SourceLanguage = source;
            TargetLanguage = target;
            Configuration = configuration;
        }

        public Language SourceLanguage { get; private set; }
        public Language TargetLanguage { get; private set; }
        public IProjectConfiguration Configuration { get; private set; }
    }

    /// <summary>Host side: a file of a project, in the project's folder.</summary>
    public class LocalProjectFile : ITranslatableFile, IFileRevision
    {
        internal Project Project;
        internal string RelativePath;
        internal string BilingualPath;
        internal LocalProjectFile Sibling;

        public Guid Id { get; internal set; }
        public string Filename { get { return Path.GetFileName(RelativePath); } }
        public string LocalFilePath { get { return Path.Combine(Project.LocalDataFolder, RelativePath); } }
        public Language Language { get; internal set; }
        public FileRole FileRole { get; internal set; }
        public ISettingsBundle Settings { get; internal set; } = new SettingsBundle();
        public bool CheckedOutToAnotherUser { get { return false; } }
        public string FileTypeDefinitionId { get; internal set; }
        public IFileRevision LatestRevision { get { return this; } }

        bool IFileRevision.IsBilingual { get { return BilingualPath != null; } }
        string IFileRevision.LocalFilePath { get { return BilingualPath == null ? LocalFilePath : Path.Combine(Project.LocalDataFolder, BilingualPath); } }

        /// <summary>Host side: the bilingual document, null before the file is converted.</summary>
        public string BilingualFilePath { get { return BilingualPath == null ? null : Path.Combine(Project.LocalDataFolder, BilingualPath); } }

        /// <summary>Host side: what the count and analysis tasks found.</summary>
        public int Words, Segments, Translated;
        public string Analysis;
    }

    /// <summary>Host side.</summary>
    public class ExecutionMessage : IExecutionMessage
    {
        public ExecutionMessage(MessageLevel level, string message, Exception exception)
        {
            Level = level;
            Message = message;
            Exception = exception;
        }

        public MessageLevel Level { get; private set; }
        public string Message { get; private set; }
        public Exception Exception { get; private set; }
    }

    /// <summary>Host side.</summary>
    public class TaskFile : IManualTaskFile, ITaskFileResult
    {
        internal readonly List<IExecutionMessage> MessageList = new List<IExecutionMessage>();

        public TaskFile(IProjectFile file)
        {
            ProjectFile = file;
        }

        public IProjectFile ProjectFile { get; private set; }
        public bool IsFailed { get { return MessageList.Any(m => m.Level == MessageLevel.Error); } }
        public ITaskFileResult Result { get { return this; } }
        public IExecutionMessage[] Messages { get { return MessageList.ToArray(); } }
    }

    /// <summary>Host side.</summary>
    public class ManualTask : IManualCollaborativeTask
    {
        internal readonly List<TaskFile> FileList = new List<TaskFile>();
        internal readonly List<IProjectFile> ReferenceFiles = new List<IProjectFile>();

        public Guid Id { get; internal set; } = Guid.NewGuid();
        public string TemplateId { get; internal set; }
        public IManualTaskFile[] Files { get { return FileList.ToArray(); } }
        public IUser AssignedTo { get; internal set; }
        public IUser AssignedBy { get; internal set; }
        public string Comment { get; internal set; }
        public DateTime DueDate { get; set; } = DateTime.MaxValue;

        public void Assign(IUser assignTo, IUser assignedBy, string comment)
        {
            AssignedTo = assignTo;
            AssignedBy = assignedBy;
            Comment = comment;
        }

        public void AddFile(IProjectFile file, FilePurpose purpose)
        {
            if (!FileList.Any(f => f.ProjectFile.Id == file.Id))
                FileList.Add(new TaskFile(file));
        }

        public void AddReferenceFile(IProjectFile file)
        {
            ReferenceFiles.Add(file);
        }
    }

    /// <summary>Host side: an automatic task, run at once by Start.</summary>
    public class AutomaticTask : IAutomaticCollaborativeTask
    {
        private readonly Project _project;
        private readonly ITaskTemplate _template;
        private readonly TaskFile[] _files;

        public AutomaticTask(Project project, ITaskTemplate template, IProjectFile[] files)
        {
            _project = project;
            _template = template;
            _files = files.Select(f => new TaskFile(f)).ToArray();
        }

        public event EventHandler StatusChanged;
        public int PercentComplete { get; private set; }
        public ITaskFile[] Files { get { return _files; } }

        public void Start()
        {
            ITaskTemplate[] steps = _template is IComplexTaskTemplate && ((IComplexTaskTemplate)_template).SubTaskTemplates.Length > 0
                ? ((IComplexTaskTemplate)_template).SubTaskTemplates : new[] { _template };
            int done = 0, total = steps.Length * Math.Max(1, _files.Length);
            foreach (ITaskTemplate step in steps)
            {
                foreach (TaskFile file in _files)
                {
                    if (!file.IsFailed)
                    {
                        try
                        {
                            FileTasks.Run(step.Id, _project, (LocalProjectFile)file.ProjectFile, file);
                        }
                        catch (Exception e)
                        {
                            file.MessageList.Add(new ExecutionMessage(MessageLevel.Error, e.Message, e));
                        }
                    }
                    PercentComplete = 100 * ++done / total;
                    StatusChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            PercentComplete = 100;
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Host side: what the automatic tasks do to a file.</summary>
    internal static class FileTasks
    {
        private static readonly XNamespace Garletor = "urn:garletor:bilingual";
        private static readonly string[] XliffTypes = { "WsXliff 1.0.0.0", "GarletorXliff 1.0.0.0" };
        private static readonly Regex Word = new Regex(@"\w+", RegexOptions.Compiled);

        public static void Run(string template, Project project, LocalProjectFile file, TaskFile result)
        {
            switch (template)
            {
                case Workflow.Conversion:
                    Convert(file);
                    break;
                case Workflow.WordCount:
                    List<XElement> units = Units(Bilingual(file));
                    file.Segments = units.Count;
                    file.Words = units.Sum(u => Word.Matches(Text(u, "source")).Count);
                    break;
                case Workflow.TranslationCount:
                    file.Translated = Units(Bilingual(file)).Count(u => Text(u, "target").Trim().Length > 0);
                    break;
                case Workflow.Analysis:
                    file.Analysis = Analyse(project, file);
                    break;
                case Workflow.GenerateTargetTranslation:
                    GenerateTarget(file);
                    break;
                default:
                    result.MessageList.Add(new ExecutionMessage(MessageLevel.Error, "The host has no task " + template + ".", null));
                    break;
            }
        }

        private static XDocument Bilingual(LocalProjectFile file)
        {
            if (file.BilingualFilePath == null)
                throw new InvalidOperationException("The file " + file.Filename + " has no bilingual document: convert it first.");
            return XDocument.Load(file.BilingualFilePath);
        }

        private static List<XElement> Units(XDocument document)
        {
            return document.Descendants().Where(e => e.Name.LocalName == "trans-unit").ToList();
        }

        private static string Text(XElement unit, string part)
        {
            XElement element = unit.Elements().FirstOrDefault(e => e.Name.LocalName == part);
            return element == null ? "" : element.Value;
        }

        private static void Convert(LocalProjectFile file)
        {
            if (file.BilingualPath != null)
                return;
            if (!XliffTypes.Contains(file.FileTypeDefinitionId))
                throw new NotSupportedException("No file type of the host reads " + file.Filename + " (" + file.FileTypeDefinitionId + ").");
            XDocument document;
            try
            {
                document = XDocument.Load(file.LocalFilePath);
            }
            catch (System.Xml.XmlException e)
            {
                throw new InvalidDataException("The file " + file.Filename + " is no XML document: " + e.Message, e);
            }
            if (document.Root.Name.LocalName != "xliff" || !Units(document).Any())
                throw new InvalidDataException("The file " + file.Filename + " is no XLIFF document with translation units.");
            foreach (XElement fileElement in document.Root.Elements().Where(e => e.Name.LocalName == "file"))
            {
                XNamespace ns = fileElement.Name.Namespace;
                XElement header = fileElement.Element(ns + "header");
                if (header == null)
                    fileElement.AddFirst(header = new XElement(ns + "header"));
                header.Add(new XElement(Garletor + "filetype-id", new XAttribute(XNamespace.Xmlns + "garletor", Garletor.NamespaceName), file.FileTypeDefinitionId));
            }
            file.BilingualPath = file.RelativePath + ".sdlxliff";
            document.Save(file.BilingualFilePath);
        }

        /// <summary>Each trans-unit counted in the band of its best match: 100%, each band
        /// [band, next band - 1] of the project's, or New.</summary>
        private static string Analyse(Project project, LocalProjectFile file)
        {
            List<FileBasedTranslationMemoryLanguageDirection> memories = project.CascadeItem.CascadeEntryItems
                .Select(e => Helpers.LanguageDirectionHelper.OpenFileMemory(e, file.Language)).Where(m => m != null).ToList();
            int[] bands = project.AnalysisBands.OrderByDescending(b => b).ToArray();
            SortedDictionary<int, int> counts = new SortedDictionary<int, int>();
            int fresh = 0;
            SearchSettings settings = new SearchSettings { MinScore = bands.Length > 0 ? bands.Min() : 50, MaxResults = 1 };
            project.Settings.GetSettingsGroup<Settings.TranslationMemorySettings>().Filters.Value.ForEach(settings.AddFilter);
            foreach (XElement unit in Units(Bilingual(file)))
            {
                int best = memories.Select(m => m.SearchText(settings, Text(unit, "source"))).Where(r => r.Count > 0)
                    .Select(r => r.Results[0].ScoringResult.Match).DefaultIfEmpty(-1).Max();
                int band = best == 100 ? 100 : bands.FirstOrDefault(b => best >= b && b < 100);
                if (best < 0 || band == 0)
                    fresh++;
                else
                    counts[band] = counts.TryGetValue(band, out int n) ? n + 1 : 1;
            }
            return string.Join(", ", counts.Reverse().Select(c => (c.Key == 100 ? "100%" : c.Key + "%+") + ": " + c.Value).Concat(new[] { "New: " + fresh }));
        }

        private static void GenerateTarget(LocalProjectFile file)
        {
            XDocument bilingual = Bilingual(file);
            XDocument native = File.Exists(file.LocalFilePath) ? XDocument.Load(file.LocalFilePath) : new XDocument(bilingual);
            Dictionary<string, XElement> translated = Units(bilingual).GroupBy(u => (string)u.Attribute("id") ?? "").ToDictionary(g => g.Key, g => g.First());
            foreach (XElement unit in Units(native))
            {
                XElement from;
                if (!translated.TryGetValue((string)unit.Attribute("id") ?? "", out from))
                    continue;
                XElement target = from.Elements().FirstOrDefault(e => e.Name.LocalName == "target");
                unit.Elements().Where(e => e.Name.LocalName == "target").Remove();
                if (target != null)
                {
                    XElement source = unit.Elements().FirstOrDefault(e => e.Name.LocalName == "source");
                    XElement copy = new XElement(unit.Name.Namespace + "target", target.Attributes(), target.Nodes());
                    if (source != null)
                        source.AddAfterSelf(copy);
                    else
                        unit.Add(copy);
                }
            }
            native.Descendants(Garletor + "filetype-id").Remove();
            Directory.CreateDirectory(Path.GetDirectoryName(file.LocalFilePath));
            native.Save(file.LocalFilePath);
        }
    }

    /// <summary>Host side: a project or package.</summary>
    public class Project : IPackageProject
    {
        internal const string ProjectFileExtension = ".sdlproj";

        private readonly List<LanguageDirection> _directions = new List<LanguageDirection>();
        internal readonly List<LocalProjectFile> Files = new List<LocalProjectFile>();
        internal readonly List<ManualTask> Tasks = new List<ManualTask>();
        private readonly PocoFilterManager _filterManager = new PocoFilterManager();

        public Project(IProjectsProvider provider, string folder, string name, Guid guid, Language sourceLanguage)
        {
            ProjectsProvider = provider;
            LocalDataFolder = folder;
            Name = name;
            Guid = guid;
            SourceLanguage = sourceLanguage;
            _filterManager.AddFileTypeDefinition(new FileTypeDefinition("GarletorXliff 1.0.0.0", "Bilingual document"));
            _filterManager.AddFileTypeDefinition(new FileTypeDefinition("WsXliff 1.0.0.0", "XLIFF of the management server"));
            _filterManager.AddFileTypeDefinition(new FileTypeDefinition("XML v 1.2.0.0", "XML 1.2"));
            _filterManager.AddFileTypeDefinition(new FileTypeDefinition("XML v 1.3.0.0", "XML 1.3"));
            FileTypeConfiguration = new FileTypeConfiguration(_filterManager);
        }

        public Guid Guid { get; private set; }
        public string Name { get; private set; }
        public Language SourceLanguage { get; private set; }
        public string LocalDataFolder { get; private set; }
        public DateTime CreatedAt { get; set; }
        public IUser CreatedBy { get; set; }
        public DateTime DueDate { get; set; } = DateTime.MaxValue;
        public bool IsImported { get; internal set; }
        public bool IsPublished { get { return false; } }
        public string PackageConvertor { get; set; }
        public ISettingsBundle Settings { get; set; } = new SettingsBundle();
        public IProjectsProvider ProjectsProvider { get; private set; }
        public FileTypeConfiguration FileTypeConfiguration { get; private set; }
        public IProjectTermbaseConfiguration TermbaseConfiguration { get; set; } = new ProjectTermbaseConfiguration();
        public ProjectCascadeItem CascadeItem { get; private set; } = new ProjectCascadeItem();
        public int[] AnalysisBands { get; private set; } = { 50, 75, 85, 95 };

        public ILanguageDirection[] LanguageDirections { get { return _directions.ToArray(); } }
        public Language[] TargetLanguages { get { return _directions.Select(d => d.TargetLanguage).ToArray(); } }
        public IManualTask[] PackageManualTasks { get { return Tasks.ToArray(); } }
        /// <summary>Host side: the files.</summary>
        public LocalProjectFile[] ProjectFiles { get { return Files.ToArray(); } }

        public void AddLanguageDirection(Language sourceLanguage, Language targetLanguage)
        {
            if (!_directions.Any(d => d.SourceLanguage.Equals(sourceLanguage) && d.TargetLanguage.Equals(targetLanguage)))
                _directions.Add(new LanguageDirection(sourceLanguage, targetLanguage, this));
        }

        public void SetAnalysisBands(int[] minimumMatchValues)
        {
            AnalysisBands = minimumMatchValues.ToArray();
        }

        public IProjectFile GetProjectFile(Guid guid)
        {
            return Files.FirstOrDefault(f => f.Id == guid);
        }

        public IProjectFile[] GetProjectFiles(Language language)
        {
            return Files.Where(f => f.Language.Equals(language)).ToArray();
        }

        public IProjectFile[] GetTranslatableFiles()
        {
            return Files.Where(f => f.FileRole == FileRole.Translatable).ToArray();
        }

        public ITranslatableFile AddTranslatableFile(string filePath, string pathInProject, Language language, Guid guid, string fileTypeDefinitionId)
        {
            return AddTranslatableFile(filePath, pathInProject, language, guid, fileTypeDefinitionId, null);
        }

        public ITranslatableFile AddTranslatableFile(string filePath, string pathInProject, Language language, Guid guid, string fileTypeDefinitionId, ITranslatableFile sourceFile)
        {
            LocalProjectFile file = AddFile(filePath, Path.Combine(language.IsoAbbreviation, pathInProject ?? ""), language, FileRole.Translatable, guid);
            file.FileTypeDefinitionId = fileTypeDefinitionId;
            file.Sibling = sourceFile as LocalProjectFile;
            if (filePath.EndsWith(".sdlxliff", StringComparison.OrdinalIgnoreCase))
                file.BilingualPath = file.RelativePath;
            return file;
        }

        public IProjectFile AddReferenceFile(string filePath, string pathInProject)
        {
            return AddFile(filePath, Path.Combine("Reference", pathInProject ?? ""), SourceLanguage, FileRole.Reference, Guid.NewGuid());
        }

        private LocalProjectFile AddFile(string filePath, string folder, Language language, FileRole role, Guid guid)
        {
            LocalProjectFile file = new LocalProjectFile
            {
                Project = this,
                Id = guid,
                RelativePath = Path.Combine(folder, Path.GetFileName(filePath)),
                Language = language,
                FileRole = role,
            };
            Directory.CreateDirectory(Path.GetDirectoryName(file.LocalFilePath));
            File.Copy(filePath, file.LocalFilePath, true);
            Files.RemoveAll(f => f.Id == guid);
            Files.Add(file);
            return file;
        }

        public IAutomaticCollaborativeTask CreateNewAutomaticTask(ITaskTemplate template, IProjectFile[] files)
        {
            return new AutomaticTask(this, template, files);
        }

        public IManualCollaborativeTask CreateNewManualTask(IManualTaskTemplate template)
        {
            ManualTask task = new ManualTask { TemplateId = template.Id };
            Tasks.Add(task);
            return task;
        }

        public void Save()
        {
            ToXml().Save(Path.Combine(LocalDataFolder, Name + ProjectFileExtension));
        }

        public void CreatePackage(string packageFilePath)
        {
            Save();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(packageFilePath)));
            if (File.Exists(packageFilePath))
                File.Delete(packageFilePath);
            ZipFile.CreateFromDirectory(LocalDataFolder, packageFilePath);
        }

        private string Relative(Uri uri)
        {
            string folder = Path.GetFullPath(LocalDataFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return uri.IsFile && uri.LocalPath.StartsWith(folder, StringComparison.Ordinal) ? uri.LocalPath.Substring(folder.Length) : uri.ToString();
        }

        private Uri Absolute(string uri)
        {
            return Uri.IsWellFormedUriString(uri, UriKind.Absolute) ? new Uri(uri) : new Uri(Path.Combine(LocalDataFolder, uri));
        }

        /// <summary>A local termbase in the project's folder by its path there (relative), or
        /// where the project is now (absolute).</summary>
        private string TermbaseSettingsXml(string xml, bool relative)
        {
            Garletor.MultiTerm.Core.Settings.TermbaseSettings settings = Garletor.MultiTerm.Core.Settings.TermbaseSettings.FromXml(xml);
            if (!settings.Local || string.IsNullOrEmpty(settings.Path))
                return xml;
            string folder = Path.GetFullPath(LocalDataFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (relative && Path.GetFullPath(settings.Path).StartsWith(folder, StringComparison.Ordinal))
                settings.Path = Path.GetFullPath(settings.Path).Substring(folder.Length);
            else if (!relative && !Path.IsPathRooted(settings.Path))
                settings.Path = Path.Combine(LocalDataFolder, settings.Path);
            return settings.ToXml();
        }

        private static string Date(DateTime date)
        {
            return date.ToString("o", CultureInfo.InvariantCulture);
        }

        private XElement ToXml()
        {
            XElement root = new XElement("Project",
                new XAttribute("Guid", Guid), new XAttribute("Name", Name), new XAttribute("SourceLanguage", SourceLanguage.IsoAbbreviation),
                new XAttribute("CreatedAt", Date(CreatedAt)), new XAttribute("CreatedBy", CreatedBy?.UserId ?? ""),
                new XAttribute("DueDate", Date(DueDate)), new XAttribute("PackageConvertor", PackageConvertor ?? ""),
                _directions.Select(d => new XElement("LanguageDirection", new XAttribute("Source", d.SourceLanguage.IsoAbbreviation), new XAttribute("Target", d.TargetLanguage.IsoAbbreviation))),
                new XElement("AnalysisBands", string.Join(" ", AnalysisBands)),
                Files.Select(f => new XElement("File", new XAttribute("Guid", f.Id), new XAttribute("Language", f.Language.IsoAbbreviation),
                    new XAttribute("Role", f.FileRole), new XAttribute("FileTypeDefinitionId", f.FileTypeDefinitionId ?? ""),
                    new XAttribute("Path", f.RelativePath), new XAttribute("Bilingual", f.BilingualPath ?? ""), new XAttribute("Sibling", f.Sibling?.Id.ToString() ?? ""),
                    new XAttribute("Words", f.Words), new XAttribute("Segments", f.Segments), new XAttribute("Translated", f.Translated),
                    new XAttribute("Analysis", f.Analysis ?? ""), ((SettingsBundle)f.Settings).ToXml())),
                Tasks.Select(t => new XElement("Task", new XAttribute("Id", t.Id), new XAttribute("Template", t.TemplateId ?? ""),
                    new XAttribute("AssignedTo", t.AssignedTo?.UserId ?? ""), new XAttribute("AssignedBy", t.AssignedBy?.UserId ?? ""), new XAttribute("DueDate", Date(t.DueDate)),
                    t.FileList.Select(f => new XElement("File", new XAttribute("Guid", f.ProjectFile.Id))),
                    t.ReferenceFiles.Select(f => new XElement("ReferenceFile", new XAttribute("Guid", f.Id))))),
                new XElement("Cascade", new XAttribute("OverrideParent", CascadeItem.OverrideParent),
                    CascadeItem.CascadeEntryItems.Select(e => new XElement("Entry", new XAttribute("Uri", Relative(e.MainTranslationProviderItem.Uri)),
                        new XAttribute("State", e.MainTranslationProviderItem.State ?? ""), new XAttribute("Enabled", e.MainTranslationProviderItem.Enabled),
                        new XAttribute("Update", e.PerformUpdate), new XAttribute("Penalty", e.Penalty)))),
                TermbaseConfiguration.Termbases.Select(t => new XElement("Termbase", new XAttribute("Name", t.Name), new XAttribute("Settings", TermbaseSettingsXml(t.SettingsXml, true)),
                    new XAttribute("Default", t == TermbaseConfiguration.Termbases.Default))),
                TermbaseConfiguration.LanguageIndexes.Select(i => new XElement("LanguageIndex", new XAttribute("Language", i.Language.IsoAbbreviation), new XAttribute("Index", i.TermbaseIndex.Name))),
                ((SettingsBundle)Settings).ToXml());
            return root;
        }

        /// <summary>The project whose project file is in folder.</summary>
        public static Project Load(IProjectsProvider provider, string folder)
        {
            string file = Directory.GetFiles(folder, "*" + ProjectFileExtension).FirstOrDefault();
            if (file == null)
                throw new InvalidDataException("The package holds no project file.");
            XElement root = XElement.Load(file);
            Project project = new Project(provider, folder, (string)root.Attribute("Name"), new Guid((string)root.Attribute("Guid")), new Language((string)root.Attribute("SourceLanguage")))
            {
                CreatedAt = DateTime.Parse((string)root.Attribute("CreatedAt"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                DueDate = DateTime.Parse((string)root.Attribute("DueDate"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                PackageConvertor = (string)root.Attribute("PackageConvertor"),
                IsImported = true,
            };
            project.CreatedBy = provider.UserProvider.GetUserById((string)root.Attribute("CreatedBy"));
            foreach (XElement direction in root.Elements("LanguageDirection"))
                project.AddLanguageDirection(new Language((string)direction.Attribute("Source")), new Language((string)direction.Attribute("Target")));
            project.AnalysisBands = ((string)root.Element("AnalysisBands") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            foreach (XElement f in root.Elements("File"))
            {
                project.Files.Add(new LocalProjectFile
                {
                    Project = project,
                    Id = new Guid((string)f.Attribute("Guid")),
                    Language = new Language((string)f.Attribute("Language")),
                    FileRole = (FileRole)Enum.Parse(typeof(FileRole), (string)f.Attribute("Role")),
                    FileTypeDefinitionId = (string)f.Attribute("FileTypeDefinitionId"),
                    RelativePath = (string)f.Attribute("Path"),
                    BilingualPath = (string)f.Attribute("Bilingual") == "" ? null : (string)f.Attribute("Bilingual"),
                    Words = (int)f.Attribute("Words"),
                    Segments = (int)f.Attribute("Segments"),
                    Translated = (int)f.Attribute("Translated"),
                    Analysis = (string)f.Attribute("Analysis") == "" ? null : (string)f.Attribute("Analysis"),
                    Settings = SettingsBundle.FromXml(f.Element("SettingsBundle"), null),
                });
            }
            foreach (XElement f in root.Elements("File").Where(e => (string)e.Attribute("Sibling") != ""))
                project.Files.First(p => p.Id == new Guid((string)f.Attribute("Guid"))).Sibling = (LocalProjectFile)project.GetProjectFile(new Guid((string)f.Attribute("Sibling")));
            foreach (XElement t in root.Elements("Task"))
            {
                ManualTask task = new ManualTask
                {
                    Id = new Guid((string)t.Attribute("Id")),
                    TemplateId = (string)t.Attribute("Template"),
                    AssignedTo = provider.UserProvider.GetUserById((string)t.Attribute("AssignedTo")) ?? provider.UserProvider.CreateUser((string)t.Attribute("AssignedTo"), (string)t.Attribute("AssignedTo")),
                    AssignedBy = provider.UserProvider.GetUserById((string)t.Attribute("AssignedBy")) ?? provider.UserProvider.CreateUser((string)t.Attribute("AssignedBy"), (string)t.Attribute("AssignedBy")),
                    DueDate = DateTime.Parse((string)t.Attribute("DueDate"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                };
                foreach (XElement f in t.Elements("File"))
                    task.AddFile(project.GetProjectFile(new Guid((string)f.Attribute("Guid"))), FilePurpose.Translatable);
                foreach (XElement f in t.Elements("ReferenceFile"))
                    task.AddReferenceFile(project.GetProjectFile(new Guid((string)f.Attribute("Guid"))));
                project.Tasks.Add(task);
            }
            XElement cascade = root.Element("Cascade");
            project.CascadeItem.OverrideParent = (bool)cascade.Attribute("OverrideParent");
            foreach (XElement e in cascade.Elements("Entry"))
            {
                project.CascadeItem.CascadeEntryItems.Add(new ProjectCascadeEntryItem(
                    new TranslationProviderItem(project.Absolute((string)e.Attribute("Uri")), (string)e.Attribute("State"), (bool)e.Attribute("Enabled")),
                    new List<ITranslationProviderItem>(), (bool)e.Attribute("Update"), true, true, (int)e.Attribute("Penalty")));
            }
            foreach (XElement t in root.Elements("Termbase"))
            {
                IProjectTermbase termbase = project.TermbaseConfiguration.Factory.CreateTermbase((string)t.Attribute("Name"), project.TermbaseSettingsXml((string)t.Attribute("Settings"), false), null, true);
                project.TermbaseConfiguration.Termbases.Add(termbase);
                if ((bool)t.Attribute("Default"))
                    project.TermbaseConfiguration.Termbases.SetDefaultTermbase(termbase);
            }
            foreach (XElement i in root.Elements("LanguageIndex"))
                project.TermbaseConfiguration.LanguageIndexes.Add(project.TermbaseConfiguration.Factory.CreateTermbaseLanguageIndex(
                    new Language((string)i.Attribute("Language")), project.TermbaseConfiguration.Factory.CreateTermbaseIndex((string)i.Attribute("Index"))));
            project.Settings = SettingsBundle.FromXml(root.Element("SettingsBundle"), null);
            return project;
        }
    }
}
