namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Events
{
    /// <summary>
    /// Published before a message box opens, so a splash screen does not cover it.
    /// </summary>
    public class HideSplashScreenEvent
    {
    }

    /// <summary>
    /// Published after a message box closes.
    /// </summary>
    public class ShowSplashScreenEvent
    {
    }
}
