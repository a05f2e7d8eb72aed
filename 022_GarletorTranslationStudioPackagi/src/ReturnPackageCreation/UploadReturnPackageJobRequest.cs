/*
 * Uploads a return package file to the server and returns as soon as the server accepts it,
 * without waiting for the import job it starts. Progress goes straight to the execution context:
 * 0% when the upload begins, and 100% with no message when the upload is accepted or a cancel came
 * before it started. Failures are logged and rethrown, and the local package file is deleted in
 * the finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Jobs;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	public class UploadReturnPackageJobRequest : IUploadToServerJob
	{
		private readonly IPluginLoggerFactory _logger;
		private readonly ITranslationManagementSystem wsTms;

		public UploadReturnPackageJobRequest(ITranslationManagementSystem tms, IPluginLoggerFactory logger)
		{
            wsTms = tms ?? throw new ArgumentNullException("tms");
			_logger = logger;
		}

		public void Execute(IExternalJobExecutionContext externalExecutionContext, IDictionary<string, object> jobData)
		{
			var fileName = jobData["PackageTargetFilePath"] as string;
			try
			{
				if (externalExecutionContext.CancelRequested)
				{
					externalExecutionContext.ReportProgress(100, null);
					return;
				}

				externalExecutionContext.ReportProgress(0, StringResources.CreateReturnPackageWizard_Processing_UploadingPackage);

				_logger.GetLogger(nameof(UploadReturnPackageJobRequest)).DebugFormat("Upload WorldServer return package from location: {0} to: {1}!", fileName, wsTms.ConnectionPoint.AbsoluteUri);

				var jobResult = wsTms.UploadPackage(fileName);
				// A rejected upload becomes an exception carrying the server message; a zero job
				// id only skips the log line below.
				if (!jobResult.OperationSuccess)
				{
					throw new Exception(jobResult.OperationMessage);
				}
				if (jobResult.JobId != 0)
				{
					_logger.GetLogger(nameof(UploadReturnPackageJobRequest)).InfoFormat("WorldServer return package import started! Status:{0}, Message:{1}", jobResult.Status, jobResult.OperationMessage);
				}

                externalExecutionContext.ReportProgress(100, null);
            }
			catch (Exception ex)
			{
				_logger.GetLogger(nameof(UploadReturnPackageJobRequest)).Error("WorldServer upload return package failed!", ex);

				throw;
			}
			finally
			{
				// Delete errors are swallowed so cleanup cannot replace the upload's own
				// exception.
				try
				{
					File.Delete(fileName);
				}
				catch
				{
				}
			}
		}
	}
}
