/*
 * Fetches the package converting settings as a typed group from the user settings exposed by
 * GlobalServices, looking them up again on each call under one fixed group name.
 */
using Garletor.Desktop.Platform;
using Garletor.Desktop.Platform.Services;
using Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    internal class WsPackageConvertingSettingsProvider
    {
        public WsPackageConvertingSettings GetSettings()
        {
            return GlobalServices.UserSettingsService.UserSettings.GetSettingsGroup<WsPackageConvertingSettings>(
                "WorldServerPackageConvertingSettings");
        }
    }
}
