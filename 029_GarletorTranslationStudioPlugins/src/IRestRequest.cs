/*
 * Describes one call's resource path, query string, verb, content type, body, headers and cookies.
 * The Add methods return the same request, so calls can be chained.
 */
using System.Collections.Generic;
using System.Net;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient
{
    public interface IRestRequest
    {

        string Resource { get; set; }
        /// <summary>
        /// Appended to Resource as is, so it must carry its own leading question mark.
        /// </summary>
        string QueryString { get; set; }
        string Method { get; set; }
        string ContentType { get; set; }
        List<CustomHeader> CustomHeaders { get; set; }
        List<Cookie> Cookies { get; set; }
        string PostData { get; set; }

        IRestRequest AddCustomHeader(string name, string value);

        IRestRequest AddCustomHeader(CustomHeader header);

        IRestRequest AddCustomHeaders(List<CustomHeader> headers);


        IRestRequest AddCookie(string name, string value, string host);

        IRestRequest AddCookie(Cookie cookie);

        IRestRequest AddCookies(List<Cookie> cookies);
    }
}
