/*
 * Supplies a spell-checker factory and spell-check data for a language. GetSpellChecker returns
 * null and GetSpellCheckData returns 0U by default, and only the latter has an explicit interface
 * forwarder here.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class Spelling : AddInComponentWithInstance, IPAINetSpelling
    {
        #region IPAINetSpelling Members

        public virtual IPAINetSpellCheck GetSpellChecker()
        {
            return null;
        }

        public virtual uint GetSpellCheckData(int langid, CPAISpellCheckData spellcheckdata)
        {
            return 0U;
        }

        uint IPAINetSpelling.GetSpellCheckData(int langid, CPAISpellCheckData spellcheckdata)
        {
            return GetSpellCheckData(langid, spellcheckdata);
        }

        #endregion
    }
}
