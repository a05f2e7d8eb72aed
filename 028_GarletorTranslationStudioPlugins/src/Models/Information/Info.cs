/*
 * Version and database details reported by the server.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Information
{
    public class Info
    {
        /// <summary>
        /// All the version values are kept as plain strings, so any comparison between current,
        /// minimum and maximum versions has to parse them first.
        /// </summary>
        [JsonProperty("currentVersion")]
        public string CurrentVersion { get; set; }

        [JsonProperty("minSupportedVersion")]
        public string MinSupportedVersion { get; set; }

        [JsonProperty("maxSupportedVersion")]
        public string MaxSupportedVersion { get; set; }

        [JsonProperty("serverVersion")]
        public string ServerVersion { get; set; }

        [JsonProperty("database")]
        public string Database { get; set; }
    }
}
