/*
 * Routes the host's token check through overridable methods. Explicit IPAINetTokenCheck members
 * forward BeginCheckTokens, CheckToken, EndCheckTokens and GetCustomCheckOption unchanged, and
 * each default returns 0U. The class keeps no state between calls, so an override that gathers
 * results per resource must store them itself between BeginCheckTokens and EndCheckTokens.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class TokenCheck : AddInComponentWithInstance, IPAINetTokenCheck
    {
        #region IPAINetTokenCheck Members

        public virtual uint BeginCheckTokens(CPAIResource resource, CPAITokenCheck checker)
        {
            return 0U;
        }

        public virtual uint CheckToken(CPAIToken token, CPAIResource resource, CPAITokenCheck checker)
        {
            return 0U;
        }

        public virtual uint EndCheckTokens(CPAIResource resource, CPAITokenCheck checker)
        {
            return 0U;
        }

        /// <summary>
        /// text is passed by ref and left as received by default.
        /// </summary>
        public virtual uint GetCustomCheckOption(int check, ref string text)
        {
            return 0U;
        }

        uint IPAINetTokenCheck.BeginCheckTokens(CPAIResource resource, CPAITokenCheck checker)
        {
            return BeginCheckTokens(resource, checker);
        }

        uint IPAINetTokenCheck.CheckToken(CPAIToken token, CPAIResource resource, CPAITokenCheck checker)
        {
            return CheckToken(token, resource, checker);
        }

        uint IPAINetTokenCheck.EndCheckTokens(CPAIResource resource, CPAITokenCheck checker)
        {
            return EndCheckTokens(resource, checker);
        }

        uint IPAINetTokenCheck.GetCustomCheckOption(int check, ref string text)
        {
            return GetCustomCheckOption(check, ref text);
        }
        #endregion
    }
}
