/*
 * Explicit IPAINetStandardResourceInfo members forward to public virtual methods. Their defaults
 * return 0 and leave every ref argument (file path, temporary flag, line, column, length) as the
 * caller passed it.
 */
using System;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class StandardResourceInfo : MarshalByRefObject, IPAINetStandardResourceInfo
    {
        #region IPAINetStandardResourceInfo Members

        public virtual int GetData(ref string filepath, ref bool bTemporary)
        {
            return 0;
        }

        public virtual int GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len)
        {
            return 0;
        }

        public virtual int Destroy()
        {
            return 0;
        }

        int IPAINetStandardResourceInfo.GetData(ref string filepath, ref bool bTemporary)
        {
            return GetData(ref filepath, ref bTemporary);
        }

        int IPAINetStandardResourceInfo.GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len)
        {
            return GetTokenTextPosition(token, ref line, ref col, ref len);
        }

        int IPAINetStandardResourceInfo.Destroy()
        {
            return Destroy();
        }

        #endregion

        /// <summary>
        /// This parameterless GetType hides object.GetType, so on a StandardResourceInfo reference
        /// it returns an int, 0 by default; object.GetType is still reached through an object-typed
        /// reference.
        /// </summary>
        public virtual int GetType()
        {
            return 0;
        }
    }
}
