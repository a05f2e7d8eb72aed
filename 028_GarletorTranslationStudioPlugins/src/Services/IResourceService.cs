/*
 * Declares a service that exposes the user interface language as a CultureInfo.
 */
using System.Globalization;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public interface IResourceService
    {
        CultureInfo UILanguage { get; }
    }
}
