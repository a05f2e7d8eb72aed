/*
 * Settings group carrying one flag that controls whether analysis runs when a package is
 * converted.
 */
using Garletor.Core.Settings;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    public interface IWsPackageConvertingSettings : ISettingsGroup
    {
        bool RunAnalysis { get; set; }
    }

}
