/*
 * Runs the last step of the return-package wizard. It turns the shared wizard data into an ordered
 * list of job requests and schedules them as one compound job. The jobs run in this order: an
 * optional check-out of server files, the package creation, an optional external send, and an
 * optional server upload. The export type, endpoint, credentials and server type are read from
 * custom-data keys that the options page writes in its OnNext. A progress control hosts buttons
 * that open the output folder or draft an email with the package attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garletor.Desktop.Platform.Services;
using Garletor.Desktop.Platform.Wizard;
using Garletor.ProjectApi;
using Garletor.ProjectApi.Helpers;
using Garletor.ProjectApi.Server;
using Garletor.TranslationStudio.Api.Packaging;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Common.Server;
using Garletor.TranslationStudio.Packaging.ProjectPackageCreation;
using Garletor.TranslationStudio.Packaging.ReturnPackageCreation;
using System.IO;
using System.Diagnostics;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	class ProcessingWizardPage : AbstractJobWizardPage<ICreateReturnPackageWizardData>
	{
		/// <summary>
		/// Created and wired in OnInit, so OnInit must run before OnShow,
		/// CreateJobWizardPageControl or either button handler uses it.
		/// </summary>
		private CreatePackageProgressControl _control;

		protected override void OnInit(IWizardPageSite<ICreateReturnPackageWizardData> site)
		{
			base.OnInit(site);

			_control = new CreatePackageProgressControl();
			_control.OpenTargetFolderClicked += _control_OpenTargetFolderClicked;
			_control.SendByEmailClicked += _control_SendByEmailClicked;
		}

		/// <summary>
		/// Builds the subject from the package file name and attaches the package file. It fills
		/// the body from the project name, due date and user comment, then opens a new mail message
		/// through Outlook and closes the connection.
		/// </summary>
		void _control_SendByEmailClicked(object sender, EventArgs e)
		{
			using (var sendByEmailDialog = new SendByEmailDialog())
			{
				sendByEmailDialog.Subject = String.Format(StringResources.EmailingReturnPackage_Subject, Path.GetFileName(Site.Data.PackageTargetFilePath));
				sendByEmailDialog.AttachmentPath = Site.Data.PackageTargetFilePath;

				// With no selected tasks the recipient is left unset rather than indexing an empty
				// list.
				if (Site.Data.SelectedTasks.Count() > 0)
				{
					sendByEmailDialog.SendToUser = Site.Data.SelectedTasks[0].AssignedBy;
				}
				
				sendByEmailDialog.Comment = String.Format(StringResources.EmailingReturnPackage_Body,
					Site.Data.Project.Name,
					StringResources.EmailingReturnPackage_TaskName,
					(Site.Data.Project.DueDate < DateTime.MaxValue)
						? DateTimeUtil.DateTimeToString(Site.Data.Project.DueDate)
						: StringResources.Emailing_DueDate_NotSet,
					Site.Data.Comment);

				sendByEmailDialog.ConnectToOutlook();
				sendByEmailDialog.NewMailMessage(false);
				sendByEmailDialog.CloseOutlookConnection();
			}
		}

		void _control_OpenTargetFolderClicked(object sender, EventArgs e)
		{
			// Hands only the folder part of the package path to the shell, so the containing
			// folder opens rather than the package itself.
			Process.Start(Path.GetDirectoryName(Site.Data.PackageTargetFilePath));
		}

		public override void OnShow(bool first, bool back)
		{
			base.OnShow(first, back);
			// For server-based exports the folder and email buttons are turned off. File-based or
			// unreadable types leave them as they are.
			if (GetExportType() ==  ReturnPackageExportType.ServerBased)//Server Based
			{
				_control.DisableButtons = true;
			}
		}

		protected override IJobWizardPageControl CreateJobWizardPageControl()
		{
			return _control;
		}

		public override ICompoundJob Start(IJobService jobService)
		{
			var jobs = new List<IJobRequest>(2);

			// Check-out is attempted only when the project is published and the server logon
			// succeeded.
			if (Site.Data.Project.IsPublished && Site.Data.SuccessFullyConnectedAndLoggedOn)
			{
				// Collects selected files that are checked in or have a local copy. It adds the
				// child files of merged files in the same states, and Union drops duplicates, so a
				// file is listed once.
				var serverJob = Site.Data.SelectedTaskFiles
					.Where(f => f.ProjectFile.LocalFileState == LocalFileState.CheckedIn ||
								f.ProjectFile.LocalFileState == LocalFileState.LocalCopyExists)
					.Select(TaskFileType => TaskFileType.ProjectFile)
					.Union(Site.Data.SelectedTaskFiles
								.Where(f => f.ProjectFile is IMergedTranslatableFile)
								.SelectMany(f => (IEnumerable<ITranslatableFile>)((IMergedTranslatableFile)f.ProjectFile).ChildFiles)
								.Cast<IProjectFile>()
								.Where(f => f.LocalFileState == LocalFileState.CheckedIn ||
											f.LocalFileState == LocalFileState.LocalCopyExists))
					.ToArray();

				if (serverJob.Length > 0)
				{
					// The empty array goes in the first file slot and the collected files in the
					// second.
					jobs.Add(new CheckOutJobRequest(Site.Data.Project, new IProjectFile[] { }, serverJob));
				}
			}

			// The warning does not stop the run: the package is still built after the user sees
			// it.
			if (Site.Data.SelectedTaskFiles.Any(f => !XliffUtil.IsGarletorXliffFile(f.ProjectFile.LocalFilePath) &&
													  f.ProjectFile.FileRole == FileRole.Translatable))
			{
				GlobalServices.MessageService.ShowWarning(_control, StringResources.ReturnPackageContainsBackConvertedFiles);
			}

			// Package creation is always scheduled, after any check-out job.
			jobs.Add(new CreateReturnPackageJobRequest(Site.Data));

			// Only the presence of the key matters; its value is not read here.
			if(Site.Data.GetCustomData("SendPackageJob") != null)
			{
				jobs.Add(new ExternalReturnPackageJobRequest(Site.Data));
			}

			if (GetExportType() == ReturnPackageExportType.ServerBased)
			{
				ReturnPackageCredentials credentials = (ReturnPackageCredentials)Site.Data.GetCustomData("ReturnPackageUploadCredentials");
				Uri returnPackageEndPoint = (Uri)Site.Data.GetCustomData("ReturnPackageEndPoint");
				ReturnPackageExportServerType returnPackageExportServerType = (ReturnPackageExportServerType)Site.Data.GetCustomData("ReturnPackageExportServerType");

				// If either credentials or endpoint is missing, no upload job is added.
				if (credentials != null && returnPackageEndPoint != null)
				{
					ITranslationManagementSystem tmsServer = new TranslationManagementSystemFactory(null).Create(returnPackageEndPoint, credentials.Name, credentials.Password);

					if (tmsServer != null)
					{
						// Only UploadAndMonitor adds the monitoring job; every other server type
						// adds a plain upload.
						if(returnPackageExportServerType == ReturnPackageExportServerType.UploadAndMonitor)
						{
							jobs.Add(new UploadAndMonitorReturnPackageJobRequest(Site.Data, tmsServer));
						}
						else
						{
							jobs.Add(new UploadReturnPackageJobRequest(Site.Data, tmsServer));
						}
					}
				}
			}

			// Jobs are passed in list order, which fixes the check-out, create, send, upload
			// sequence.
			return jobService.ScheduleCompoundJob(StringResources.CreateReturnPackageWizard_Processing_CreatingPackage,
												  jobs.ToArray());
		}

		private ReturnPackageExportType GetExportType()
		{
			// A missing key yields null, and unboxing null to the enum throws, so the catch makes
			// FileBased the fallback.
			try
			{
				return (ReturnPackageExportType)Site.Data.GetCustomData("ReturnPackageExportType");
			}
			catch
			{
				return ReturnPackageExportType.FileBased; //default if we cannot read the value.
			}
		}
	}
}
