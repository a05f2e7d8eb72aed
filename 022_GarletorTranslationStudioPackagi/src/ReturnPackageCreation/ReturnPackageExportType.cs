/*
 * Destination of a return package: a file, the server, or none.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
    public enum ReturnPackageExportType
	{
		FileBased,
		ServerBased,
		None
	}
}
