using System;
using System.Collections.Generic;
using System.Net;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers
{
    /// <summary>
    /// Builds the resource paths below the API version and the session's authorization, which goes
    /// out both as a cookie and as a header.
    /// </summary>
    public static class RestApiHelper
    {
        public const string SESSION_COOKIE = "sessionId";
        public const string AUTHORIZATION_HEADER = "Authorization";

        /// <summary>
        /// "login" gives "ws-api/v1/login"; the client puts it after the endpoint, which ends with "/".
        /// </summary>
        public static string GenerateResourceEndpoint(string resource)
        {
            return RestApiConstants.WS_VERSION + "/" + resource;
        }

        public static string AppendUri(List<string> segments)
        {
            return GenerateResourceEndpoint(string.Join("/", segments));
        }

        /// <summary>
        /// The cookie is for the session's server host, so the client's cookie container sends it there.
        /// </summary>
        public static Cookie CreateAuthorizationCookie(ISessionManager sessionManager)
        {
            return new Cookie(SESSION_COOKIE, sessionManager.GetSessionId(), "/", new Uri(sessionManager.GetWSDomainUri()).Host);
        }

        public static List<CustomHeader> AddAuthorizationHeaders(string sessionId)
        {
            return new List<CustomHeader> { new CustomHeader { Name = AUTHORIZATION_HEADER, Value = "Bearer " + sessionId } };
        }
    }
}
