// Stand-in for the other desktop host program itself, host side: what it does for its plug-ins.
// It finds their actions, package convertors, command-line processors and extensions by their
// attributes, keeps the projects it opened (in its projects folder), the selection of its views,
// the user's settings and the credentials of translation providers, and answers the events a
// plug-in publishes: an open-package event runs its open-package wizard (the plug-in's pages,
// then the conversion of the package by the convertor of its extension, then the project opened
// into the projects folder); a return-package event runs its return-package wizard (the
// plug-in's pages, the host's return package of the task's files, its conversion by the
// convertor the project came through to the file the pages named, and the plug-in's job when the
// pages turned manual handover off). Wizard views are not shown: PageShown stands for the user's
// input in a page. Messages, progress and job reports go to Log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garletor.Core.PluginFramework;
using Garletor.Core.Settings;
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Extensions;
using Garletor.Desktop.IntegrationApi.Extensions.CommandLine;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Jobs;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.Desktop.Platform;
using Garletor.Desktop.Platform.Services;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi;
using Garletor.ProjectAutomation.Core;
using Garletor.ProjectAutomation.FileBased;
using Garletor.TranslationStudio.Api.Packaging.Convertors;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Common.Packaging;
using Garletor.TranslationStudio.Common.TranslationProvider;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Events;
using Garletor.TranslationStudioAutomation.IntegrationApi.Extensions;
using Garletor.TranslationStudioAutomation.IntegrationApi.Internal;

namespace Garletor.Desktop.Host
{
    public static class StudioHost
    {
        internal static readonly List<Type> PluginTypes = new List<Type>();

        /// <summary>The host's data: projects, user settings.</summary>
        public static string DataFolder { get; private set; }
        public static string ProjectsFolder { get { return Path.Combine(DataFolder, "Projects"); } }
        public static string CurrentUserId { get; set; } = Environment.UserName;
        public static TextWriter Log { get; private set; } = TextWriter.Null;
        public static IPluginLoggerFactory LoggerFactory { get; private set; }

        internal static readonly HostWindow Window = new HostWindow();
        internal static readonly HostRegistry Registry = new HostRegistry();
        internal static readonly object[] Controllers = { new ProjectsController(), new FilesController(), new EditorController() };

        public static List<Project> Projects { get; } = new List<Project>();
        public static List<FileBasedProject> SelectedProjects { get; } = new List<FileBasedProject>();
        public static FileBasedProject CurrentProject { get; set; }
        public static List<Garletor.ProjectAutomation.Core.ProjectFile> SelectedFiles { get; } = new List<Garletor.ProjectAutomation.Core.ProjectFile>();
        public static List<Garletor.ProjectAutomation.Core.ManualTask> SelectedTasks { get; } = new List<Garletor.ProjectAutomation.Core.ManualTask>();
        public static ITranslationProviderCredentialStore CredentialStore { get; private set; } = new TranslationProviderCredentialStore();
        public static ISettingsBundle UserSettings { get; private set; } = new SettingsBundle();

        /// <summary>The user's input in a wizard page the host shows (its view model).</summary>
        public static Action<StudioWizardPage> PageShown { get; set; }

        /// <summary>Starts the host on dataFolder with the plug-ins in the assemblies.</summary>
        public static void Start(string dataFolder, TextWriter log, params Assembly[] plugins)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(ProjectsFolder);
            Log = log;
            LoggerFactory = new TextPluginLoggerFactory(log);
            PluginTypes.Clear();
            PluginTypes.AddRange(plugins.SelectMany(Types).Where(t => !t.IsAbstract));
            Projects.Clear();
            SelectedProjects.Clear();
            SelectedFiles.Clear();
            SelectedTasks.Clear();
            CurrentProject = null;
            PageShown = null;
            CredentialStore = new TranslationProviderCredentialStore();
            UserSettings = new SettingsBundle();
        }

