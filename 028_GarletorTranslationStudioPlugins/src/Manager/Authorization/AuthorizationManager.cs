/*
 * Logs a user in. It points the REST client at the given server, sends the login request as a JSON
 * body in a POST to the login resource, and reads the reply as a LoginResponse. The client and
 * request are kept as fields, so each Login call overwrites their endpoint, resource, method and
 * body.
 */
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Authorization
{
    public class AuthorizationManager : IAuthorizationManager
    {
        private IRestClient _restClient;
        private IRestRequest _restRequest;

        public AuthorizationManager(IRestClient restClient, IRestRequest restRequest)
        {
            _restClient = restClient;
            _restRequest = restRequest;
        }

        public ILoginResponse Login(LoginRequest session, string serviceEndpoint)
        {
            _restClient.ServerEndPoint = serviceEndpoint;
            _restRequest.Resource = RestApiHelper.GenerateResourceEndpoint(RestApiConstants.LOGIN);
            // The verb goes out as its enum name, here the text POST.
            _restRequest.Method = RestApiConstants.HttpVerb.POST.ToString();
            _restRequest.PostData = JsonConvert.SerializeObject(session);

            var response = _restClient.ExecuteRequest(_restRequest);

            return JsonConvert.DeserializeObject<LoginResponse>(response);
        }
    }
}
