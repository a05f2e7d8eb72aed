/*
 * Declares an empty ribbon group on the Home tab, bound to FilesController through ContextByType.
 * CreateReturnPackageFromFilesAction places itself in this group at position 60 through its
 * ActionLayout attribute.
 */
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Extensions;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Presentation.DefaultLocations;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Actions
{
    [RibbonGroup("WorldServer.FilesRibbonGroup", Name = "Ribbon_GroupName", ContextByType = typeof(FilesController))]
    [RibbonGroupLayout(LocationByType = typeof(TranslationStudioDefaultRibbonTabs.HomeRibbonTabLocation))]
    public class WorldServerFilesRibbonGroup : AbstractRibbonGroup
    {
    }
}
