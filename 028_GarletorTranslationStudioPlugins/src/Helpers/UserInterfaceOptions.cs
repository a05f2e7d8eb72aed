using System.Globalization;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers
{
    /// <summary>
    /// The user interface settings shared by the services; the language starts as the thread's UI
    /// culture.
    /// </summary>
    public static class UserInterfaceOptions
    {
        public static CultureInfo UILanguage { get; set; } = CultureInfo.CurrentUICulture;
    }
}
