/*
 * Audit data for a memory entry. Creation and change times are parsed into DateTime, and the users
 * responsible are kept as strings.
 */
using Newtonsoft.Json;
using System;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch
{
    public class SystemInformation
    {
        [JsonProperty("creationDate")]
        public DateTime CreationDate { get; set; }

        [JsonProperty("changeDate")]
        public DateTime ChangeDate { get; set; }

        [JsonProperty("changeUser")]
        public string ChangeUser { get; set; }

        [JsonProperty("creationUser")]
        public string CreationUser { get; set; }
    }
}
