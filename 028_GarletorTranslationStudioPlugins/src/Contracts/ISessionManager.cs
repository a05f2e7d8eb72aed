/*
 * Declares lookups of the session id and the server URI, tied to a session through CurrentContext.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface ISessionManager
    {
        IWSRestContext CurrentContext { get; set; }
        string GetSessionId();
        string GetWSDomainUri();
    }
}
