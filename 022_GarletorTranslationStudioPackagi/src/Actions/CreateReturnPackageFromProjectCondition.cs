/*
 * Lets the create-return-package action run only on a single selected or current in-progress
 * project that was imported.
 */
using Garletor.ProjectApi;
using Garletor.TranslationStudio.Api.ProjectManagement.Conditions;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Actions
{
    class CreateReturnPackageFromProjectCondition : SingleSelectedOrCurrentInProgressProjectCondition
    {
        /// <summary>
        /// The &amp;&amp; short-circuits, so Projects[0] is read only after the base check has
        /// accepted the selection.
        /// </summary>
        protected override bool AreProjectsSupported(IProject[] projects)
        {
            //only imported projects can be used 
            return base.AreProjectsSupported(projects) &&
                   Projects[0].IsImported;
        }
    }
}
