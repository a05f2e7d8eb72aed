/*
 * Tag identifiers for a markup child.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TMChildMetadata
    {
        [JsonProperty("frameworkOriginalTagId")]
        public string FrameworkOriginalTagId { get; set; }

        /// <summary>
        /// The key contains a colon, which a C# name cannot, so this attribute is what maps it.
        /// </summary>
        [JsonProperty("SDLWS:tagId")]
        public string SDLWStagId { get; set; }
    }
}
