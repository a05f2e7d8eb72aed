/*
 * Sends translation-memory searches to the server. Each public method points the shared REST
 * client at the session's domain and builds a POST to a "tms/search" sub-path. It sends the search
 * model as JSON, attaches an authorization cookie and headers from the session manager, then turns
 * the JSON reply into a list of results. CurrentContext must be set before either call, or the
 * call throws. The injected client and request objects are reused, so each call reassigns their
 * endpoint, resource, method and body.
 */
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;
using System;
using System.Collections.Generic;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Tm
{
    public class TmSearchManager : ITmSearchManager
    {
        #region Private Variables
        /// <summary>
        /// Shared by both searches; its Resource, Method and PostData are overwritten on every
        /// call, so two searches must not run at once on one manager.
        /// </summary>
        private IRestRequest _restRequest;
        private IRestClient _restClient;
        #endregion
        public IWSRestContext CurrentContext { get; set; }
        #region Constructor
        public TmSearchManager(IRestClient restClient, IRestRequest restRequest)
        {
            _restClient = restClient;
            _restRequest = restRequest;
        }
        #endregion
        #region Public Functions
        public List<TmSearchResponse> Concordance(TmSearchRequest requestModel)
        {
            // The session manager supplies the domain, cookie and session id below, so a missing
            // context is rejected before anything is sent.
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");

            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            // Joins the two path segments through AppendUri; only the second segment differs
            // between the two searches.
            _restRequest.Resource = RestApiHelper.AppendUri(new List<string> { "tms/search", "concordance" });
            _restRequest.Method = RestApiConstants.HttpVerb.POST.ToString();
            _restRequest.PostData = JsonConvert.SerializeObject(requestModel);
            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));
            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);
            // ExecuteRequest returns the raw reply text, which is parsed here straight into result
            // objects with their JSON key mappings.
            return JsonConvert.DeserializeObject<List<TmSearchResponse>>(_restClient.ExecuteRequest(_restRequest));
        }

        /// <summary>
        /// Same steps as Concordance; only the last path segment is "normal" instead of
        /// "concordance".
        /// </summary>
        public List<TmSearchResponse> Normal(TmSearchRequest requestModel)
        {
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");

            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            _restRequest.Resource = RestApiHelper.AppendUri(new List<string> { "tms/search", "normal" });
            _restRequest.Method = RestApiConstants.HttpVerb.POST.ToString();
            _restRequest.PostData = JsonConvert.SerializeObject(requestModel);
            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));
            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);
            return JsonConvert.DeserializeObject<List<TmSearchResponse>>(_restClient.ExecuteRequest(_restRequest));
        }

        #endregion
    }
}
