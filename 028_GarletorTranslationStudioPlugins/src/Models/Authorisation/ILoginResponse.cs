namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation
{
    /// <summary>
    /// The session the server hands out at login.
    /// </summary>
    public interface ILoginResponse
    {
        string Token { get; set; }
        int InstanceId { get; set; }
        UserDetails Details { get; set; }
    }
}
