/*
 * Searches and fetches locales on the server of a logged-in session. Both calls require
 * CurrentContext and point the REST client at the context's server address. Each adds the
 * authorization headers and cookie built from the session, sends a GET, and reads the JSON reply
 * into a locale collection or a single locale. Search sends the filter as a query string; GetById
 * puts the id in the resource path.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Locales.Filter;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Language;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Locales
{
    public class LocalesManager : ILocalesManager
    {
        private IRestRequest _restRequest;
        private IRestClient _restClient;
        public IWSRestContext CurrentContext { get; set; }

        /// <summary>
        /// The parameter order differs from the other managers. This does not matter, because the
        /// container fills constructor parameters by type.
        /// </summary>
        public LocalesManager(IRestRequest restRequest, IRestClient restClient)
        {
            _restRequest = restRequest;
            _restClient = restClient;
        }

        public LocalesCollection Search(LocalesFilter filteringModel)
        {
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");
            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            _restRequest.Resource = RestApiHelper.GenerateResourceEndpoint(RestApiConstants.LOCALES);
            _restRequest.Method = RestApiConstants.HttpVerb.GET.ToString();
            // A null filter gives an empty query string, so the request then carries no query
            // parameters.
            _restRequest.QueryString = LocalesFilterServiceMapper.AsLocalesFilters(filteringModel);

            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);
            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));

            var response = _restClient.ExecuteRequest(_restRequest);

            return JsonConvert.DeserializeObject<LocalesCollection>(response);
        }

        public Locale GetById(int localeId)
        {
            // Fails before any request field is set when no context is attached.
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");
            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            // For localeId 7, AppendUri receives the segments locales and 7.
            _restRequest.Resource = RestApiHelper.AppendUri(new List<string> { RestApiConstants.LOCALES, localeId.ToString() });
            _restRequest.Method = RestApiConstants.HttpVerb.GET.ToString();

            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));

            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);

            var response = _restClient.ExecuteRequest(_restRequest);

            return JsonConvert.DeserializeObject<Locale>(response);
        }
    }
}
