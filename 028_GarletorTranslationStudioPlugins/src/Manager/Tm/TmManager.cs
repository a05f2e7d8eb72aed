/*
 * Lists and fetches translation memory groups on the server of a logged-in session. Both calls
 * require CurrentContext, target the server address from its session manager, add the session's
 * authorization cookie and headers, send a GET and read the JSON reply. Search sends the TmFilter
 * as the query string against the tms resource. GetById asks for one group by id with a fixed
 * field list that limits what the reply contains.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Base;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Tm.Filter;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Tm
{
    public class TmManager : ITmManager
    {
        /// <summary>
        /// This field list names the group fields plus the write database and the attached
        /// databases with their access settings. Nested fields sit in parentheses after their
        /// parent.
        /// </summary>
        private readonly string _getByIdFilterFields = "id,name,description,implicit,writeTmDatabase(id,name,description,accessType,acl(users,clients,locales,workgroups,workflowRoles)),tmDatabases(id,name,description,accessType,acl(users,clients,locales,workgroups,workflowRoles))";
        private const string DatabaseFilterFields = "(id,name,description,accessType,acl(users,clients,locales,workgroups,workflowRoles))";

        private IRestRequest _restRequest;
        private IRestClient _restClient;
        public IWSRestContext CurrentContext { get; set; }

        public TmManager(IRestClient restClient, IRestRequest restRequest)
        {
            _restClient = restClient;
            _restRequest = restRequest;
        }

        /// <summary>
        /// A null filter gives an empty query string, so the list request then carries no query
        /// parameters.
        /// </summary>
        public TmGroupCollection Search(TmFilter fields)
        {
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");
            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            _restRequest.Resource = RestApiHelper.GenerateResourceEndpoint(RestApiConstants.TMS);
            _restRequest.Method = RestApiConstants.HttpVerb.GET.ToString();
            _restRequest.PostData = string.Empty;

            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));
            _restRequest.QueryString = TmFilterServiceMapper.AsTmFilters(fields);

            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);

            var response = _restClient.ExecuteRequest(_restRequest);

            return JsonConvert.DeserializeObject<TmGroupCollection>(response);
        }

        public TmGroup GetById(string id)
        {
            // Fails before any request field is set when no context is attached.
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");
            // Only Fields is set, so AsBaseFilter skips limit and the query begins
            // ?&fields=id,name,description followed by the rest of the field list.
            var fields = new WSGenericFilters()
            {
                Fields = _getByIdFilterFields
            };

            _restClient.ServerEndPoint = CurrentContext.SessionManager.GetWSDomainUri();
            // The id is used as given as a path segment, so id 12 gives the segments tms and 12.
            _restRequest.Resource = RestApiHelper.AppendUri(new List<string> { RestApiConstants.TMS, id });
            _restRequest.Method = RestApiConstants.HttpVerb.GET.ToString();


            _restRequest.AddCookie(RestApiHelper.CreateAuthorizationCookie(CurrentContext.SessionManager));
            _restRequest.QueryString = fields.AsBaseFilter();

            List<CustomHeader> headers = RestApiHelper.AddAuthorizationHeaders(CurrentContext.SessionManager.GetSessionId());
            _restRequest.AddCustomHeaders(headers);

            var response = _restClient.ExecuteRequest(_restRequest);

            return JsonConvert.DeserializeObject<TmGroup>(response);
        }
    }
}
