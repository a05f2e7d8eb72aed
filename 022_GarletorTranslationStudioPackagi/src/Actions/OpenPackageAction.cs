/*
 * Lets the user pick a package file from disk and opens it. Execute shows a file dialog owned by
 * the active window's default owner, restricted by the package file filter string. It then hands
 * the chosen path to UIPackageOpener. Unlike the return-package actions it never touches the
 * IocKernel; the logger factory from the constructor is only forwarded to UIPackageOpener.
 */
using System.Collections.Generic;

using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Extensions;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.Platform;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard;
using Garletor.TranslationStudioAutomation.IntegrationApi;
using Garletor.TranslationStudioAutomation.IntegrationApi.Presentation.DefaultLocations;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Actions
{
    [Action(Id = "Open_WorldServer_Package", 
        Name = "OpenPackageAction_Name",
        Description = "OpenPackageAction_Description",
        Icon = "OpenPackage_Icon")]
    [ActionLayout(typeof(WorldServerProjectsRibbonGroup), 0u, DisplayType.Large)]
    [ActionLayout(typeof(TranslationStudioDefaultContextMenus.ProjectsContextMenuLocation), 
        5U,
        DisplayType.Default,
        "CreateReturnPackage_FromContextMenu",
        true)]
    [Shortcut(System.Windows.Forms.Keys.None)]
    public class OpenPackageAction : AbstractAction
    {
        private readonly IPluginLoggerFactory _loggerFactory;

        public OpenPackageAction(IPluginLoggerFactory loggerFactory)
        {
            _loggerFactory = loggerFactory;
        }

        protected override void Execute()
        {
            IStudioWindow activeWindow = StudioPlatform.Studio.ActiveWindow;
            var fileOpener = new FileOpener();
            string fullPath = fileOpener.OpenPackage(
                activeWindow.DefaultOwnerWindow,
                new List<string> { StringResources.WsPackageConvertor_PackageFileFilter });

            // A cancelled dialog or a blank path ends the command silently, with no error shown.
            if (string.IsNullOrWhiteSpace(fullPath))
            {
                return;
            }

            UIPackageOpener opener = new UIPackageOpener(_loggerFactory);
            opener.OpenPackage(fullPath);
        }
    }
}
