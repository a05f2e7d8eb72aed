/*
 * TM group holding its databases: one WriteTmDatabase plus the TmDatabases array, with id, name
 * and description.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM
{
    public class TmGroup
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// The JSON key starts with an underscore, so the attribute is what links it to this
        /// property.
        /// </summary>
        [JsonProperty("_implicit")]
        public bool Implicit { get; set; }

        [JsonProperty("writeTmDatabase")]
        public TmDatabase WriteTmDatabase { get; set; }

        [JsonProperty("tmDatabases")]
        public TmDatabase[] TmDatabases { get; set; }
    }
}
