/*
 * Turns an IRestRequest into an HttpWebRequest, sends it synchronously and returns the response
 * body as a string. ExecuteRequest builds the request with its URL, verb, JSON Accept header,
 * credentials and bearer token, then adds custom headers, cookies and finally the UTF-8 body.
 * GetResponseValue records the status code and reads the body, or logs details of a WebException
 * before rethrowing it. In every case it then clears the request's body, path, query, headers and
 * cookies, and this client's ServerEndPoint, so both must be set again before the next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Garletor.Desktop.IntegrationApi.Interfaces;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient
{
    public class RestClient : IRestClient
    {
		/// <summary>
		/// Used only when a call fails with a WebException, to write the debug log.
		/// </summary>
		private readonly IPluginLoggerFactory _loggerFactory;
		public RestClient(IPluginLoggerFactory loggerFactory)
		{
			_loggerFactory = loggerFactory;
		}

        /// <summary>
        /// Prefix of the URL, joined to Resource with no separator, so one of the two must carry
        /// the slash.
        /// </summary>
        public string ServerEndPoint { get; set; } = string.Empty;

        public NetworkCredential Credentials { get; set; }
        public string Token { get; set; }
        /// <summary>
        /// Set only in GetResponseValue, either from a received response or from an HTTP error
        /// response.
        /// </summary>
        public HttpStatusCode RequestStatusCode { get; private set; }
        /// <summary>
        /// Filled only from an error body with a positive Content-Length. Successful calls do not
        /// reset it.
        /// </summary>
        public string ServerErrorResponse { get; private set; }
        /// <summary>
        /// When true, Credentials are attached to the request. The bearer token is added whether or
        /// not this flag is set.
        /// </summary>
        public bool CredentialsNeeded { get; set; }

        public string ExecuteRequest(IRestRequest restRequest)
        {
            var webRequest = this.CreateWebRequest(restRequest);

            // Headers and cookies must be set before AddPostData, because once the request stream
            // is opened HttpWebRequest no longer accepts header changes.
            this.AddCustomHeaders(restRequest, ref webRequest);
            this.AddCookiesInfo(restRequest, ref webRequest);
            this.AddPostData(restRequest, ref webRequest);

            return this.GetResponseValue(webRequest, restRequest);
        }

        /// <summary>
        /// Virtual, so a subclass can build the request differently. It returns a request with no
        /// body, ContentLength 0 and Accept fixed to JSON.
        /// </summary>
        protected virtual HttpWebRequest CreateWebRequest(IRestRequest restRequest)
        {
            // The parts are joined with nothing between them: a ServerEndPoint ending in a slash,
            // Resource "ws-api/v1/tasks" and QueryString "?id=5" yield the endpoint followed by
            // "ws-api/v1/tasks?id=5".
            var webRequest =
                (HttpWebRequest)WebRequest.Create(this.ServerEndPoint + restRequest.Resource + restRequest.QueryString);

            webRequest.Method = restRequest.Method.ToString();
            // Starts at zero so that a request without PostData is sent with an empty body.
            // AddPostData overwrites it.
            webRequest.ContentLength = 0;
            webRequest.ContentType = restRequest.ContentType;
            webRequest.Accept = RestClientConstants.MIME_TYPE_APPLICATION_JSON;
            // Turns off the 100-Continue handshake, so a POST body is sent without waiting for an
            // interim reply. The setting applies to the ServicePoint shared by requests to this
            // host.
            webRequest.ServicePoint.Expect100Continue = false;
            if (this.CredentialsNeeded)
            {
                webRequest.Credentials = this.Credentials;
            }
            // A custom Authorization header of the request replaces the token's one.
            if (!string.IsNullOrEmpty(this.Token))
            {
                webRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + this.Token);
            }
            return webRequest;
        }


        /// <summary>
        /// Each header replaces any header of exactly the same name already on the request, because
        /// WebHeaderCollection.Add would otherwise append the value to the existing one. Headers
        /// that HttpWebRequest restricts, such as Accept or Content-Type, make Add throw
        /// ArgumentException.
        /// </summary>
        internal void AddCustomHeaders(IRestRequest restRequest, ref HttpWebRequest webRequest)
        {
            if (!restRequest.CustomHeaders.Any())
            {
                return;
            }

            foreach (var header in restRequest.CustomHeaders)
            {
                if (webRequest.Headers.AllKeys.Any(k => k.Equals(header.Name)))
                {
                    webRequest.Headers.Remove(header.Name);
                }

                webRequest.Headers.Add(header.Name, header.Value);
            }
        }

        /// <summary>
        /// A CookieContainer is created only when the request carries cookies. CookieContainer.Add
        /// throws if a cookie has no Domain.
        /// </summary>
        internal void AddCookiesInfo(IRestRequest restRequest, ref HttpWebRequest webRequest)
        {
            if (!restRequest.Cookies.Any())
            {
                return;
            }

            if (webRequest.CookieContainer == null)
            {
                webRequest.CookieContainer = new CookieContainer();
            }

            foreach (var cookie in restRequest.Cookies)
            {
                webRequest.CookieContainer.Add(cookie);
            }
        }

        /// <summary>
        /// ContentLength is the UTF-8 byte count, not the character count: PostData "é" is one
        /// character but two bytes, so ContentLength becomes 2. Null or empty PostData leaves the
        /// zero set in CreateWebRequest.
        /// </summary>
        internal void AddPostData(IRestRequest restRequest, ref HttpWebRequest webRequest)
        {
            if (!string.IsNullOrEmpty(restRequest.PostData))
            {
                var postByteValue = Encoding.UTF8.GetBytes(restRequest.PostData);
                webRequest.ContentLength = postByteValue.Length;
                using (var formStream = webRequest.GetRequestStream())
                {
                    formStream.Write(postByteValue, 0, postByteValue.Length);
                }
            }
        }

        /// <summary>
        /// Returns the body only for 200 or 202. Other success codes, such as 201 or 204, raise
        /// ApplicationException, which is not caught here but still triggers the clearing in
        /// finally. Responses with 4xx and 5xx codes arrive as a WebException from GetResponse.
        /// </summary>
        internal string GetResponseValue(HttpWebRequest webRequest, IRestRequest restRequest)
        {
            string responseValue;
            try
            {
                using (var httpWebResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    this.RequestStatusCode = httpWebResponse.StatusCode;
                    if (this.RequestStatusCode != HttpStatusCode.OK && this.RequestStatusCode != HttpStatusCode.Accepted)
                    {
                        throw new ApplicationException(
                            $"Request failed. Received HTTP {httpWebResponse.StatusCode}");
                    }

                    using (var responseStream = httpWebResponse.GetResponseStream())
                    {
                        // Gives an empty string, not null, when the response has no stream.
                        if (responseStream == null)
                        {
                            return string.Empty;
                        }

                        using (var reader = new StreamReader(responseStream))
                        {
                            responseValue = reader.ReadToEnd();
                        }
                    }
                }

                return responseValue;
            }
            catch (WebException webException)
            {
                // An error status is kept as well, so RequestStatusCode always tells of the last call.
                if (webException.Response is HttpWebResponse errorResponse)
                {
                    this.RequestStatusCode = errorResponse.StatusCode;
                }

                // A response without a Content-Length header reports -1, so its body is not read
                // here.
                if (webException.Response != null && webException.Response.ContentLength > 0)
                {
	                var stream = webException.Response.GetResponseStream();
	                if (stream != null)
		                using (var reader = new StreamReader(stream))
			                this.ServerErrorResponse = reader.ReadToEnd();
                }

				// Only this summary is logged, and the bearer token itself is left out of it.
				var errorMessage = "Apicall: " + ServerEndPoint + restRequest.Resource + "?" + restRequest.QueryString +
				                   "\nServer Response: " + this.ServerErrorResponse +
				                   "\nException Message: " + webException.Message +
				                   "\nMethod used " + restRequest.Method +
				                   "\nContent type send used: " + restRequest.ContentType +
				                   "\nRequest accept type: " + RestClientConstants.MIME_TYPE_APPLICATION_JSON +
				                   "\nPost Data: " + (restRequest.PostData ?? string.Empty) +
				                   "\nAuth token: Bearer [redacted]";

				_loggerFactory.GetLogger("RestClient").Debug(errorMessage);

				// Rethrown so that callers still get the WebException after it has been logged and
				// RequestStatusCode updated.
				throw webException;
			}
            finally
            {
                // Runs on success and on every exception, so the caller's request object always
                // comes back emptied.
                this.ClearRequest(ref restRequest);
            }

        }

        /// <summary>
        /// Method, ContentType, Credentials and Token are kept. The cleared lists are the request's
        /// own objects, so a list a caller assigned to CustomHeaders or Cookies is emptied too.
        /// </summary>
        internal void ClearRequest(ref IRestRequest restRequest)
        {
            ServerEndPoint = string.Empty;
            restRequest.PostData = string.Empty;
            restRequest.Resource = string.Empty;
            restRequest.QueryString = string.Empty;
            restRequest.CustomHeaders.Clear();
            restRequest.Cookies.Clear();
        }
    }
}
