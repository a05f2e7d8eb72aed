/*
 * Recognizes .sdlxliff files by their extension.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.Helpers
{
    public static class XliffUtil
    {
        public const string GarletorXliffFileExtension = ".sdlxliff";

        public static bool IsGarletorXliffFile(string filePath)
        {
            // The match ignores case, so "Doc.SDLXLIFF" also matches; a null path throws.
            return filePath.EndsWith(GarletorXliffFileExtension, System.StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
