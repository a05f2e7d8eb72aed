/*
 * Declares a help service type that has no members.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public interface IHelpService
    {
    }
}
