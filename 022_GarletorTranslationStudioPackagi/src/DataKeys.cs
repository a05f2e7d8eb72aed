/*
 * Holds compile-time string keys for analysis, TM import and return-package data. Being const,
 * their values are copied into the calling assemblies at build time.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    internal class DataKeys
    {
        /// <summary>
        /// The two Key-suffixed names drop that suffix in their values, while every other
        /// constant's value matches its name exactly.
        /// </summary>
        public const string RunAnalysisKey = "RunAnalysis";
        public const string TmImportSettingsKey = "TmImportSettings";
        public const string ReturnPackageEndPoint = "ReturnPackageEndPoint";
        public const string ReturnPackageUploadCredentials = "ReturnPackageUploadCredentials";
        public const string ReturnPackageExportType = "ReturnPackageExportType";
        public const string ReturnPackageExportServerType = "ReturnPackageExportServerType";
        public const string ReturnPackageComment = "ReturnPackageComment";
        public const string PackageTargetFilePath = "PackageTargetFilePath";
        public const string DisableManualPackageHandover = "DisableManualPackageHandover";
    }
}
