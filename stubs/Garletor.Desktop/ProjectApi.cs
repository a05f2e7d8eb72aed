// Stand-in for the other desktop host's project API (Garletor.ProjectApi): projects and packages
// with their files, tasks, settings, translation-memory cascade and termbases. The called members
// only; Project.cs holds the in-memory host behind them.
using System;
using System.Collections.Generic;
using Garletor.Core.Globalization;
using Garletor.Core.Settings;
using Garletor.FileTypeSupport.Framework.IntegrationApi;
using Garletor.ProjectApi.TermbaseApi;

namespace Garletor.ProjectApi
{
    /// <summary>
    /// Declares the enums, interfaces and small data classes through which callers reach projects,
    /// packages, their files and tasks, settings and translation-memory cascades. The concrete
    /// classes mostly keep what their constructors or setters receive; FileTypeManagerConfiguration
    /// copies a manager's definition ids in enumeration order, and its SaveConfigurationData only
    /// sets Saved, ignoring the bundle. CreateCascade walks the project's cascade entries in order,
    /// drops each one the filter returns true for, and pairs the rest with an opened file-based
    /// memory direction or null. A memory is kept only when its URI is a file and its target
    /// language name matches the direction's IsoAbbreviation, ignoring case; the credential,
    /// project-memory and refresh arguments go unused.
    /// </summary>
    public enum PackageType
    {
        Default = 0,
    }

    public enum FilePurpose
    {
        Translatable = 0,
    }

    public enum FileRole
    {
        Translatable = 0,
        Reference = 1,
    }

    public enum MessageLevel
    {
        Information = 0,
        Warning = 1,
        Error = 2,
    }

    public interface IUser
    {
        string UserId { get; }
        string FullName { get; }
    }

    public interface IUserProvider
    {
        IUser CurrentUser { get; }
        /// <summary>Null when the provider has no such user.</summary>
        IUser GetUserById(string userId);
        IUser CreateUser(string userId, string fullName);
    }

    public class ProjectsProviderInfo
    {
        public string LocalDataFolder { get; set; }
        public string UserId { get; set; }
    }

    public interface IApplication
    {
        IEnumerable<ProjectsProviderInfo> AllProjectsProviders { get; }
        object BasicProjectOperationComposite { get; }
        IProjectsProvider GetProjectsProvider(ProjectsProviderInfo info, object projectOperationComposite);
        void Save();
    }

    public interface IProjectsProvider
    {
        string LocalDataFolder { get; }
        IUserProvider UserProvider { get; }
        IPackageInitializer PackageInitializer { get; }
        IWorkflow Workflow { get; }
        /// <summary>Null when the provider has no project with guid.</summary>
        IProject GetProject(Guid guid);
    }

    public interface IPackageInitializer
    {
        IProjectPackage Create(string name, PackageType type, Language sourceLanguage, string projectFilePath, Guid guid, DateTime createdAt, IUser createdBy);
        /// <summary>Opens the package file at path into a folder of the provider's.</summary>
        IPackageProject OpenFrom(string path);
        void ClearLocalTemporaryFiles();
    }

    public interface ITaskTemplate
    {
        string Id { get; }
        string Description { get; }
    }

    public interface IManualTaskTemplate : ITaskTemplate
    {
    }

    public interface IComplexTaskTemplate : ITaskTemplate
    {
        ITaskTemplate[] SubTaskTemplates { get; }
    }

    public interface IWorkflow
    {
        /// <summary>Null for an id the host doesn't know.</summary>
        ITaskTemplate GetTaskTemplateById(string id);
        IComplexTaskTemplate CreateComplexTaskTemplate(string id, string description, ITaskTemplate[] subTaskTemplates);
    }

    public interface IObjectWithSettings
    {
        ISettingsBundle Settings { get; }
    }

    public interface ILanguageDirection
    {
        Language SourceLanguage { get; }
        Language TargetLanguage { get; }
        IProjectConfiguration Configuration { get; }
    }

    public interface IProjectConfiguration : IObjectWithSettings
    {
        ILanguageDirection[] LanguageDirections { get; }
        ProjectCascadeItem CascadeItem { get; }
    }

    public interface IProject : IProjectConfiguration
    {
        Guid Guid { get; }
        string Name { get; }
        string LocalDataFolder { get; }
        DateTime DueDate { get; set; }
        bool IsImported { get; }
        bool IsPublished { get; }
        Language[] TargetLanguages { get; }
        new ISettingsBundle Settings { get; set; }
        IProjectsProvider ProjectsProvider { get; }
        FileTypeConfiguration FileTypeConfiguration { get; }
        IProjectTermbaseConfiguration TermbaseConfiguration { get; set; }
        /// <summary>Null when the project has no file with guid.</summary>
        IProjectFile GetProjectFile(Guid guid);
        IProjectFile[] GetProjectFiles(Language language);
        IProjectFile[] GetTranslatableFiles();
        void Save();
    }

