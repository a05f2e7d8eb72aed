/*
 * One part of a segment's markup, with a type, an id, tag metadata and its text.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TMChild
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("metadata")]
        public TMChildMetadata Metadata { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
