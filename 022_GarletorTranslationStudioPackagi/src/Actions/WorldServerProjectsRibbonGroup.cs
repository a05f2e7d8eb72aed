/*
 * Declares an empty ribbon group on the Home tab, bound to ProjectsController through
 * ContextByType. OpenPackageAction (position 0) and CreateReturnPackageFromProjectAction (position
 * 60) place themselves in it.
 */
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Extensions;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Presentation.DefaultLocations;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Actions
{
    [RibbonGroup("WorldServer.ProjectRibbonGroup", Name = "Ribbon_GroupName", ContextByType = typeof(ProjectsController))]
    [RibbonGroupLayout(LocationByType = typeof(TranslationStudioDefaultRibbonTabs.HomeRibbonTabLocation))]
    public class WorldServerProjectsRibbonGroup : AbstractRibbonGroup
    {
    }
}
