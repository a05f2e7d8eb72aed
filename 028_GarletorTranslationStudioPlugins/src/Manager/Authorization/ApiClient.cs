using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Authorization
{
    /// <summary>
    /// Entry point for Rest based communication with WorldServer instances. Returns an interface to query the web api for  different resources/modules of the WS instance.
    /// </summary>
    public sealed class ApiClient : IApiClient
    {
        public ApiClient()
        {
            // Needs IocKernel to be initialized before this constructor runs; the resolve goes
            // straight to the stored resolver.
            AuthManager = IocKernel.Instance.Resolve<IAuthorizationManager>();
        }

        public IAuthorizationManager AuthManager { get; set; }

        /// <summary>
        /// Initiate a new instance
        /// </summary>
        /// <param name="user">The ws user name</param>
        /// <param name="password">The ws user password</param>
        /// <param name="serviceEndpoint">The ws instance endpoint</param>
        /// <returns>Rest context which manages the session, info,locales,tm</returns>
        public IWSRestContext RunAsUser(string user, string password, string serviceEndpoint)
        {
            // The login sends only the user name and password; the session comes back in the
            // response.
            LoginRequest request = new LoginRequest { Username = user, Password = password };

            // A failed login comes back from the REST client here, before any context is created.
            ILoginResponse loggedInUser = AuthManager.Login(request, serviceEndpoint);
            // Each call resolves a fresh context, since RestContext is registered as transient.
            IWSRestContext context = IocKernel.Instance.Resolve<IWSRestContext>();
            context.Response = loggedInUser;
            context.WsDomainUri = serviceEndpoint;

            return context;
        }
    }
}
