/*
 * Body that TmSearchManager posts for both kinds of search.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class TmSearchRequest
    {
        [JsonProperty("tmId")]
        public int TmId { get; set; }

        /// <summary>
        /// The text to look up in the memory chosen by TmId, between the given source and target
        /// language ids.
        /// </summary>
        [JsonProperty("searchedText")]
        public string SearchedText { get; set; }

        [JsonProperty("sourceLangId")]
        public int SourceLangId { get; set; }

        [JsonProperty("targetLangId")]
        public int TargetLangId { get; set; }

        [JsonProperty("searchSource")]
        public bool SearchSource { get; set; }

        /// <summary>
        /// The lowest match score to return; hits below it are left out of the results.
        /// </summary>
        [JsonProperty("minScore")]
        public int MinScore { get; set; }
    }
}
