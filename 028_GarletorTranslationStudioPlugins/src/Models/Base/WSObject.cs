/*
 * Root model that other server objects inherit. It carries only the integer "id".
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base
{
    public class WSObject
    {
        #region Public Properties

        [JsonProperty("id")]
        public int Id { get; set; }

        #endregion
    }
}
