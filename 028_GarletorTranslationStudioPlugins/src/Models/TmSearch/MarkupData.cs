/*
 * One side of a search hit, either the source or the target segment. It holds the markup type,
 * metadata, child parts, counts and lock state.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class MarkupData
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("metadata")]
        public TMMetadata Metadata { get; set; }

        /// <summary>
        /// Child parts hold the text runs and tags in order; each TMChild carries its own type and
        /// text.
        /// </summary>
        [JsonProperty("children")]
        public TMChild[] Children { get; set; }

        [JsonProperty("confirmationLevel")]
        public string ConfirmationLevel { get; set; }

        [JsonProperty("wordCount")]
        public int WordCount { get; set; }

        [JsonProperty("characterCount")]
        public int CharacterCount { get; set; }

        /// <summary>
        /// The segment number arrives as a string, not an int, so it must be parsed before any
        /// numeric use.
        /// </summary>
        [JsonProperty("segmentNumber")]
        public string SegmentNumber { get; set; }

        /// <summary>
        /// The nested origin carries its own match percent, separate from the hit-level TMScore.
        /// </summary>
        [JsonProperty("translationOrigin")]
        public TMTranslationOrigin TranslationOrigin { get; set; }

        [JsonProperty("isLocked")]
        public bool IsLocked { get; set; }
    }
}
