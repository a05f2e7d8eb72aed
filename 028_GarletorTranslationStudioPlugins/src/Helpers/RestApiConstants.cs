/*
 * Collects the resource path segments the REST managers request, the TM search mode names and the
 * HTTP verbs. Managers send a verb as its enum name through ToString, so each member name must be
 * the literal HTTP method text.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers
{
    public class RestApiConstants
    {
        public const string WS_VERSION = "ws-api/v1";
        public const string LOGIN = "login";
        public const string LOCALES = "locales";
        public const string TMS = "tms";
        public const string INFO = "info";
        public const string CONFIG = "config";

        // Tm search
        public const string TMS_SEARCH = "tms/search";
        public const string CONCORDANCE_SEARCH = "concordance";
        public const string NORMAL_SEARCH = "normal";
        public const string EXACT__SEARCH = "exact";

        public enum HttpVerb
        {
            GET,
            POST,
            PUT,
            PATCH,
            DELETE
        }
    }
}
