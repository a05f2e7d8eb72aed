/*
 * One page of TM groups, with the server-reported total count.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM
{
    public class TmGroupCollection
    {
        [JsonProperty("items")]
        public TmGroup[] Items { get; set; }

        [JsonProperty("total")]
        public int Total { get; set; }
    }
}
