/*
 * Keeps the current source and target language codes in static properties, turning numeric
 * language ids into culture names through a locale dictionary. SetLanguageLocales must run before
 * either SetLanguageCodes overload, because CodeOf reads that dictionary. The codes stay set until
 * the next SetLanguageCodes call replaces them.
 */
using Pass.AddIn.Core;
using System;
using System.Collections.Generic;

namespace Utils
{
    public class LangCodes
    {
        public static string SourceLangCode { get; private set; }
        public static string TargetLangCode { get; private set; }
        private static Dictionary<int, string> AllLanguageLocales { get; set; } //идентификатор-локаль

        public static void SetLanguageLocales(Dictionary<int, string> dictionary)
        {
            // Only the first non-null dictionary is kept; later calls leave the stored one
            // unchanged.
            if (AllLanguageLocales != null) return;
            AllLanguageLocales = dictionary;
        }

        public static void SetLanguageCodes(CPAICustomFile customFile)
        {
            SetSourceLanguageCode(customFile);
            SetTargetLanguageCode(customFile);
        }

        /// <summary>
        /// The codes of a resource list's languages: Lang1 the source, Lang2 the target.
        /// </summary>
        public static void SetLanguageCodes(CPAIListInfo listinfo)
        {
            SourceLangCode = CodeOf(listinfo.Lang1);
            TargetLangCode = CodeOf(listinfo.Lang2);
        }

        private static string CodeOf(int languageId)
        {
            // An id missing from the dictionary gives an empty string rather than failing.
            return AllLanguageLocales.ContainsKey(languageId) ? NormalizeCultureName(AllLanguageLocales[languageId]) : string.Empty;
        }

        private static void SetSourceLanguageCode(CPAICustomFile customFile)
        {
            // With a null file, or when the property has no value, the previous code is kept
            // instead of being cleared.
            if (customFile == null)
                return;

            int? sourceLanguageId = (int?)customFile.GetProperty(CustFileProperty.cfpSourceLanguage, PropSelectionType.pstSourceData);
            if (!sourceLanguageId.HasValue)
                return;

            SourceLangCode = CodeOf(sourceLanguageId.Value);
        }

        private static void SetTargetLanguageCode(CPAICustomFile customFile)
        {
            if (customFile == null)
                return;

            int? targetLanguageId = (int?)customFile.GetProperty(CustFileProperty.cfpTargetLanguage, PropSelectionType.pstTargetData);
            if (!targetLanguageId.HasValue)
                return;

            TargetLangCode = CodeOf(targetLanguageId.Value);
        }

        private static string NormalizeCultureName(string cultureName)
        {
            // Examples: "EN-us" becomes "en-US", "DE" becomes "de", and a three-part name such as
            // "zh-Hans-CN" is only lowercased, to "zh-hans-cn".
            if (!cultureName.Contains("-"))
                return cultureName.ToLower();

            string[] substrings = cultureName.Split(new char[] { '-' });
            if (substrings.Length != 2)
                return cultureName.ToLower();

            return substrings[0].ToLower() + "-" + substrings[1].ToUpper();
        } 
    }
}
