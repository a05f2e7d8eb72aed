/*
 * Holds the discard-metadata flag and copies it to and from a CPAIFileOptions property, where it
 * is stored as integer 1 or 0.
 */
using Pass.AddIn.Core;

namespace PeldeZo.Setup.SourceFileOptions
{
    internal class SourceOptions
    {
        internal bool IsDiscardMetadata { get; set; }

        public void FromFileOptions(CPAIFileOptions fileOptions) {
            // A missing property reads as false, and any nonzero stored value reads as true, so a
            // stored 2 gives true.
            if (fileOptions.GetProperty(SourceOptionsNames.DiscardMetadata) == null) {
                IsDiscardMetadata = false;
            }
            else {
                IsDiscardMetadata = (int) fileOptions.GetProperty(SourceOptionsNames.DiscardMetadata) == 0
                                        ? false
                                        : true; 
            }
        }

        public void ToFileOptions(CPAIFileOptions fileOptions) {
            fileOptions.SetProperty(SourceOptionsNames.DiscardMetadata, IsDiscardMetadata ? 1 : 0);
        }
    }
}
