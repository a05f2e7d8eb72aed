/*
 * Wrapper that maps the "values" key to a list of custom fields.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class CustomFields
    {
        [JsonProperty("values")]
        public List<CustomField> Values { get; set; }
    }
}
