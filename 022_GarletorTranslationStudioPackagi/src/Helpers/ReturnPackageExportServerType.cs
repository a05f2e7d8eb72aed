/*
 * Selects between only uploading a return package to the server and uploading it and then
 * monitoring it.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.Helpers
{
    public enum ReturnPackageExportServerType
    {
        UploadOnly,
        UploadAndMonitor
    }
}
