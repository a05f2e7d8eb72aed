/*
 * Declares locale lookups: a filtered search that returns a collection, or one locale by its
 * numeric id.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Language;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface ILocalesManager
    {
        /// <summary>
        /// RestContext's constructor sets this to itself.
        /// </summary>
        IWSRestContext CurrentContext { get; set; }
        LocalesCollection Search(LocalesFilter filteringModel);
        Locale GetById(int localeId);
    }
}
