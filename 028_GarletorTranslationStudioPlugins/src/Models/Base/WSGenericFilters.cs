/*
 * Common paging, field-selection and sorting options. They are held as public fields with string
 * values rather than JSON-mapped properties. LocalesFilter and TmFilter extend this class.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Enumerators;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base
{
    public class WSGenericFilters
    {
        #region Public Variables

        public string Limit;
        public string Offset;
        public string Fields;
        public string ExcludedFields;
        public WSSortDirection SortDirection;
        public string SortBy;

        #endregion
    }
}
