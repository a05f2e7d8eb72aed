/*
 * Declares the two TM search kinds, concordance and normal, which take the same request type and
 * each return a list of responses.
 */
using System.Collections.Generic;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TmSearch;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface ITmSearchManager
    {
        IWSRestContext CurrentContext { get; set; }
        List<TmSearchResponse> Concordance(TmSearchRequest requestModel);
        List<TmSearchResponse> Normal(TmSearchRequest requestModel);
    }
}
