/*
 * Uploads a return package file through the injected translation management system, then polls the
 * import job it starts until the job leaves the Pending and Running states or a cancel is
 * requested. Execute drives the flow. Each status it gets back goes through
 * ReportProgress(JobResult), which cancels the server job if the user asked to, and then through
 * ReportJobProgress, which maps the status to a percentage and a message. The execution context is
 * kept in a field so these helpers can report without being passed it. The local package file is
 * deleted in the finally block, whether the job succeeds, fails or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Jobs;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	public class UploadAndMonitorReturnPackageJobRequest : IUploadToServerJob
	{
		private readonly IPluginLoggerFactory _logger;
		/// <summary>
		/// Assigned in Execute after the early cancel check; both ReportProgress overloads read it,
		/// so neither may run before that assignment.
		/// </summary>
		private IExternalJobExecutionContext jobExecutionContext;
		private readonly ITranslationManagementSystem wsTms;

		public UploadAndMonitorReturnPackageJobRequest(ITranslationManagementSystem tms, IPluginLoggerFactory logger)
		{
            wsTms = tms ?? throw new ArgumentNullException("tms");
			_logger = logger;
		}

		public void Execute(IExternalJobExecutionContext externalExecutionContext, IDictionary<string, object> jobData)
		{
			// Read before the try block, so a missing key throws without reaching the delete in
			// finally; a value that is not a string becomes null.
			var fileName = jobData["PackageTargetFilePath"] as string;
			try
			{
				// A cancel before the upload reports completion with no message and returns; the
				// finally block still deletes the package file.
				if (externalExecutionContext.CancelRequested)
				{
					externalExecutionContext.ReportProgress(100, null);

					return;
				}

				jobExecutionContext = externalExecutionContext;

				externalExecutionContext.ReportProgress(0, StringResources.CreateReturnPackageWizard_Processing_UploadingPackage);

				_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).DebugFormat("Upload WorldServer return package from location: {0} to: {1}!", fileName, wsTms.ConnectionPoint.AbsoluteUri);

				var jobResult = wsTms.UploadPackage(fileName);
				// A rejected upload becomes an exception carrying the server message, which the
				// catch below logs and rethrows.
				if (!jobResult.OperationSuccess)
				{
					throw new Exception(jobResult.OperationMessage);
				}
				if (jobResult.JobId != 0)
				{
					_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).InfoFormat("WorldServer return package import started! Status:{0}, Message:{1}", jobResult.Status, jobResult.OperationMessage);
				}

				// If a cancel arrived during the upload, this cancels the server job and returns
				// the cancel result in place of the upload result.
				jobResult = ReportProgress(jobResult);

				var poolIntervalTime = GetPoolIntervalTime();
				var jobId = jobResult.JobId;
				// Any status other than Pending or Running, including UnknownStatus, ends polling
				// at once; a cancel request ends it at the next check.
				while (!jobExecutionContext.CancelRequested && (jobResult.Status == JobStatus.Pending || jobResult.Status == JobStatus.Running))
				{
					_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).DebugFormat("WorldServer import job:{0} has status: '{1}'! wait a while...", jobId, jobResult.Status);

					Thread.Sleep(poolIntervalTime);

					jobResult = wsTms.GetStatus(jobId);
					if (!jobResult.OperationSuccess)
					{
						throw new Exception(jobResult.OperationMessage);
					}

					jobResult = ReportProgress(jobResult);
				}

				// Reports the final state once more; a Failed status throws here and goes through
				// the catch below.
				ReportJobProgress(jobResult);

				_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).InfoFormat("WorldServer return package upload result:{0}, message:{1}", jobResult.Status, jobResult.OperationMessage);
			}
			catch (Exception ex)
			{
				_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).Error("WorldServer upload return package failed!", ex);

				throw;
			}
			finally
			{
				// Delete errors, such as a null path or a locked file, are ignored so cleanup
				// cannot replace the job's own result or exception.
				try
				{
					File.Delete(fileName);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// If a cancel was requested and the job is still Pending or Running, asks the server to
		/// cancel, reports 100% with the cancel message or a stock cancelled or failed text, and
		/// returns the cancel call's result. Otherwise, including when the job has already
		/// finished, it reports the status as it is and returns it unchanged.
		/// </summary>
		private JobResult ReportProgress(JobResult jobResult)
		{
			if (jobExecutionContext.CancelRequested)
			{
				_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).InfoFormat("Cancel WorldServer return package upload to: {0}. Current job status is:{1}", wsTms.ConnectionPoint.AbsoluteUri, jobResult.Status);
				if (jobResult.Status == JobStatus.Pending || jobResult.Status == JobStatus.Running)
				{
					var cancelJobResult = wsTms.Cancel(jobResult.JobId);
					if (cancelJobResult.OperationSuccess)
					{
						_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).DebugFormat("WorldServer return package was cancelled! Status:{0}, Message:{1}", cancelJobResult.Status, cancelJobResult.OperationMessage);

						ReportProgress(100, string.IsNullOrEmpty(cancelJobResult.OperationMessage) ? StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Cancelled : cancelJobResult.OperationMessage);
					}
					else
					{
						ReportProgress(100, string.IsNullOrEmpty(cancelJobResult.OperationMessage) ? StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Failed : cancelJobResult.OperationMessage);
					}

					return cancelJobResult;
				}
				
				_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).Debug("WorldServer return package cannot be cancelled anymore! It is already completed!");

				ReportJobProgress(jobResult);

				return jobResult;
			}

			ReportJobProgress(jobResult);

			return jobResult;
		}

		/// <summary>
		/// Pending reports 0%, Running 50% and each finished status 100%. Succeeded and
		/// UnknownStatus both show the completed text, formatted with the server message when there
		/// is one; a status outside these cases reports nothing.
		/// </summary>
		private void ReportJobProgress(JobResult jobResult)
		{
			switch (jobResult.Status)
			{
				case JobStatus.Pending:
					ReportProgress(0, StringResources.CreateReturnPackageWizard_Processing_UploadedPackageImport_InQueue);
					break;

				case JobStatus.Running:
					ReportProgress(50, StringResources.CreateReturnPackageWizard_Processing_UploadedPackageImport_InProgress);
					break;

				case JobStatus.Succeeded:
					ReportProgress(100, string.IsNullOrEmpty(jobResult.OperationMessage) ? StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Completed : string.Format(StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_CompletedFormated, jobResult.OperationMessage));
					break;

				case JobStatus.Cancelled:
					ReportProgress(100, string.IsNullOrEmpty(jobResult.OperationMessage) ? StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Cancelled : jobResult.OperationMessage);
					break;

				case JobStatus.Failed:
					ReportProgress(100, StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Failed);

					// Progress is reported first so the dialog shows 100% and the failed text
					// before the exception reaches Execute.
					throw new Exception(string.IsNullOrEmpty(jobResult.OperationMessage) ? StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Failed : string.Format(StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_FailedFormated, jobResult.OperationMessage));

				case JobStatus.UnknownStatus:
					ReportProgress(100, string.IsNullOrEmpty(jobResult.OperationMessage) ? StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_Completed : string.Format(StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_CompletedFormated, jobResult.OperationMessage));
					break;
			}
		}

		private void ReportProgress(int progress, string statusMessage)
		{
			jobExecutionContext.ReportProgress(progress, statusMessage);
		}

		/// <summary>
		/// Reads the polling interval in seconds from the WorldServer_JobPoolInterval app setting
		/// and accepts 1 to 60. For example "30" gives 30 seconds, while "0", "61" or an unset
		/// value give the default of 5. Text that is not a number makes Convert.ToInt32 throw, and
		/// the catch turns that into 5 as well.
		/// </summary>
		private TimeSpan GetPoolIntervalTime()
		{
			var defaultPoolValue = 5;
			var poolInterval = defaultPoolValue;
			try
			{
				var webServicesPoolingInterval = ConfigurationManager.AppSettings["WorldServer_JobPoolInterval"];
				if (!string.IsNullOrEmpty(webServicesPoolingInterval))
				{
					poolInterval = Convert.ToInt32(webServicesPoolingInterval);
					if (poolInterval < 1)
					{
						_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).Warn($"Accepted values for query WorldServer Webservices about job statuses setting must be above 1! You set: '{poolInterval}'. Default value of '5' seconds will be used.");
						poolInterval = defaultPoolValue;
					}
					
					if (poolInterval > 60)
					{
						_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).Warn($"Accepted values for query WorldServer Webservices about job statuses setting must be under 60! You set: '{poolInterval}'. Default value of '5' seconds will be used.");
						poolInterval = defaultPoolValue;
					}
				}
			}
			catch (Exception ex)
			{
				_logger.GetLogger(nameof(UploadAndMonitorReturnPackageJobRequest)).Error("Error on getting WorldServer_JobPoolInterval setting from config file! Default value of '5' seconds will be used.", ex);

				poolInterval = defaultPoolValue;
			}

			return TimeSpan.FromSeconds(poolInterval);
		}
	}
}
