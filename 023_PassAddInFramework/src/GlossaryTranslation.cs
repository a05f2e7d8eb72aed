/*
 * One overridable factory for a glossary translator. The default returns null, and the class adds
 * no state beyond its AddInComponentWithInstance base.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class GlossaryTranslation : AddInComponentWithInstance, IPAINetGlossaryTranslations
    {
        #region IPAINetGlossaryTranslations Members

        public virtual IPAINetGlossaryTranslator GetGlossaryTranslator()
        {
            return null;
        }

        #endregion
    }
}
