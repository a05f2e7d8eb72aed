/*
 * Login body; Newtonsoft writes the credentials under the lowercase "username" and "password"
 * keys.
 */
using Newtonsoft.Json;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation
{
    public class LoginRequest
    {
        #region Public Properties

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        #endregion
    }
}
