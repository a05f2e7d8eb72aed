/*
 * Holds two overridable string transforms, TagString and UntagString. Their defaults return null
 * rather than the input string for every reason, mode and flags value.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class Tagging : AddInComponentWithInstance, IPAINetTagging
    {
        #region IPAINetTagging Members

        public virtual string TagString(string str, enmTagReasons reason, enmTagMode tagmode, int flags)
        {
            return null;
        }

        public virtual string UntagString(string tagstr, enmTagReasons reason, enmTagMode tagmode, int flags)
        {
            return null;
        }
        #endregion
    }
}
