/*
 * Declares login, where a LoginRequest plus a service endpoint yields an ILoginResponse.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface IAuthorizationManager
    {
        ILoginResponse Login(LoginRequest session, string serviceEndpoint);
    }
}
