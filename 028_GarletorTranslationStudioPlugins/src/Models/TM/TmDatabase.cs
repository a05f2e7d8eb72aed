/*
 * Translation memory database entry. The access type is kept as a raw integer whose values are not
 * interpreted here.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM
{
    public class TmDatabase
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("accessType")]
        public int AccessType { get; set; }
    }
}
