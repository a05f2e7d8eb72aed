/*
 * Shared string identifiers. The two action ids equal the Id values in the return-package Action
 * attributes, and OpenPackage equals the OpenPackageAction Id. ProjectOriginWorldServer equals the
 * origin literal that both return-package actions compare against. The package and return-package
 * extensions are both ".wsxz".
 */
using Garletor.ProjectAutomation.Core;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public static class WorldServerConstants
    {
        public const string CreateReturnPackageFromProjectAction = "CreateWorldServerReturnPackageFromProject";
        public const string CreateReturnPackageFromFilesAction = "CreateWorldServerReturnPackageFromFiles";
        public const string FileRibbonTab_WorldServerGroup = "FilesView_FilesRibbonTab_WorldServerGroup";
        public const string OpenPackage = "Open_WorldServer_Package";
        public const string ReturnPackageFileExtension = ".wsxz";
        public const string PackageFileExtension = ".wsxz";
        public const string PackageFileFilter = "WsPackageConvertor_PackageFileFilter";
        public const string ProjectOriginWorldServer = "ImportedFromWorldServer";
        public const string WsCreateReturnPackageWizard_OptionsPage = "WsCreateReturnPackageWizard_OptionsPage";
    }
}
