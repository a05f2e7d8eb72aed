/*
 * Holds shared REST values: the verbs whose names serve as HTTP method strings, the JSON and
 * ISO-8859-1 names, and the API path segment.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient
{
    public class RestClientConstants
    {
        /// <summary>
        /// ToString gives the exact upper-case method name, so HttpVerb.GET becomes GET.
        /// </summary>
        public enum HttpVerb
        {
            GET,
            POST,
            PUT,
            PATCH,
            DELETE
        }

        public static readonly bool IsTestSystem = true;
        public const string MIME_TYPE_APPLICATION_JSON = "application/json";
        public const string MIME_TYPE_ACCEPTED = "application/json";

        public const string ISO88591 = "iso-8859-1";
        public const string WS_VERSION = "ws-api/v1";
    }
}
