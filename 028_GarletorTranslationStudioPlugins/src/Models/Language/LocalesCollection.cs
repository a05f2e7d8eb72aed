/*
 * One page of locales: the returned items array plus the server-reported total count.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Language
{
    public class LocalesCollection
    {
        [JsonProperty("items")]
        public Locale[] Items { get; set; }

        [JsonProperty("total")]
        public int Total { get; set; }
    }
}
