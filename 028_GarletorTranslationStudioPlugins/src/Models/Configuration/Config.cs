/*
 * Server configuration values. No JsonProperty attributes are used, so the camelCase property
 * names themselves match the JSON keys.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Configuration
{
    public class Config
    {
        public int maxUploadSize { get; set; }

        public string[] illegalUploadExtensions { get; set; }

        public string illegalProjectNameCharacters { get; set; }

        public bool liveTranslationMemory { get; set; }

        public int[] priorityBands { get; set; }
    }
}
