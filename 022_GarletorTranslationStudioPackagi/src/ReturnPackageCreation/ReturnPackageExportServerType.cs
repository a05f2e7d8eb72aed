/*
 * Two export modes for a return package: upload only, or upload and then monitor.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
    public enum ReturnPackageExportServerType
    {
        UploadOnly,
        UploadAndMonitor
    }
}