    /// <summary>A project made to be written as a package.</summary>
    public interface IProjectPackage
    {
        void CreatePackage(string packageFilePath);
    }

    public interface IPackageProject : IProject, IProjectPackage
    {
        /// <summary>The id of the external package convertor the package came through.</summary>
        string PackageConvertor { get; set; }
        IManualTask[] PackageManualTasks { get; }
        void AddLanguageDirection(Language sourceLanguage, Language targetLanguage);
        void SetAnalysisBands(int[] minimumMatchValues);
        ITranslatableFile AddTranslatableFile(string filePath, string pathInProject, Language language, Guid guid, string fileTypeDefinitionId);
        ITranslatableFile AddTranslatableFile(string filePath, string pathInProject, Language language, Guid guid, string fileTypeDefinitionId, ITranslatableFile sourceFile);
        IProjectFile AddReferenceFile(string filePath, string pathInProject);
        IAutomaticCollaborativeTask CreateNewAutomaticTask(ITaskTemplate template, IProjectFile[] files);
        IManualCollaborativeTask CreateNewManualTask(IManualTaskTemplate template);
    }

    public class FileTypeConfiguration
    {
        public FileTypeConfiguration(IFileTypeManager filterManager)
        {
            FilterManager = filterManager;
            FileTypeManagerConfiguration = new FileTypeManagerConfiguration();
            SubContentFileTypeManagerConfiguration = new FileTypeManagerConfiguration();
        }

        public IFileTypeManager FilterManager { get; private set; }
        public FileTypeManagerConfiguration FileTypeManagerConfiguration { get; private set; }
        public FileTypeManagerConfiguration SubContentFileTypeManagerConfiguration { get; private set; }
    }

    /// <summary>The file type definitions a project uses, in their order.</summary>
    public class FileTypeManagerConfiguration
    {
        public List<string> FileTypeDefinitionIds { get; private set; } = new List<string>();
        public bool Saved { get; private set; }

        public void PopulateFromFileTypeManager(IFileTypeManager manager)
        {
            FileTypeDefinitionIds.Clear();
            foreach (IFileTypeDefinition definition in manager.FileTypeDefinitions)
                FileTypeDefinitionIds.Add(definition.FileTypeInformation.FileTypeDefinitionId.Id);
        }

        /// <summary>Keeps the configuration with the project (null: its own settings).</summary>
        public void SaveConfigurationData(ISettingsBundle settings)
        {
            Saved = true;
        }
    }

    public interface IFileRevision
    {
        bool IsBilingual { get; }
        string LocalFilePath { get; }
    }

    public interface IProjectFile
    {
        Guid Id { get; }
        string Filename { get; }
        string LocalFilePath { get; }
        Language Language { get; }
        FileRole FileRole { get; }
        ISettingsBundle Settings { get; }
        bool CheckedOutToAnotherUser { get; }
    }

    public interface ILocalizableFile : IProjectFile
    {
    }

    public interface ITranslatableFile : ILocalizableFile
    {
        string FileTypeDefinitionId { get; }
        IFileRevision LatestRevision { get; }
    }

    /// <summary>Several files merged into one for translation.</summary>
    public interface IMergedTranslatableFile : ITranslatableFile
    {
        ITranslatableFile[] ChildFiles { get; }
    }

    public interface IExecutionMessage
    {
        MessageLevel Level { get; }
        string Message { get; }
        Exception Exception { get; }
    }

    public interface ITaskFileResult
    {
        IExecutionMessage[] Messages { get; }
    }

    public interface ITaskFile
    {
        IProjectFile ProjectFile { get; }
        bool IsFailed { get; }
        ITaskFileResult Result { get; }
    }

    public interface IManualTaskFile : ITaskFile
    {
    }

    public interface IManualTask
    {
        Guid Id { get; }
        IManualTaskFile[] Files { get; }
        IUser AssignedTo { get; }
        IUser AssignedBy { get; }
        DateTime DueDate { get; set; }
    }

    public interface IManualCollaborativeTask : IManualTask
    {
        void Assign(IUser assignTo, IUser assignedBy, string comment);
        void AddFile(IProjectFile file, FilePurpose purpose);
        void AddReferenceFile(IProjectFile file);
    }

    public interface IAutomaticCollaborativeTask
    {
        event EventHandler StatusChanged;
        int PercentComplete { get; }
        ITaskFile[] Files { get; }
        void Start();
    }

    public interface ITranslationProviderItem
    {
        Uri Uri { get; }
        string State { get; }
        bool Enabled { get; }
    }

    public class TranslationProviderItem : ITranslationProviderItem
    {
        public TranslationProviderItem(Uri uri, string state, bool enabled)
        {
            Uri = uri;
            State = state;
            Enabled = enabled;
        }

        public Uri Uri { get; private set; }
        public string State { get; private set; }
        public bool Enabled { get; set; }
    }

