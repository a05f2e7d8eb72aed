/*
 * Starts the return package wizard in the host application for a whole project, a list of project
 * files, or one task. Each entry point first makes sure no editor document is left unsaved. It
 * then publishes a CreateReturnPackageEvent through the event aggregator, carrying a
 * ServerUploadJobRequest as the upload job and one custom options page shown before the standard
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.Desktop.Platform;
using Garletor.ProjectAutomation.Core;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Actions;
using Garletor.TranslationStudioAutomation.IntegrationApi.Events;
using Garletor.TranslationStudioAutomation.IntegrationApi.Internal;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard
{
	public class ReturnPackageService
	{
		private readonly EditorController _editorController;
		public IStudioWindow Window { get; set; }
		private readonly IPluginLoggerFactory _logger;
		private readonly IMessageService _messageService;

		public ReturnPackageService(IPluginLoggerFactory logger)
		{
			// The editor controller and message service are fetched once here, so the host
			// application must already be running when this service is built.
			_editorController = ApplicationHost<ObraTraStudioApplication>.Application.GetController<EditorController>();
			_logger = logger;
			_messageService = IocKernel.Instance.Resolve<IMessageService>();
		}

		public void StartReturnWizard(IProject project, ProjectInfo projectInfo)
		{
			if (!SaveAllDocuments())
			{
				return;
			}

			DisplayReturnPackagePage(project, projectInfo, Guid.Empty);
		}

		public void StartReturnWizard(IProject currentProject, ProjectInfo projectInfo, List<ProjectFile> projectFiles)
		{
			if (!SaveAllDocuments())
			{
				return;
			}

			var prePages = CreateCustomPages(currentProject);

			var command = new CreateReturnPackageEvent(
				projectInfo.Id.ToString(), projectFiles.Select(p => p.Id).ToList(), 
				new ServerUploadJobRequest(_logger), 
				null, prePages);

			PublishCommand(command);
		}

		public void StartReturnWizard(IProject project, ProjectInfo projectInfo, Guid taskId)
		{
			if (!SaveAllDocuments())
			{
				return;
			}

			DisplayReturnPackagePage(project, projectInfo, taskId);
		}

		private void DisplayReturnPackagePage(IProject project, ProjectInfo projectInfo, Guid taskId)
		{
			var prePages = CreateCustomPages(project);

			var command = new CreateReturnPackageEvent(
							projectInfo.Id.ToString(), taskId,
							new ServerUploadJobRequest(_logger),
							null, prePages);

			PublishCommand(command);
		}

		/// <summary>
		/// A new list is built on each call, so each wizard gets its own options page for the given
		/// project.
		/// </summary>
		private List<StudioWizardPage> CreateCustomPages(IProject project)
		{
			return new List<StudioWizardPage>
					{
						new WSCustomOptionsWizardPage(_logger, project)
					};
		}

		private static void PublishCommand(CreateReturnPackageEvent command)
		{
			ApplicationHost<ObraTraStudioApplication>.Application.GetService<IStudioEventAggregator>().Publish(command);
		}

		/// <summary>
		/// Returns true when nothing is dirty or the user agrees to save all; a No answer returns
		/// false and the caller starts no wizard. If no message service was resolved, the
		/// null-conditional call yields null, which is not Yes, so unsaved work also blocks the
		/// wizard.
		/// </summary>
		private bool SaveAllDocuments()
		{
			if (HasUnsavedDocuments())
			{
				var result = _messageService?.AskYesNoQuestion(StringResources.CreateProjectPackage_SaveAllDocuments);

				if (result == DialogResult.Yes)
				{
					ApplicationHost<ObraTraStudioApplication>.Application.ExecuteAction<SaveAllDocumentsAction>();
				}
				else
				{
					return false;
				}
			}

			return true;
		}

		private bool HasUnsavedDocuments()
		{
			// Any document with unsaved changes counts; an editor with no open documents counts as
			// saved.
			return _editorController.GetDocuments().Any(document => document.IsDirty);
		}
	}
}
