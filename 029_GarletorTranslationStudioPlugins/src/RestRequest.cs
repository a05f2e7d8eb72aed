/*
 * Holds the parts of one REST call as mutable properties that RestClient reads and then clears
 * after sending. By default it is a GET with JSON content type, an empty body and query, and empty
 * header and cookie lists. Each Add method appends to a list and returns this request for
 * chaining.
 */
using System.Collections.Generic;
using System.Net;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient
{
    public class RestRequest : IRestRequest
    {
        /// <summary>
        /// Starts null, unlike the other strings. RestClient concatenates it into the URL, where
        /// null acts as an empty string.
        /// </summary>
        public string Resource { get; set; }
        public string Method { get; set; } = RestClientConstants.HttpVerb.GET.ToString();
        public string ContentType { get; set; } = RestClientConstants.MIME_TYPE_APPLICATION_JSON;
        public List<CustomHeader> CustomHeaders { get; set; } = new List<CustomHeader>();
        public List<Cookie> Cookies { get; set; } = new List<Cookie>();
        public string PostData { get; set; } = string.Empty;
        public string QueryString { get; set; } = string.Empty;

        public IRestRequest AddCustomHeader(string name, string value)
        {
            var customHeader = new CustomHeader { Name = name, Value = value };
            this.CustomHeaders.Add(customHeader);
            return this;
        }

        public IRestRequest AddCustomHeader(CustomHeader header)
        {
            this.CustomHeaders.Add(header);
            return this;
        }

        public IRestRequest AddCustomHeaders(List<CustomHeader> headers)
        {
            this.CustomHeaders.AddRange(headers);
            return this;
        }


        /// <summary>
        /// The value is stored as the cookie's Domain, which CookieContainer.Add in RestClient
        /// requires.
        /// </summary>
        public IRestRequest AddCookie(string name, string value, string domain)
        {
            var cookie = new Cookie() { Name = name, Value = value, Domain = domain };
            this.Cookies.Add(cookie);
            return this;
        }

        public IRestRequest AddCookie(Cookie cookie)
        {
            this.Cookies.Add(cookie);
            return this;
        }

        /// <summary>
        /// Adds the same Cookie objects rather than copies, so later changes to them show up in
        /// this request.
        /// </summary>
        public IRestRequest AddCookies(List<Cookie> cookies)
        {
            this.Cookies.AddRange(cookies);
            return this;
        }
    }
}
