/*
 * Base for segmenter objects. The explicit IPAINetSegmenter members forward MakeSegments and
 * Destroy to virtual methods that return 0U, so by default segments is left untouched for every
 * token and action.
 */
using System;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class Segmenter : MarshalByRefObject, IPAINetSegmenter
    {
        #region IPAINetSegmenter Members

        public virtual uint Destroy()
        {
            return 0U;
        }

        public virtual uint MakeSegments(CPAIToken token, enmParsingTypes action, CPAITokenSegments segments)
        {
            return 0U;
        }

        uint IPAINetSegmenter.MakeSegments(CPAIToken token, enmParsingTypes action, CPAITokenSegments segments)
        {
            return MakeSegments(token, action, segments);
        }

        uint IPAINetSegmenter.Destroy()
        {
            return Destroy();
        }

        #endregion
    }
}
