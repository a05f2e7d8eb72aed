/*
 * The generic paging and sorting filter, extended with a ClientId string.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM
{
    public class LocalesFilter : WSGenericFilters
    {
        #region Public Properties

        public string ClientId { get; set; }

        #endregion
    }
}
