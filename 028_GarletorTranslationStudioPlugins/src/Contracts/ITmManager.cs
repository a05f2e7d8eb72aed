/*
 * Declares TM group lookups: a filtered search that returns a collection, or one group by its
 * string id.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts
{
    public interface ITmManager
    {
        IWSRestContext CurrentContext { get; set; }
        TmGroupCollection Search(TmFilter fields);
        TmGroup GetById(string id);
    }
}
