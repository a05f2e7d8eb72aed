using Garletor.Core.Settings;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    /// <summary>
    /// Persisted options for opening a package. Each setting is stored under its own key within the
    /// settings group.
    /// </summary>
    internal interface IWsPackageConvertingSettings: ISettingsGroup
    {
        /// <summary>
        /// Whether or not statistics analysis should be run after opening the package
        /// </summary>
        bool RunAnalysis { get; set; }
        /// <summary>
        /// Whether or not to use custom tm import settings when opening the package
        /// </summary>
        bool CustomTmImportSettings { get; set; }
        /// <summary>
        /// TM import settings used when custom TM import settings setting is selected
        /// </summary>
        ImportSettings TmImportSettings { get; set; }
    }

    internal class WsPackageConvertingSettings : SettingsGroup, IWsPackageConvertingSettings
    {
        #region Setting keyes
        /// <summary>
        /// Name of setting group
        /// </summary>
        public const string SettingName = "WorldServerPackageConvertingSettings";

        /// <summary>
        /// Configures whether or not analysis should be run.
        /// </summary>
        private const string GenerateAnalysisSetting = "RunAnalysis";

        /// <summary>
        /// Whether or not to use custom tm import settings when converting the package.
        /// </summary>
        private const string UseCustomTmImportSettings = "CustomTmImportSettings";

        /// <summary>
        /// TM import settings to use when using custom TM import settings.
        /// </summary>
        private const string TmSettingsSetting = "TmSettings";
        #endregion

        /// <summary>
        /// Whether or not statistics analysis should be run after opening package
        /// </summary>
        public bool RunAnalysis
        {
            get
            {
                // Analysis defaults to on when the setting has never been saved.
                return GetSetting<bool>(GenerateAnalysisSetting, true);
            }
            set
            {
                GetSetting<bool>(GenerateAnalysisSetting).Value = value;
            }
        }

        /// <summary>
        /// Whether or not to use custom tm import settings when open package
        /// </summary>
        public bool CustomTmImportSettings
        {
            get
            {
                // Defaults to off when unsaved.
                return GetSetting<bool>(UseCustomTmImportSettings, false);
            }
            set
            {
                GetSetting<bool>(UseCustomTmImportSettings).Value = value;
            }
        }

        /// <summary>
        /// TM import settings used when custom TM import settings setting is selected
        /// </summary>
        public ImportSettings TmImportSettings
        {
            get
            {
                // A fresh ImportSettings is returned as the default when none has been stored.
                return GetSetting(TmSettingsSetting, new ImportSettings());
            }
            set
            {
                GetSetting<ImportSettings>(TmSettingsSetting).Value = value;
            }
        }
    }
}
