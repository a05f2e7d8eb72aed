/*
 * Finds a project by Guid across every projects provider the application exposes, returning the
 * first match or null.
 */
using System;
using Garletor.BestMatchServiceStudioIntegration.Common;
using Garletor.ProjectApi;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Projects
{
    class StudioProjectRepository
    {
        internal IProject GetProject(Guid guid)
        {
            IApplication app = ApplicationFactory.CreateApplication(null);
            try
            {
                // Save failures are swallowed so that the lookup still runs.
                app.Save();
            }
            catch { }

            foreach (ProjectsProviderInfo provider in app.AllProjectsProviders)
            {
                // Providers are tried in the order AllProjectsProviders yields them, and the first
                // non-null result wins.
                IProject project = app.GetProjectsProvider(provider, app.BasicProjectOperationComposite).GetProject(guid);
                if (project != null)
                {
                    return project;
                }
            }

            return null;
        }
    }
}
