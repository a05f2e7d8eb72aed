/*
 * Adapts a CPAITranslations object to IAutoTranslationCallback, so translation code can check for
 * cancellation and hand back results without depending on the host type directly.
 */
using DrameLio.Contracts;
using Pass.AddIn.Core;
using System;
using System.Collections.Generic;

namespace DrameLio.Data
{
    /// <summary>
    /// Translation callback implementation for DnDrarovex Studio
    /// </summary>
    /// <seealso cref="Pass.AddIn.Core.CPAITranslations.AddTranslation"/>
    public class AutoTranslationCallback : IAutoTranslationCallback
    {
        private CPAITranslations _translation;

        public AutoTranslationCallback(CPAITranslations translation)
        {
            _translation = translation;
        }

        public bool Continue()
        {
            return _translation.Continue();
        }

        /// <summary>
        /// AddTranslationEx takes the translated text first and the source text second, the reverse
        /// of this method's order; match, origin and field values are passed through, and its
        /// result is returned unchanged.
        /// </summary>
        public UInt32 SendTranslation(String srcstr, String trnstr, Int32 match, String origin, Dictionary<string, string> sentFieldsValues)
        {
            return _translation.AddTranslationEx(trnstr, srcstr, match, origin, sentFieldsValues);
        }
    }
}
