/*
 * Score of a search hit: the context match type as text and an integer match percent.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TMScore
    {
        [JsonProperty("contextMatchType")]
        public string ContextMatchType { get; set; }

        [JsonProperty("matchPercent")]
        public int MatchPercent { get; set; }
    }
}
