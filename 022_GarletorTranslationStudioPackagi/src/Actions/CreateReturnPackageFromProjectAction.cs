/*
 * Handles the return-package command started from the projects view. It requires exactly one
 * selected project and applies the same project type and origin test as the files action. It then
 * starts the wizard for the whole project, with no file list or task id. Like the files action,
 * its constructor initializes the shared IocKernel if no other action has done so, then resolves
 * the message service from it.
 */
using System;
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
	[Action(Id = "CreateWorldServerReturnPackageFromProject", Name = "CreateWSReturnPackageFromProjectAction_Name", Description = "CreateWSReturnPackageFromProjectAction_Description", Icon = "CreateReturnPackage_Icon")]
    [ActionLayout(
       typeof(WorldServerProjectsRibbonGroup),
        60U,
       DisplayType.Large)]
    [ActionLayout(typeof(TranslationStudioDefaultContextMenus.ProjectsContextMenuLocation),
       5U,
       DisplayType.Default,
       "CreateReturnPackage_FromContextMenu",
       true)]
	[Shortcut(Keys.None)]	
	class CreateReturnPackageFromProjectAction : AbstractAction
	{
        private readonly IMessageService _messageService;
        private readonly IPluginLoggerFactory _logger;

        public CreateReturnPackageFromProjectAction(IPluginLoggerFactory logger)
        {
            _logger = logger;
            
            // This uses the same once-only initialization as the files action, so it does not
            // matter which action is constructed first.
            if (!IocKernel.Instance.IsInitialized)
                IocKernel.Instance.Initialize(new IocResolver(_logger));

            _messageService = IocKernel.Instance.Resolve<IMessageService>();
        }

		protected override void Execute()
		{
            var selectedProjects = GetProjectsController().SelectedProjects;
            // Null, empty and multi-project selections all fail here. This also guarantees that
            // First() below finds exactly one project.
            if (selectedProjects == null || selectedProjects.Count() != 1)
            {
                _messageService.ShowError("Select a WorldServer project first.", "WorldServer Return Package");
                return;
            }
            var selectedProject = selectedProjects.First();
            var projectInfo = selectedProject.GetProjectInfo();
            // The check passes for type value 10 with origin "ImportedFromWorldServer", or for
            // type value 5 with any origin.
            if ((projectInfo.ProjectType != (ProjectType)10 || projectInfo.ProjectOrigin != "ImportedFromWorldServer") && projectInfo.ProjectType != (ProjectType)5)
            {
                _messageService.ShowError("Please select a WorldServer project.", "WorldServer Return Package");
                return;
            }
            
            var returnPackageService = new ReturnPackageService(_logger);
            // This overload receives only the project and its info, unlike the files action, which
            // also passes files or a task id.
            returnPackageService.StartReturnWizard(selectedProject, projectInfo);
		}
        
        private ProjectsController GetProjectsController()
        {
            return ObraTraStudio.Application.GetController<ProjectsController>();
        }
	}
}
