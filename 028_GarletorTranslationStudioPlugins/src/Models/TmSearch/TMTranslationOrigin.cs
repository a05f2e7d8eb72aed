/*
 * Where a translation came from: its match percent, a hash of the original translation, and a
 * structure-context flag.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TMTranslationOrigin
    {
        [JsonProperty("matchPercent")]
        public int MatchPercent { get; set; }

        [JsonProperty("originalTranslationHash")]
        public string OriginalTranslationHash { get; set; }

        [JsonProperty("isStructureContextMatch")]
        public bool IsStructureContextMatch { get; set; }
    }
}
