/*
 * Base shape for named server objects. It adds a name, a display name and a disable flag to the
 * inherited id.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base
{
    public class WSAbstractGroup : WSObject
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("disable")]
        public bool Disable { get; set; }
    }
}
