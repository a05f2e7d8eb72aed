/*
 * Key under which the discard-metadata flag is stored in file options.
 */
namespace PeldeZo.Setup.SourceFileOptions {
    internal static class SourceOptionsNames {
        internal const string DiscardMetadata = "DoNotWriteMetadataToTarget";
    }
}
