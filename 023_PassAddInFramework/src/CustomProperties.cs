/*
 * Forwards the host's property-definition request from the explicit interface member to an
 * overridable method. Its default adds nothing to propdefs and returns 0.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class CustomProperties : AddInComponentWithInstance, IPAINetCustomProperties
    {
        #region IPAINetCustomProperties Members

        public virtual int GetPropertyDefinitions(object[] names, CPAIPropertyDefinitions propdefs)
        {
            return 0;
        }

        int IPAINetCustomProperties.GetPropertyDefinitions(object[] names, CPAIPropertyDefinitions propdefs)
        {
            return GetPropertyDefinitions(names, propdefs);
        }

        #endregion
    }
}
