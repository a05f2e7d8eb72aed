/*
 * Language record. It takes its id from WSObject and maps the locale, language, country and ISO
 * codes as raw strings.
 */
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Language
{
    public class Language : WSObject
    {
        /// <summary>
        /// The locale is stored as text here, separate from the Locale class, which nests this
        /// type.
        /// </summary>
        [JsonProperty("locale")]
        public string Locale { get; set; }

        [JsonProperty("languageCode")]
        public string LanguageCode { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("isoCode")]
        public string IsoCode { get; set; }
    }
}
