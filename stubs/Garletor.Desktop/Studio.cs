// Stand-in for the other desktop host's extension API: actions, ribbon groups, wizard pages,
// jobs and command-line processors of plug-ins (Garletor.Desktop.IntegrationApi), the studio
// automation API (controllers, events, projects: Garletor.TranslationStudioAutomation.*,
// Garletor.ProjectAutomation.*), the platform services (Garletor.Desktop.Platform.*), the common
// paths and dialogs (Garletor.TranslationStudio.Common.*), the external package convertor API
// (Garletor.TranslationStudio.Api.Packaging.Convertors) and the plug-in registry of verifiers.
// The called members only; StudioHost.cs does the host's part behind them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Garletor.Core.Settings;
using Garletor.Desktop.Host;

namespace Garletor.Desktop.IntegrationApi
{
    /// <summary>An action of a plug-in; the host runs Execute when the user starts it.</summary>
    public abstract class AbstractAction
    {
        protected abstract void Execute();

        /// <summary>Host side.</summary>
        internal void Run()
        {
            Execute();
        }
    }

    public abstract class AbstractRibbonGroup
    {
    }

    public static class ApplicationHost<T> where T : class, new()
    {
        public static T Application { get; } = new T();
    }

}

namespace Garletor.Desktop.IntegrationApi.Extensions
{
    public enum DisplayType
    {
        Default = 0,
        Large = 1,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActionAttribute : Attribute
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Icon { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ActionLayoutAttribute : Attribute
    {
        public ActionLayoutAttribute(Type location, uint zIndex, DisplayType displayType, string name = "", bool isSeparator = false)
        {
            Location = location;
            ZIndex = zIndex;
            DisplayType = displayType;
            Name = name;
            IsSeparator = isSeparator;
        }

        public Type Location { get; private set; }
        public uint ZIndex { get; private set; }
        public DisplayType DisplayType { get; private set; }
        public string Name { get; private set; }
        public bool IsSeparator { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ShortcutAttribute : Attribute
    {
        public ShortcutAttribute(Keys keys)
        {
            Keys = keys;
        }

        public Keys Keys { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RibbonGroupAttribute : Attribute
    {
        public RibbonGroupAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
        public string Name { get; set; }
        public Type ContextByType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RibbonGroupLayoutAttribute : Attribute
    {
        public Type LocationByType { get; set; }
    }
}

namespace Garletor.Desktop.IntegrationApi.Interfaces
{
    public interface IServiceContext
    {
        T GetService<T>() where T : class;
    }

    public interface IStudioWindow
    {
        IWin32Window DefaultOwnerWindow { get; }
        IServiceContext ServiceContext { get; }
    }
}

namespace Garletor.Desktop.IntegrationApi.Extensions.CommandLine
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExternalCommandLineProcessorAttribute : Attribute
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class ExternalCommandLineArgumentDefinition
    {
        public ExternalCommandLineArgumentDefinition(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public int MinValues { get; set; }
        public int MaxValues { get; set; }
        public string[] SampleValues { get; set; }
    }

    public class ExternalCommandLineArgument
    {
        public ExternalCommandLineArgument(string name, IList<string> values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; private set; }
        public IList<string> Values { get; private set; }
    }

    /// <summary>The arguments of a command line by name; null for an argument not given.</summary>
    public class ExternalCommandLineArguments
    {
        private readonly Dictionary<string, ExternalCommandLineArgument> _arguments = new Dictionary<string, ExternalCommandLineArgument>(StringComparer.OrdinalIgnoreCase);

        public ExternalCommandLineArgument this[string name]
        {
            get
            {
                ExternalCommandLineArgument argument;
                return _arguments.TryGetValue(name, out argument) ? argument : null;
            }
        }

        /// <summary>Host side.</summary>
        internal void Add(ExternalCommandLineArgument argument)
        {
            _arguments[argument.Name] = argument;
        }
    }

    public interface IExternalCommandLineProcessor
    {
        string TaskName { get; }
        string TaskDescription { get; }
        IEnumerable<ExternalCommandLineArgumentDefinition> SupportedArguments { get; }
        void ProcessCommandLine(ExternalCommandLineArguments args);
    }

    /// <summary>A processor the host runs once its main window is there.</summary>
    public interface IExternalWindowAwareCommandLineProcessor : IExternalCommandLineProcessor
    {
    }
}

namespace Garletor.Desktop.IntegrationApi.Jobs
{
    public class JobProgressArgs : EventArgs
    {
        public int PercentComplete { get; set; }
        public string StatusMessage { get; set; }
    }

    public interface IExternalJobExecutionContext
    {
        bool CancelRequested { get; }
        void ReportProgress(int percentComplete, string statusMessage);
    }

    public interface IExternalJobWithProgress
    {
        string JobName { get; }
        IDictionary<string, object> JobData { get; set; }
        event EventHandler<JobProgressArgs> ProgressReported;
        void Execute(IExternalJobExecutionContext externalExecutionContext);
        void JobCanceled(object sender, EventArgs e);
    }
}

namespace Garletor.Desktop.IntegrationApi.Wizard
{
    /// <summary>A page a plug-in adds to a wizard of the host: the host shows ViewType bound to
    /// ViewModel, hands it the wizard's shared data and submits it on Next.</summary>
    public abstract class StudioWizardPage
    {
        public abstract string Id { get; }
        public abstract string Title { get; }
        public abstract string Description { get; }
        public abstract Icon Icon { get; }
        public abstract Type ViewType { get; }
        public abstract INotifyPropertyChanged ViewModel { get; }

        /// <summary>The wizard's data, shared by its pages.</summary>
        protected IDictionary<string, object> Data { get; private set; }

        public virtual void SetSharedData(IDictionary<string, object> sharedData)
        {
            Data = sharedData;
        }

        /// <summary>False keeps the wizard on the page.</summary>
        public virtual bool Submit()
        {
            return true;
        }

        public abstract void ShowHelp();
    }
}

namespace Garletor.Desktop.Platform
{
    using Garletor.Desktop.IntegrationApi.Interfaces;

    public interface IStudio
    {
        IStudioWindow ActiveWindow { get; }
        IWin32Window DefaultOwnerWindow { get; }
    }

    public static class StudioPlatform
    {
        public static IStudio Studio { get { return StudioHost.Window; } }
    }
}

namespace Garletor.Desktop.Platform.Services
{
    using Garletor.Desktop.IntegrationApi.Interfaces;

    public interface IUserSettingsService
    {
        ISettingsBundle UserSettings { get; }
    }

    public static class GlobalServices
    {
        public static IUserSettingsService UserSettingsService { get { return StudioHost.Window; } }
        public static IServiceContext Context { get { return StudioHost.Window; } }
    }
}

namespace Garletor.TranslationStudio.Common
{
    public static class CommonPaths
    {
        public static string DefaultProjectsLocation { get { return StudioHost.ProjectsFolder; } }

        /// <summary>Asks where to save a return package; null when the user cancels.</summary>
        public static string SaveReturnPackage(IWin32Window owner, string extension, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { DefaultExt = extension, FileName = fileName, Filter = "*" + extension + "|*" + extension })
                return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.FileName : null;
        }
    }

    public static class CommonFileExtensions
    {
        /// <summary>The host's own return packages.</summary>
        public const string ReturnPackageFileExtension = ".sdlrpx";
        /// <summary>The host's own project packages.</summary>
        public const string ProjectPackageFileExtension = ".sdlppx";
    }

    public class FileOpener
    {
        /// <summary>Asks for a package to open; null when the user cancels.</summary>
        public string OpenPackage(IWin32Window owner, List<string> filters)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = string.Join("|", filters) })
                return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.FileName : null;
        }
    }
}

namespace Garletor.TranslationStudio.Common.Packaging
{
    /// <summary>The external package convertor a project came through.</summary>
    public class PackageConvertorSettingsGroup : SettingsGroup
    {
        public string OriginalPackageConvertor
        {
            get { return GetSetting<string>("OriginalPackageConvertor", null).Value; }
            set { GetSetting<string>("OriginalPackageConvertor").Value = value; }
        }
    }
}

namespace Garletor.TranslationStudio.Common.TranslationProvider
{
    using Garletor.LanguagePlatform.TranslationMemoryApi;

    public interface ITranslationProviderService
    {
        ITranslationProviderCredentialStore TranslationProviderCredentialStore { get; }
        /// <summary>The dialogs of the provider plug-in for uri's scheme; null when none is
        /// installed.</summary>
        ITranslationProviderWinFormsUI GetTranslationProviderFactoryUI(Uri uri);
    }

    public static class CredentialsUtility
    {
        /// <summary>Reads "user:password" (the password may hold ':').</summary>
        public static bool TryParse(TranslationProviderCredential credential, out string userName, out string password)
        {
            userName = password = null;
            int colon = credential?.Credential?.IndexOf(':') ?? -1;
            if (colon < 0)
                return false;
            userName = credential.Credential.Substring(0, colon);
            password = credential.Credential.Substring(colon + 1);
            return true;
        }
    }
}

namespace Garletor.TranslationStudio.Api.ProjectManagement.Conditions
{
    using Garletor.ProjectApi;

    /// <summary>Whether an action applies: one project selected (or the current one in
    /// progress), supported by the condition.</summary>
    public abstract class SingleSelectedOrCurrentInProgressProjectCondition
    {
        protected IProject[] Projects { get; private set; }

        protected virtual bool AreProjectsSupported(IProject[] projects)
        {
            Projects = projects;
            return projects != null && projects.Length == 1;
        }

        /// <summary>Host side.</summary>
        public bool IsSupported(IProject[] projects)
        {
            return AreProjectsSupported(projects);
        }
    }
}

namespace Garletor.TranslationStudio.Api.Packaging.Convertors
{
    public class ConvertPackageEventArgs : EventArgs
    {
        public ConvertPackageEventArgs(int progress, string statusMessage)
        {
            Progress = progress;
            StatusMessage = statusMessage;
        }

        public int Progress { get; private set; }
        public string StatusMessage { get; private set; }
    }

    public class ConvertExternalPackageEventArgs : ConvertPackageEventArgs
    {
        public ConvertExternalPackageEventArgs(int progress, string statusMessage) : base(progress, statusMessage)
        {
        }
    }

    public class ExternalPackageConversionInfo
    {
        public string FromPackagePath { get; set; }
        public string ToPackagePath { get; set; }
        public IDictionary<string, object> CustomData { get; set; } = new Dictionary<string, object>();
    }

    public class PackageConversionResult
    {
        public bool RunAnalysis { get; set; }
    }

    public interface IConversionContext
    {
        /// <summary>The wizard the conversion runs in.</summary>
        string WizardId { get; }
    }

    public interface IExternalPackageConverter
    {
        event EventHandler<Garletor.TranslationStudioAutomation.IntegrationApi.Packaging.PackageConverterMessageEventArgs> PackageMessage;
        event EventHandler<ConvertExternalPackageEventArgs> PackageConverted;
        PackageConversionResult ConversionResult { get; }
        void ConvertPackage(IConversionContext context, ExternalPackageConversionInfo externalPackageConversionInfo);
        void ConvertReturnPackage(IConversionContext context, ExternalPackageConversionInfo externalPackageConversionInfo);
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi.Packaging
{
    public enum MessageLevel
    {
        Information = 0,
        Warning = 1,
        Error = 2,
    }

    public class PackageConverterMessageEventArgs : EventArgs
    {
        public PackageConverterMessageEventArgs(string message, MessageLevel level, string source, Exception exception)
        {
            Message = message;
            Level = level;
            Source = source;
            Exception = exception;
        }

        public string Message { get; private set; }
        public MessageLevel Level { get; private set; }
        public string Source { get; private set; }
        public Exception Exception { get; private set; }
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi.Extensions
{
    /// <summary>Marks an external package convertor: the host opens packages with
    /// PackageFileExtension through it, and returns packages of its projects with it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExternalPackageConvertorExtensionAttribute : Attribute
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PackageFileFilter { get; set; }
        public string PackageFileExtension { get; set; }
        public string ReturnPackageFileExtension { get; set; }
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi.Presentation.DefaultLocations
{
    public static class TranslationStudioDefaultContextMenus
    {
        public class FilesContextMenuLocation { }
        public class ProjectsContextMenuLocation { }
    }

    public static class TranslationStudioDefaultRibbonTabs
    {
        public class HomeRibbonTabLocation { }
    }
}

namespace Garletor.ProjectAutomation.Core
{
    /// <summary>What a project is; the numbers are fixed by casts in the plug-ins.</summary>
    public enum ProjectType
    {
        Local = 0,
        /// <summary>Opened from a package that an external package convertor converted.</summary>
        ExternalPackage = 5,
        /// <summary>Imported from a translation management system, which ProjectOrigin names.</summary>
        Imported = 10,
    }

    public class ProjectInfo
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ProjectType ProjectType { get; set; }
        public string ProjectOrigin { get; set; }
        public string CurrentUserId { get; set; }
        public string LocalProjectFolder { get; set; }
    }

    public class ProjectFile
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string LocalFilePath { get; set; }
    }

    public class ManualTask
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string AssignToUserId { get; set; }
    }

    public interface IProject
    {
        ProjectInfo GetProjectInfo();
        ISettingsBundle GetSettings();
    }
}

namespace Garletor.ProjectAutomation.FileBased
{
    using Garletor.ProjectAutomation.Core;

    /// <summary>A project of the host's, as the automation API shows it.</summary>
    public class FileBasedProject : IProject
    {
        /// <summary>Host side.</summary>
        public FileBasedProject(Garletor.ProjectApi.Project project)
        {
            Project = project;
        }

        /// <summary>Host side.</summary>
        public Garletor.ProjectApi.Project Project { get; private set; }

        public ProjectInfo GetProjectInfo()
        {
            return new ProjectInfo
            {
                Id = Project.Guid,
                Name = Project.Name,
                ProjectType = StudioHost.ProjectTypeOf(Project),
                ProjectOrigin = "",
                CurrentUserId = StudioHost.CurrentUserId,
                LocalProjectFolder = Project.LocalDataFolder,
            };
        }

        public ISettingsBundle GetSettings()
        {
            return Project.Settings;
        }
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi
{
    using Garletor.Desktop.IntegrationApi;
    using Garletor.ProjectAutomation.Core;
    using Garletor.ProjectAutomation.FileBased;

    public class ObraTraStudioApplication
    {
        public T GetController<T>() where T : class
        {
            return StudioHost.Controllers.OfType<T>().First();
        }

        public T GetService<T>() where T : class
        {
            return StudioHost.Window.GetService<T>();
        }

        public void ExecuteAction<T>() where T : class
        {
            StudioHost.ExecuteAction(typeof(T));
        }
    }

    public static class ObraTraStudio
    {
        public static ObraTraStudioApplication Application { get { return ApplicationHost<ObraTraStudioApplication>.Application; } }
    }

    public class ProjectsController
    {
        /// <summary>The projects selected in the projects view.</summary>
        public IEnumerable<FileBasedProject> SelectedProjects { get { return StudioHost.SelectedProjects; } }
    }

    public class FilesController
    {
        /// <summary>The project open in the files view.</summary>
        public FileBasedProject CurrentProject { get { return StudioHost.CurrentProject; } }
        public IEnumerable<ProjectFile> SelectedFiles { get { return StudioHost.SelectedFiles; } }
        public IEnumerable<ManualTask> SelectedTasks { get { return StudioHost.SelectedTasks; } }

        public bool AreAllSelectedTaskFilesAssignedToCurrentUser
        {
            get { return StudioHost.SelectedTasks.All(t => t.AssignToUserId == StudioHost.CurrentUserId); }
        }
    }

    public interface IStudioDocument
    {
        bool IsDirty { get; }
    }

    public class EditorController
    {
        /// <summary>The documents open in the editor; the stand-in host's editor has none.</summary>
        public IEnumerable<IStudioDocument> GetDocuments()
        {
            return new IStudioDocument[0];
        }
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi.Internal
{
    public interface IStudioEventAggregator
    {
        void Publish<TEvent>(TEvent studioEvent);
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi.Actions
{
    using Garletor.Desktop.IntegrationApi;

    public class SaveAllDocumentsAction : AbstractAction
    {
        protected override void Execute()
        {
        }
    }
}

namespace Garletor.TranslationStudioAutomation.IntegrationApi.Events
{
    using Garletor.Desktop.IntegrationApi.Jobs;
    using Garletor.Desktop.IntegrationApi.Wizard;

    /// <summary>Asks the host to open a package with its open-package wizard, with the pages
    /// given before its own.</summary>
    public class OpenProjectPackageEvent
    {
        public OpenProjectPackageEvent(string packageFilePath, IWin32Window owner, string projectName, string projectFolder,
            List<StudioWizardPage> customPages, IExternalJobWithProgress customJob)
        {
            PackageFilePath = packageFilePath;
            Owner = owner;
            ProjectName = projectName;
            ProjectFolder = projectFolder;
            CustomPages = customPages ?? new List<StudioWizardPage>();
            CustomJob = customJob;
        }

        public string PackageFilePath { get; private set; }
        public IWin32Window Owner { get; private set; }
        /// <summary>Empty: the package's.</summary>
        public string ProjectName { get; private set; }
        /// <summary>Empty: in the default projects location.</summary>
        public string ProjectFolder { get; private set; }
        public List<StudioWizardPage> CustomPages { get; private set; }
        public IExternalJobWithProgress CustomJob { get; private set; }
    }

    /// <summary>Asks the host to make a return package of a project's task (Guid.Empty: all the
    /// project's tasks) or files with its return-package wizard, with the pages given before its
    /// own, and to hand the package to the job.</summary>
    public class CreateReturnPackageEvent
    {
        public CreateReturnPackageEvent(string projectId, Guid taskId, IExternalJobWithProgress job, List<StudioWizardPage> pagesAfter, List<StudioWizardPage> pagesBefore)
            : this(projectId, new List<Guid>(), job, pagesAfter, pagesBefore)
        {
            TaskId = taskId;
        }

        public CreateReturnPackageEvent(string projectId, List<Guid> fileIds, IExternalJobWithProgress job, List<StudioWizardPage> pagesAfter, List<StudioWizardPage> pagesBefore)
        {
            ProjectId = projectId;
            FileIds = fileIds;
            Job = job;
            PagesAfter = pagesAfter ?? new List<StudioWizardPage>();
            PagesBefore = pagesBefore ?? new List<StudioWizardPage>();
        }

        public string ProjectId { get; private set; }
        public Guid TaskId { get; private set; }
        public List<Guid> FileIds { get; private set; }
        public IExternalJobWithProgress Job { get; private set; }
        public List<StudioWizardPage> PagesAfter { get; private set; }
        public List<StudioWizardPage> PagesBefore { get; private set; }
    }
}

namespace Garletor.Core.PluginFramework
{
    public interface IExtension
    {
        object CreateInstance();
    }

    public interface IExtensionPoint
    {
        IEnumerable<IExtension> Extensions { get; }
    }

    public interface IPluginRegistry
    {
        IExtensionPoint GetExtensionPoint<TAttribute>() where TAttribute : Attribute;
    }

    public static class PluginManager
    {
        public static IPluginRegistry DefaultPluginRegistry { get { return StudioHost.Registry; } }
    }
}

namespace Garletor.Verification.Api
{
    using Garletor.Core.Settings;

    /// <summary>Marks a serializer of verifier profiles.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializeProfileVerifierAttribute : Attribute
    {
    }

    public interface ISerializeVerifierProfile
    {
        void SetContext(ISettingsBundle settings);
        void Import(string profileFile);
    }
}
