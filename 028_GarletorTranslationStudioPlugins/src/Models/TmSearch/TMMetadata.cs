/*
 * Unit metadata with system fields, custom fields and the two unit identifiers.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TMMetadata
    {
        /// <summary>
        /// The JSON key "SystemFields" is mapped to the shorter name Fields.
        /// </summary>
        [JsonProperty("SystemFields")]
        public string Fields { get; set; }

        /// <summary>
        /// This property has no attribute, so it is matched by its own name and kept as a plain
        /// string.
        /// </summary>
        public string CustomFields { get; set; }

        [JsonProperty("tuguid")]
        public string Tuguid { get; set; }

        [JsonProperty("tuid")]
        public string Tuid { get; set; }
    }
}
