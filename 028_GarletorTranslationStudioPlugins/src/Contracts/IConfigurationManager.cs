/*
 * Declares a manager that returns a Config and is tied to a session through its settable
 * CurrentContext.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Configuration;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface IConfigurationManager
    {
        IWSRestContext CurrentContext { get; set; }
        Config Get();
    }
}
