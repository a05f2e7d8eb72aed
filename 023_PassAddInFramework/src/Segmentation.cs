/*
 * Overridable factory for a segmenter per language id; the default returns null for every landid.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class Segmentation : AddInComponentWithInstance, IPAINetSegmentation
    {
        #region IPAINetSegmentation Members

        public virtual IPAINetSegmenter GetSegmenter(int landid)
        {
            return null;
        }

        #endregion
    }
}
