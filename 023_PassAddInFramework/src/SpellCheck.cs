/*
 * Base for spell-checker objects. Each explicit IPAINetSpellCheck member forwards to a public
 * virtual method, and every default returns 0U without reading or writing its arguments, so result
 * objects come back exactly as the caller built them. The class keeps no language, code page or
 * dictionary list. An override that needs SetLanguage or SetCustomDictionaries to affect later
 * CheckSpelling calls must hold that state itself.
 */
using System;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class SpellCheck : MarshalByRefObject,  IPAINetSpellCheck
    {
        #region IPAINetSpellCheck Members

        public virtual uint SetLanguage(int langid, uint codepage)
        {
            return 0U;
        }

        public virtual uint SetCustomDictionaries(string[] paths)
        {
            return 0U;
        }

        public virtual uint CheckSpelling(string word, uint flags, CPAISpellCheckResult result)
        {
            return 0U;
        }

        public virtual uint CheckWithDialog(string text, CPAISpellCheckResult result)
        {
            return 0U;
        }

        public virtual uint Destroy()
        {
            return 0U;
        }

        uint IPAINetSpellCheck.SetLanguage(int langid, uint codepage)
        {
            return SetLanguage(langid, codepage);
        }

        uint IPAINetSpellCheck.SetCustomDictionaries(string[] paths)
        {
            return SetCustomDictionaries(paths);
        }

        uint IPAINetSpellCheck.CheckSpelling(string word, uint flags, CPAISpellCheckResult result)
        {
            return CheckSpelling(word, flags, result);
        }

        uint IPAINetSpellCheck.CheckWithDialog(string text, CPAISpellCheckResult result)
        {
            return CheckWithDialog(text, result);
        }

        uint IPAINetSpellCheck.Destroy()
        {
            return Destroy();
        }

        #endregion
    }
}
