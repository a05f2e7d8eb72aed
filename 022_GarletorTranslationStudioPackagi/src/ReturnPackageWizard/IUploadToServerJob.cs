/*
 * Contract for a server upload job, run with an external job execution context and a dictionary of
 * named job values.
 */
using System.Collections.Generic;
using Garletor.Desktop.IntegrationApi.Jobs;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard
{
    public interface IUploadToServerJob
    {
        void Execute(IExternalJobExecutionContext externalExecutionContext,
                     IDictionary<string, object> jobData);
    }
}
