/*
 * Locale entry. It inherits id, name, display name and the disable flag from WSAbstractGroup, and
 * nests a full Language object plus its name and encoding.
 */
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Language
{
    public class Locale : WSAbstractGroup
    {
        [JsonProperty("language")]
        public Language Language { get; set; }

        [JsonProperty("languageName")]
        public string LanguageName { get; set; }

        [JsonProperty("encoding")]
        public string Encoding { get; set; }
    }
}
