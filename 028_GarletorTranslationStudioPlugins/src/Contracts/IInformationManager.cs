/*
 * Declares a manager that returns an Info and is tied to a session through its settable
 * CurrentContext.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Information;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface IInformationManager
    {
        IWSRestContext CurrentContext { get; set; }
        Info Get();
    }
}
