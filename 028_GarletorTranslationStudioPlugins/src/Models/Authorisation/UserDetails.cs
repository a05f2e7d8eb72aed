/*
 * User details from the login reply. Only "fingerprint" is mapped; other keys are ignored when the
 * reply is read.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation
{
    public class UserDetails
    {
        #region Public Properties

        [JsonProperty("fingerprint")]
        public string Fingerprint { get; set; }

        #endregion
    }
}
