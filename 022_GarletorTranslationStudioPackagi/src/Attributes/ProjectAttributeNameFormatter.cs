/*
 * Builds and recognizes locale-tagged attribute names. Format("Domain", "de-DE") yields "(de-DE)
 * Domain", and MatchesFormat on that name with "de-DE" returns true because it checks only the
 * "(locale)" prefix.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.Attributes
{
    internal class ProjectAttributeNameFormatter
    {
        private const string ATTRIBUTE_NAME_FORMAT = "({0}) {1}";

        public string Format(string attributeName, string locale)
        {
            return string.Format(ATTRIBUTE_NAME_FORMAT, locale, attributeName);
        }

        public bool MatchesFormat(string attributeName, string targetLanguage)
        {
            return attributeName.StartsWith("(" + targetLanguage + ")");
        }
    }
}
