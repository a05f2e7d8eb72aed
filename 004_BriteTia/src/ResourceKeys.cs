/*
 * Holds key strings shared across the add-in; some constant names differ from their values, for
 * example DeleteCommentsKey is "IgnoreComments".
 */
namespace BriteTia
{
    internal class ResourceKeys
    {
        public const string HHPFileKey = "HHPFile";
        public const string DeleteCommentsKey = "IgnoreComments";
        public const string ResourceIgnoringCommentsKey = "ResIgnoreComments";
        public const string ExtractMetaDataKey = "ExtractMetaData";
        public const string FileHandling = "FileHandling";
        public const string AdditionalFiles = "AdditionalFiles";
        public const string CHMOptions = "CHMOptions";
    }
}
