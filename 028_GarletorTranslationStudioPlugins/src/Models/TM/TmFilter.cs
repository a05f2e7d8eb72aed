/*
 * Generic filter with a nullable Implicit flag. Null leaves the flag unset, which a plain bool
 * could not express.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM
{
    public class TmFilter : WSGenericFilters
    {
        #region Public Properties

        public bool? Implicit { get; set; }

        #endregion
    }
}