    /// <summary>A provider of a project's cascade, with the project memories kept beside it.</summary>
    public class ProjectCascadeEntryItem
    {
        public ProjectCascadeEntryItem(TranslationProviderItem mainTranslationProviderItem, List<ITranslationProviderItem> projectTranslationProviderItems,
            bool performUpdate, bool performNormalSearch, bool performConcordanceSearch, int penalty)
        {
            MainTranslationProviderItem = mainTranslationProviderItem;
            ProjectTranslationProviderItems = projectTranslationProviderItems;
            PerformUpdate = performUpdate;
            PerformNormalSearch = performNormalSearch;
            PerformConcordanceSearch = performConcordanceSearch;
            Penalty = penalty;
        }

        public TranslationProviderItem MainTranslationProviderItem { get; private set; }
        public List<ITranslationProviderItem> ProjectTranslationProviderItems { get; private set; }
        public bool PerformUpdate { get; set; }
        public bool PerformNormalSearch { get; set; }
        public bool PerformConcordanceSearch { get; set; }
        public int Penalty { get; set; }
    }

    public class ProjectCascadeItem
    {
        public bool OverrideParent { get; set; }
        public List<ProjectCascadeEntryItem> CascadeEntryItems { get; private set; } = new List<ProjectCascadeEntryItem>();
    }

    public class ProjectCascadeEntryData
    {
        public ProjectCascadeEntryData(ProjectCascadeEntryItem item)
        {
            ProjectCascadeEntryItem = item;
        }

        public ProjectCascadeEntryItem ProjectCascadeEntryItem { get; private set; }
        public TranslationProviderItem TranslationProviderItem { get { return ProjectCascadeEntryItem.MainTranslationProviderItem; } }
    }

    /// <summary>An entry of a language direction's cascade: the provider's direction (null when
    /// the provider can't be opened) and the entry it came from.</summary>
    public class ProjectCascadeEntry
    {
        public ProjectCascadeEntry(object translationProviderLanguageDirection, ProjectCascadeEntryData data)
        {
            TranslationProviderLanguageDirection = translationProviderLanguageDirection;
            ProjectCascadeEntryData = data;
        }

        public object TranslationProviderLanguageDirection { get; private set; }
        public ProjectCascadeEntryData ProjectCascadeEntryData { get; private set; }
    }

    public class ProjectCascade
    {
        public List<ProjectCascadeEntry> CascadeEntries { get; private set; } = new List<ProjectCascadeEntry>();
    }
}

namespace Garletor.ProjectApi.Helpers
{
    using System.Linq;
    using Garletor.LanguagePlatform.TranslationMemoryApi;

    public static class LanguageDirectionHelper
    {
        /// <summary>The cascade of the direction's project: each entry that filter doesn't exclude,
        /// with its file-based memory opened (server providers stay closed: null).</summary>
        public static ProjectCascade CreateCascade(ILanguageDirection languageDirection, Predicate<ProjectCascadeEntryData> filter,
            object credentialStore, bool includeProjectTranslationMemories, bool refresh)
        {
            ProjectCascade cascade = new ProjectCascade();
            foreach (ProjectCascadeEntryItem item in languageDirection.Configuration.CascadeItem.CascadeEntryItems)
            {
                ProjectCascadeEntryData data = new ProjectCascadeEntryData(item);
                if (filter != null && filter(data))
                    continue;
                cascade.CascadeEntries.Add(new ProjectCascadeEntry(OpenFileMemory(item, languageDirection.TargetLanguage), data));
            }
            return cascade;
        }

        /// <summary>The entry's file-based memory, opened, when it translates into target; else null.</summary>
        internal static FileBasedTranslationMemoryLanguageDirection OpenFileMemory(ProjectCascadeEntryItem item, Language target)
        {
            if (!item.MainTranslationProviderItem.Uri.IsFile)
                return null;
            FileBasedTranslationMemory memory = new FileBasedTranslationMemory(item.MainTranslationProviderItem.Uri);
            return string.Equals(memory.LanguageDirection.TargetLanguage.Name, target.IsoAbbreviation, StringComparison.OrdinalIgnoreCase)
                ? memory.LanguageDirection : null;
        }
    }
}

namespace Garletor.ProjectApi.Settings
{
    using Garletor.LanguagePlatform.TranslationMemory;

    public enum CustomAttributeTypeEnum
    {
        String = 0,
        Bool = 1,
        Date = 2,
        Int = 3,
        Url = 4,
        Value = 5,
        Attachment = 6,
        HtmlText = 7,
    }

    public class CustomAttribute
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int DisplayOrder { get; set; }
        public CustomAttributeTypeEnum Type { get; set; }
        public List<string> Values { get; set; } = new List<string>();
    }

    public class CustomAttributeList : List<CustomAttribute>
    {
    }

    public class TranslationMemorySettings : SettingsGroup
    {
        /// <summary>The penalty filters of the project's memories.</summary>
        public Setting<List<Filter>> Filters
        {
            get { return GetSetting<List<Filter>>("Filters", new List<Filter>()); }
        }
    }

    public class TranslationQualityAssessmentSettings : SettingsGroup
    {
    }
}
