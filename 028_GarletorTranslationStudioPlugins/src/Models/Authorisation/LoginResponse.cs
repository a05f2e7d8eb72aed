/*
 * Login reply shape. The server's "sessionId" value lands in Token, next to the instance id and
 * the user details.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation
{
    public class LoginResponse:ILoginResponse
    {
        #region Public Properties

        /// <summary>
        /// The JSON key and the property name differ, so renaming either one breaks the mapping.
        /// </summary>
        [JsonProperty("sessionId")]
        public string Token { get; set; }

        [JsonProperty("instanceId")]
        public int InstanceId { get; set; }

        [JsonProperty("userDetails")]
        public UserDetails Details { get; set; }

        #endregion
    }
}
