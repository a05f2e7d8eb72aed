/*
 * Decides at wizard run time whether the return package is uploaded and how. Execute reads the
 * export type, credentials, endpoint and server export type from JobData. It builds a translation
 * management system client from the credentials and endpoint. It then passes the same JobData and
 * execution context to the chosen upload job, which reports progress itself.
 */
using System;
using System.Collections.Generic;
using Garletor.Core.Globalization;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Jobs;
using Garletor.TranslationStudio.Packaging.WorldServer.Helpers;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard
{
	/// <summary>
	/// Runs as the wizard's external job. It skips the upload unless the export type is ServerBased
	/// and otherwise hands off to the upload-only or upload-and-monitor job.
	/// </summary>
	public class ServerUploadJobRequest : IExternalJobWithProgress
	{
		private IPluginLoggerFactory _logger;
		
		public ServerUploadJobRequest(IPluginLoggerFactory logger)
		{
			_logger = logger;
		}

		public string JobName => StringResources.CreateReturnPackageWizard_Processing_UploadingPackage;
		public IDictionary<string, object> JobData { get; set; }
		public event EventHandler<JobProgressArgs> ProgressReported;

		public void Execute(IExternalJobExecutionContext externalExecutionContext)
		{
			if (GetExportType() != ReturnPackageExportType.ServerBased)
			{
				ReportProgress(100, StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Skipped);

				return;
			}

			// These direct casts throw if a key is missing or holds another type; unlike
			// GetExportType, nothing here falls back.
			var credentials = (ReturnPackageCredentials)JobData["ReturnPackageUploadCredentials"];
			var endpoint = (Uri)JobData["ReturnPackageEndPoint"];
			var exportType = (ReturnPackageExportServerType)JobData["ReturnPackageExportServerType"];

			// Without credentials, an endpoint or a client from the factory, the job ends without
			// uploading and without reporting any progress.
			if (credentials != null && endpoint != null)
			{
				var tms = new TranslationManagementSystemFactory(_logger).Create(endpoint, credentials.Name, credentials.Password);
				if (tms != null)
				{
					// UploadAndMonitor waits for the server import to finish; any other server
					// type uploads and returns.
					IUploadToServerJob uploadJobRequest = exportType == ReturnPackageExportServerType.UploadAndMonitor ? (IUploadToServerJob)new UploadAndMonitorReturnPackageJobRequest(tms, _logger) : new UploadReturnPackageJobRequest(tms, _logger);

					uploadJobRequest.Execute(externalExecutionContext, JobData);
				}
			}
		}

		private ReturnPackageExportType GetExportType()
		{
			try
			{
				// A missing key or a value of another type falls back to FileBased, so no upload
				// is tried.
				return (ReturnPackageExportType) JobData["ReturnPackageExportType"];
			}
			catch
			{
				return ReturnPackageExportType.FileBased;
			}
		}

		public void JobCanceled(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only the skip path reports through this event; nothing is raised when no handler is
		/// attached.
		/// </summary>
		private void ReportProgress(int progress, string statusMessage)
		{
			ProgressReported?.Invoke(this, new JobProgressArgs { PercentComplete = progress, StatusMessage = statusMessage });
		}
	}
}
