using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    /// <summary>
    /// One logged-in session on one server, with the managers that work in it.
    /// </summary>
    public interface IWSRestContext
    {
        ILoginResponse Response { get; set; }
        string WsDomainUri { get; set; }

        ISessionManager SessionManager { get; }
        ITmManager TmManager { get; }
        ITmSearchManager TmSearchManager { get; }
        ILocalesManager LocalesManager { get; }
        IInformationManager InformationManager { get; }
        IConfigurationManager ConfigurationManager { get; }
    }
}
