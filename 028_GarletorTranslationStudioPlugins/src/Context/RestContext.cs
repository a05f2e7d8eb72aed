/*
 * Binds six managers to one session: the constructor stores each one, then points its
 * CurrentContext back at this object, so every manager reaches the session's login response and
 * server URI through it. Response and WsDomainUri are settable and stay null until assigned, while
 * the manager references are fixed for the object's lifetime.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Context
{
    /// <summary>
    /// Holds the login of one session and hands itself to each manager it is built with, so every
    /// manager works in this session.
    /// </summary>
    public class RestContext : IWSRestContext
    {
        public RestContext(ISessionManager sessionManager, ITmManager tmManager, ITmSearchManager tmSearchManager,
            ILocalesManager localesManager, IInformationManager informationManager, IConfigurationManager configurationManager)
        {
            // The properties are filled before any CurrentContext assignment below, because those
            // assignments go through them.
            SessionManager = sessionManager;
            TmManager = tmManager;
            TmSearchManager = tmSearchManager;
            LocalesManager = localesManager;
            InformationManager = informationManager;
            ConfigurationManager = configurationManager;

            // A null manager argument fails here with NullReferenceException, after the managers
            // before it were already bound.
            SessionManager.CurrentContext = this;
            TmManager.CurrentContext = this;
            TmSearchManager.CurrentContext = this;
            LocalesManager.CurrentContext = this;
            InformationManager.CurrentContext = this;
            ConfigurationManager.CurrentContext = this;
        }

        /// <summary>
        /// Null until a login result is stored.
        /// </summary>
        public ILoginResponse Response { get; set; }
        public string WsDomainUri { get; set; }

        public ISessionManager SessionManager { get; }
        public ITmManager TmManager { get; }
        public ITmSearchManager TmSearchManager { get; }
        public ILocalesManager LocalesManager { get; }
        public IInformationManager InformationManager { get; }
        public IConfigurationManager ConfigurationManager { get; }
    }
}
