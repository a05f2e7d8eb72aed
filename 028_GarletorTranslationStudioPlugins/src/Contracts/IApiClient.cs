namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    /// <summary>
    /// Logs a user in and hands back the context that reaches the other managers.
    /// </summary>
    public interface IApiClient
    {
        IWSRestContext RunAsUser(string user, string password, string serviceEndpoint);
    }
}
