/*
 * One search hit: the source and target markup, its score, the name of the memory it came from,
 * and a "repaired" flag.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TmSearchResponse
    {
        [JsonProperty("source")]
        public MarkupData Source { get; set; }

        [JsonProperty("target")]
        public MarkupData Target { get; set; }

        [JsonProperty("score")]
        public TMScore Score { get; set; }

        [JsonProperty("tmName")]
        public string TMName { get; set; }
        
        [JsonProperty("repaired")]
        public bool IsRepaired { get; set; }
    }
}
