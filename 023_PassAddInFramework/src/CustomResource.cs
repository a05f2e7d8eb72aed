/*
 * All three defaults return 0 and leave GetCommonTag's ref strings as received. With no explicit
 * interface members here, any matching IPAINetCustomResource member is implemented by these public
 * virtual methods directly.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class CustomResource : AddInComponentWithInstance, IPAINetCustomResource
    {
        #region IPAINetCustomResource Members

        public virtual long GetCommonTag(int index, ref string name, ref string tagstrLeft, ref string tagstrRight, int reason, int flags)
        {
            return 0;
        }

        public virtual long RscCheckType(object restype, CPAIResData resdata)
        {
            return 0;
        }

        public virtual long RscScan(object restype, CPAIResource resource, CPAIResData resdata, int action)
        {
            return 0;
        }

        #endregion
    }
}
