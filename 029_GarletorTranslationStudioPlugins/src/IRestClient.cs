/*
 * Sends an IRestRequest to ServerEndPoint, returns the response body as text and exposes the
 * status code and error body from that call.
 */
using System.Net;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient
{
    public interface IRestClient
    {
        string ServerEndPoint { get; set; }
        bool CredentialsNeeded { get; set; }
        NetworkCredential Credentials { get; set; }
        string Token { get; set; }
        HttpStatusCode RequestStatusCode { get; }

        string ServerErrorResponse { get; }

        string ExecuteRequest(IRestRequest request);
    }
}
