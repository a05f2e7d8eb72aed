/*
 * Fetches the server information record for a logged-in session. It takes the server address and
 * session token from the context's session manager, sends a GET to the info resource with an
 * authorization cookie and headers, and reads the JSON reply as an Info model. CurrentContext must
 * be set before Get is called.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Information;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Info
{
    public class InformationManager : IInformationManager
    {
        private IRestRequest _restRequest;
        private IRestClient _restClient;
        public IWSRestContext CurrentContext { get; set; }

        public InformationManager(IRestClient restClient, IRestRequest restRequest)
        {
            _restClient = restClient;
            _restRequest = restRequest;
        }

        /// <summary>
        /// Get is implemented explicitly, so it can only be called through an IInformationManager
        /// reference. The return type is qualified because, inside this namespace, the bare name
        /// Info means the namespace.
        /// </summary>
        Models.Information.Info IInformationManager.Get()
        {
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");
            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            _restRequest.Resource = RestApiHelper.GenerateResourceEndpoint(RestApiConstants.INFO);
            _restRequest.Method = RestApiConstants.HttpVerb.GET.ToString();
            // Empties the body so the GET carries none.
            _restRequest.PostData = string.Empty;

            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));

            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);

            var response = _restClient.ExecuteRequest(_restRequest);

            return JsonConvert.DeserializeObject<Models.Information.Info>(response);
        }
    }
}