        /// <summary>The types of a plug-in that load here (its WPF views don't, under Mono).</summary>
        private static IEnumerable<Type> Types(Assembly plugin)
        {
            try
            {
                return plugin.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static object Create(Type type)
        {
            ConstructorInfo withLogger = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IPluginLoggerFactory) }, null);
            return withLogger != null ? withLogger.Invoke(new object[] { LoggerFactory }) : Activator.CreateInstance(type, true);
        }

        public static ProjectType ProjectTypeOf(Project project)
        {
            return string.IsNullOrEmpty(project.Settings.GetSettingsGroup<PackageConvertorSettingsGroup>().OriginalPackageConvertor) ? ProjectType.Local : ProjectType.ExternalPackage;
        }

        /// <summary>The ids of the plug-ins' actions.</summary>
        public static IEnumerable<string> ActionIds
        {
            get { return PluginTypes.Select(t => t.GetCustomAttribute<ActionAttribute>()).Where(a => a != null).Select(a => a.Id); }
        }

        /// <summary>Runs the action with id, as the user starting it.</summary>
        public static void ExecuteAction(string id)
        {
            Type type = PluginTypes.FirstOrDefault(t => t.GetCustomAttribute<ActionAttribute>()?.Id == id);
            if (type == null)
                throw new ArgumentException("No plug-in has the action " + id + ".");
            Log.WriteLine("action: " + Text(type, type.GetCustomAttribute<ActionAttribute>().Name));
            ExecuteAction(type);
        }

        /// <summary>The text of key in the plug-in's resources (PluginResources), else key.</summary>
        public static string Text(Type pluginType, string key)
        {
            string resources = pluginType.Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".PluginResources.resources", StringComparison.Ordinal));
            if (resources == null || key == null)
                return key;
            return new System.Resources.ResourceManager(resources.Substring(0, resources.Length - ".resources".Length), pluginType.Assembly).GetString(key) ?? key;
        }

        internal static void ExecuteAction(Type type)
        {
            ((AbstractAction)Create(type)).Run();
        }

        /// <summary>Hands the command line to each processor one of whose arguments it names
        /// (-NAME or NAME, then its values); false when no processor takes it.</summary>
        public static bool RunCommandLine(string[] args)
        {
            bool taken = false;
            foreach (Type type in PluginTypes.Where(t => t.GetCustomAttribute<ExternalCommandLineProcessorAttribute>() != null))
            {
                IExternalCommandLineProcessor processor = (IExternalCommandLineProcessor)Create(type);
                ExternalCommandLineArguments arguments = new ExternalCommandLineArguments();
                bool any = false;
                for (int i = 0; i < args.Length; i++)
                {
                    ExternalCommandLineArgumentDefinition definition = processor.SupportedArguments.FirstOrDefault(d => string.Equals(d.Name, args[i].TrimStart('-', '/'), StringComparison.OrdinalIgnoreCase));
                    if (definition == null)
                        continue;
                    List<string> values = args.Skip(i + 1).TakeWhile(a => !a.StartsWith("-", StringComparison.Ordinal)).ToList();
                    if (values.Count < definition.MinValues || values.Count > definition.MaxValues)
                        throw new ArgumentException(string.Format("-{0} takes {1} to {2} value(s), e.g. -{0} {3}", definition.Name, definition.MinValues, definition.MaxValues, string.Join(" ", definition.SampleValues ?? new string[0])));
                    arguments.Add(new ExternalCommandLineArgument(definition.Name, values));
                    any = true;
                }
                if (!any)
                    continue;
                Log.WriteLine("command line: " + processor.TaskName);
                processor.ProcessCommandLine(arguments);
                taken = true;
            }
            return taken;
        }

        private static KeyValuePair<ExternalPackageConvertorExtensionAttribute, IExternalPackageConverter> Convertor(Func<ExternalPackageConvertorExtensionAttribute, bool> which)
        {
            Type type = PluginTypes.FirstOrDefault(t => t.GetCustomAttribute<ExternalPackageConvertorExtensionAttribute>() is ExternalPackageConvertorExtensionAttribute a && which(a));
            if (type == null)
                return new KeyValuePair<ExternalPackageConvertorExtensionAttribute, IExternalPackageConverter>(null, null);
            IExternalPackageConverter convertor = (IExternalPackageConverter)Create(type);
            convertor.PackageConverted += (sender, e) => Log.WriteLine("convert: " + e.Progress + "% " + e.StatusMessage);
            convertor.PackageMessage += (sender, e) => Log.WriteLine("convert " + e.Level + ": " + e.Message);
            return new KeyValuePair<ExternalPackageConvertorExtensionAttribute, IExternalPackageConverter>(type.GetCustomAttribute<ExternalPackageConvertorExtensionAttribute>(), convertor);
        }

        /// <summary>Shows the pages in turn; false when one is not submitted (the user can't go on).</summary>
        private static bool RunPages(IEnumerable<StudioWizardPage> pages, IDictionary<string, object> data)
        {
            foreach (StudioWizardPage page in pages)
            {
                page.SetSharedData(data);
                PageShown?.Invoke(page);
                if (!page.Submit())
                {
                    Log.WriteLine("wizard: the page \"" + page.Title + "\" was not submitted; the wizard is cancelled");
                    return false;
                }
            }
            return true;
        }

        private class ConversionContext : IConversionContext
        {
            public ConversionContext(string wizardId) { WizardId = wizardId; }
            public string WizardId { get; private set; }
        }

        /// <summary>The open-package wizard; the project opened, or null when it was cancelled.</summary>
        internal static Project OpenPackage(OpenProjectPackageEvent e)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            if (!RunPages(e.CustomPages, data))
                return null;
            string package = e.PackageFilePath;
            var convertor = Convertor(a => string.Equals(a.PackageFileExtension, Path.GetExtension(package), StringComparison.OrdinalIgnoreCase));
            if (convertor.Value != null)
            {
                string converted = Path.Combine(DataFolder, "Converted", Path.GetFileNameWithoutExtension(package) + CommonFileExtensions.ProjectPackageFileExtension);
                Log.WriteLine("open package: converting " + Path.GetFileName(package) + " with " + Text(convertor.Value.GetType(), convertor.Key.Name));
                convertor.Value.ConvertPackage(new ConversionContext("OpenPackageWizard"), new ExternalPackageConversionInfo { FromPackagePath = package, ToPackagePath = converted, CustomData = data });
                package = converted;
            }
            Project opened = (Project)new ProjectsProvider(DataFolder).PackageInitializer.OpenFrom(package);
            string folder = !string.IsNullOrEmpty(e.ProjectFolder) ? e.ProjectFolder : Path.Combine(ProjectsFolder, string.IsNullOrEmpty(e.ProjectName) ? opened.Name : e.ProjectName);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.Move(opened.LocalDataFolder, folder);
            Project project = Project.Load(new ProjectsProvider(ProjectsFolder), folder);
            Projects.RemoveAll(p => p.Guid == project.Guid);
            Projects.Add(project);
            Log.WriteLine("open package: project \"" + project.Name + "\" in " + folder);
            return project;
        }

        /// <summary>The return-package wizard.</summary>
        internal static void CreateReturnPackage(CreateReturnPackageEvent e)
        {
            Project project = Projects.FirstOrDefault(p => p.Guid.ToString() == e.ProjectId);
            if (project == null)
                throw new ArgumentException("The host has no project " + e.ProjectId + ".");
            Dictionary<string, object> data = new Dictionary<string, object>();
            if (!RunPages(e.PagesBefore, data) || !RunPages(e.PagesAfter, data))
                return;

            List<IProjectFile> files = e.FileIds.Count > 0
                ? e.FileIds.Select(id => project.GetProjectFile(id)).Where(f => f != null).ToList()
                : project.Tasks.Where(t => e.TaskId == Guid.Empty || t.Id == e.TaskId).SelectMany(t => t.FileList).Select(f => f.ProjectFile).Distinct().ToList();
            string returnFolder = Path.Combine(DataFolder, "Return", Guid.NewGuid().ToString("N"));
            Project returned = new Project(new ProjectsProvider(Path.Combine(DataFolder, "Return")), returnFolder, project.Name, project.Guid, project.SourceLanguage) { CreatedAt = DateTime.Now };
            foreach (ILanguageDirection direction in project.LanguageDirections)
                returned.AddLanguageDirection(direction.SourceLanguage, direction.TargetLanguage);
            returned.Settings = project.Settings;
            IManualCollaborativeTask task = returned.CreateNewManualTask(new TaskTemplate(Workflow.Translate, "Translate"));
            task.Assign(returned.ProjectsProvider.UserProvider.CurrentUser, returned.ProjectsProvider.UserProvider.CurrentUser, data.TryGetValue("ReturnPackageComment", out object comment) ? comment as string : null);
            foreach (LocalProjectFile file in files.OfType<LocalProjectFile>().Where(f => f.FileRole == FileRole.Translatable && f.BilingualFilePath != null))
            {
                LocalProjectFile copy = new LocalProjectFile
                {
                    Project = returned,
                    Id = file.Id,
                    RelativePath = file.RelativePath,
                    BilingualPath = file.BilingualPath,
                    Language = file.Language,
                    FileRole = file.FileRole,
                    FileTypeDefinitionId = file.FileTypeDefinitionId,
                };
                Directory.CreateDirectory(Path.GetDirectoryName(copy.BilingualFilePath));
                File.Copy(file.BilingualFilePath, copy.BilingualFilePath);
                returned.Files.Add(copy);
                task.AddFile(copy, FilePurpose.Translatable);
            }
            string hostPackage = Path.Combine(DataFolder, "Return", project.Name + CommonFileExtensions.ReturnPackageFileExtension);
            returned.CreatePackage(hostPackage);
            Directory.Delete(returnFolder, true);
            Log.WriteLine("return package: " + task.Files.Length + " file(s) of \"" + project.Name + "\"");

            string target = data.TryGetValue("PackageTargetFilePath", out object path) ? path as string : null;
            string convertorId = project.Settings.GetSettingsGroup<PackageConvertorSettingsGroup>().OriginalPackageConvertor;
            var convertor = Convertor(a => a.Id == convertorId);
            if (convertor.Value != null && target != null)
            {
                convertor.Value.ConvertReturnPackage(new ConversionContext("CreateReturnPackageWizard"), new ExternalPackageConversionInfo { FromPackagePath = hostPackage, ToPackagePath = target, CustomData = data });
                Log.WriteLine("return package: written " + target);
            }
            else
            {
                target = hostPackage;
            }
            if (e.Job != null && data.TryGetValue("DisableManualPackageHandover", out object noManual) && noManual is bool && (bool)noManual)
                RunJob(e.Job, data);
        }

        private class JobContext : IExternalJobExecutionContext
        {
            public bool CancelRequested { get; set; }

            public void ReportProgress(int percentComplete, string statusMessage)
            {
                Log.WriteLine("job: " + percentComplete + "%" + (statusMessage == null ? "" : " " + statusMessage));
            }
        }

        private static void RunJob(IExternalJobWithProgress job, IDictionary<string, object> data)
        {
            Log.WriteLine("job: " + job.JobName);
            job.JobData = data;
            job.ProgressReported += (sender, e) => Log.WriteLine("job: " + e.PercentComplete + "% " + e.StatusMessage);
            try
            {
                job.Execute(new JobContext());
            }
            catch (Exception ex)
            {
                Log.WriteLine("job failed: " + ex.Message);
            }
        }
    }

    /// <summary>The host's main window and the services it offers.</summary>
    internal class HostWindow : IStudio, IStudioWindow, IServiceContext, IUserSettingsService, IStudioEventAggregator, ITranslationProviderService, IWin32Window
    {
        public IStudioWindow ActiveWindow { get { return this; } }
        public IWin32Window DefaultOwnerWindow { get { return this; } }
        public IServiceContext ServiceContext { get { return this; } }
        /// <summary>
        /// The handle is IntPtr.Zero because no native window stands behind this host, unlike a
        /// created Windows Forms window, whose Handle is a real window handle. Code that uses this
        /// object as the owner of a dialog therefore passes a zero owner handle.
        /// </summary>
        public IntPtr Handle { get { return IntPtr.Zero; } }
        public ISettingsBundle UserSettings { get { return StudioHost.UserSettings; } }
        public ITranslationProviderCredentialStore TranslationProviderCredentialStore { get { return StudioHost.CredentialStore; } }

        public T GetService<T>() where T : class
        {
            return this as T;
        }

        /// <summary>No provider plug-in with dialogs is installed in the stand-in.</summary>
        public ITranslationProviderWinFormsUI GetTranslationProviderFactoryUI(Uri uri)
        {
            return null;
        }

        public void Publish<TEvent>(TEvent studioEvent)
        {
            if (studioEvent is OpenProjectPackageEvent)
                StudioHost.OpenPackage((OpenProjectPackageEvent)(object)studioEvent);
            else if (studioEvent is CreateReturnPackageEvent)
                StudioHost.CreateReturnPackage((CreateReturnPackageEvent)(object)studioEvent);
        }
    }

    /// <summary>The plug-ins' extensions by the attribute that marks them.</summary>
    internal class HostRegistry : IPluginRegistry
    {
        public IExtensionPoint GetExtensionPoint<TAttribute>() where TAttribute : Attribute
        {
            return new ExtensionPoint(typeof(TAttribute));
        }

        private class ExtensionPoint : IExtensionPoint
        {
            private readonly Type _attribute;

            public ExtensionPoint(Type attribute) { _attribute = attribute; }

            public IEnumerable<IExtension> Extensions
            {
                get { return StudioHost.PluginTypes.Where(t => t.GetCustomAttribute(_attribute) != null).Select(t => (IExtension)new Extension(t)); }
            }
        }

        private class Extension : IExtension
        {
            private readonly Type _type;
            public Extension(Type type) { _type = type; }
            public object CreateInstance() { return Activator.CreateInstance(_type, true); }
        }
    }
}
