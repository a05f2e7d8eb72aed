/*
 * Forwards the two IPAINetResourceDisplays calls to overridable methods. GetResourceDisplays
 * receives the display list by ref, so an override may add to it or replace it; the default
 * returns 0U with the list left as received. GetStandardResourceInfo returns null by default, and
 * its result type is the interface that StandardResourceInfo implements.
 */
using System.Collections.Generic;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class ResourceDisplays : AddInComponentWithInstance, IPAINetResourceDisplays
    {
        #region IPAINetResourceDisplays Members

        public virtual uint GetResourceDisplays(CPAIResource resource, ref List<CPAIResourceDisplay> displays)
        {
            return 0U;
        }

        public virtual IPAINetStandardResourceInfo GetStandardResourceInfo(CPAIResource resoure, int displayId)
        {
            return null;
        }

        uint IPAINetResourceDisplays.GetResourceDisplays(CPAIResource resource, ref List<CPAIResourceDisplay> displays)
        {
            return GetResourceDisplays(resource, ref displays);
        }

        IPAINetStandardResourceInfo IPAINetResourceDisplays.GetStandardResourceInfo(CPAIResource resource, int displayId)
        {
            return GetStandardResourceInfo(resource, displayId);
        }

        #endregion
    }
}
