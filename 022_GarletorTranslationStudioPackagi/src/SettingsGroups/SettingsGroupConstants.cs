/*
 * Names of settings groups and one setting key. Because the class is internal, even its public
 * constants are visible only inside this assembly.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.SettingsGroups
{
    internal static class SettingsGroupConstants
    {
        internal const string TRANSLATION_QUALITY_ASSESSMENT_SETTING_GROUP_NAME = "TranslationQualityAssessmentSettings";
        public const string TranslationManagementSystemInfo_SettingsGroup = "TranslationManagementSystemInfoSettings";
        public const string TranslationManagementSystemInfo_UriSetting = "Uri";
    }
}
