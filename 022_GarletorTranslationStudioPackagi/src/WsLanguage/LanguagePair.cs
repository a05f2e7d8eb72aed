/*
 * Holds a source and target Language as a mutable pair. FromWsxzKit builds one directly from a
 * kit's SrcLang and TrgLang.
 */
using Garletor.Core.Globalization;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsLanguage
{
    /// <summary>
    /// Class that defines a language-pair
    /// </summary>
    internal class LanguagePair
    {
        internal Language SourceLanguage { get; set; }
        internal Language TargetLanguage { get; set; }

        internal LanguagePair(Language sourceLanguage, Language targetLanguage)
        {
            SourceLanguage = sourceLanguage;
            TargetLanguage = targetLanguage;
        }

        internal static LanguagePair FromWsxzKit(WsxzKit wsxzKit)
        {
            return new LanguagePair(wsxzKit.SrcLang, wsxzKit.TrgLang);
        }
    }
}
