/*
 * Handles the return-package command started from the files view. It checks that the current
 * project has a supported type and origin. It then checks that the user has picked files or tasks
 * they are allowed to return. Finally it passes either the selected files or the first selected
 * task's Id to ReturnPackageService.StartReturnWizard. The constructor initializes the shared
 * IocKernel only if no earlier action has done so, then resolves the message service from it. Each
 * failed check shows an error dialog and ends Execute without starting the wizard.
 */
using System.Linq;
using System.Windows.Forms;
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Extensions;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.ProjectAutomation.Core;
using Garletor.ProjectAutomation.FileBased;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Internal;
using Garletor.TranslationStudioAutomation.IntegrationApi.Presentation.DefaultLocations;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Actions
{
    [Action(Id = "CreateWorldServerReturnPackageFromFiles", Name = "CreateReturnPackageFromFilesAction_Name", Description = "CreateReturnPackageFromFilesAction_Description", Icon = "CreateReturnPackage_Icon")]
    [ActionLayout(
        typeof(WorldServerFilesRibbonGroup),
        60U,
        DisplayType.Large)]
    [ActionLayout(
        typeof(TranslationStudioDefaultContextMenus.FilesContextMenuLocation), 
        5U, 
        DisplayType.Default,
        "",
        true)]
    [Shortcut(Keys.None)]
    class CreateReturnPackageFromFilesAction : AbstractAction
    {
        private readonly IMessageService _messageService;
        private readonly IPluginLoggerFactory _pluginLoggerFactory;

        public CreateReturnPackageFromFilesAction(IPluginLoggerFactory pluginLoggerFactory)
        {
            _pluginLoggerFactory = pluginLoggerFactory;
            
            // Resolve below runs only after this check, so the kernel is always set up before a
            // service is requested from it.
            if (!IocKernel.Instance.IsInitialized)
                IocKernel.Instance.Initialize(new IocResolver(_pluginLoggerFactory));

            _messageService = IocKernel.Instance.Resolve<IMessageService>();
        }

        private FilesController GetFilesController()
        {
            return ObraTraStudio.Application.GetController<FilesController>();
        }

        protected override void Execute()
        {
            var filesController = GetFilesController();

            var currentProject = filesController.CurrentProject;
            var projectInfo = currentProject.GetProjectInfo();

            // The check passes for type value 10 only with origin "ImportedFromWorldServer", or
            // for type value 5 with any origin. For example, type 10 with a different origin is
            // rejected here.
            if ((projectInfo.ProjectType != (ProjectType)10 || projectInfo.ProjectOrigin != "ImportedFromWorldServer") 
                && projectInfo.ProjectType != (ProjectType)5)
            {
                _messageService.ShowError("Operation available only for WorldServer projects.", "WorldServer Return Package");
                return;
            }

            var skipFileSelection = !filesController.SelectedFiles.Any();
            var skipTaskSelection = !filesController.SelectedTasks.Any();

            if (skipFileSelection && skipTaskSelection)
            {
                _messageService.ShowError("Select a file or a task first.", "WorldServer Return Package");
                return;
            }

            // && binds tighter than ||, so this is true for two or more tasks, or for exactly one
            // task whose AssignToUserId differs from CurrentUserId. The !skipTaskSelection guard
            // keeps First() from running on an empty task selection.
            var haveMoreThanOneTaskSelected = filesController.SelectedTasks.Count() > 1 ||
                                              !skipTaskSelection && filesController.SelectedTasks.First().AssignToUserId != projectInfo.CurrentUserId;

            // Both conditions must hold to block the command, so one task assigned to the current
            // user passes even when AreAllSelectedTaskFilesAssignedToCurrentUser is false.
            if (!filesController.AreAllSelectedTaskFilesAssignedToCurrentUser && haveMoreThanOneTaskSelected)
            {
                _messageService.ShowError("Files must be assigned to you in order to create a return package", "WorldServer Return Package");
                return;
            }

            var returnPackageService = new ReturnPackageService(_pluginLoggerFactory);

            // Selected files take precedence over tasks. The else branch runs only when no file is
            // selected, and the earlier check then guarantees at least one task, so First() always
            // finds an element.
            if (skipFileSelection.Equals(false))
                returnPackageService.StartReturnWizard(currentProject, projectInfo, filesController.SelectedFiles.ToList());
            else
                returnPackageService.StartReturnWizard(currentProject, projectInfo, filesController.SelectedTasks.First().Id);

        }
    }
}
