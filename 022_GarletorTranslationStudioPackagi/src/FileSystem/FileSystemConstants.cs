/*
 * Length limits for names on disk: 260 characters for a full path and 50 for an asset name.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.FileSystem
{
    public static class FileSystemConstants
    {
        public const int MAX_PATH_LENGTH = 260;

        public const int MAX_ASSET_NAME_LEN = 50;
    }
}
