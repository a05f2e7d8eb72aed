/*
 * Adds the implicit flag to the base filter query. With base ?limit=5 and Implicit set, the result
 * is ?limit=5&implicit= followed by the flag's text.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Base;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Tm.Filter
{
    public static class TmFilterServiceMapper
    {
        public static string AsTmFilters(TmFilter filters)
        {
            var queryFilters = filters.AsBaseFilter();
            // A null filter or flag leaves the base query string unchanged.
            if (filters?.Implicit == null) return queryFilters;
            // An ampersand is used here because a non-null filter's base query always starts with
            // a question mark.
            return !string.IsNullOrEmpty(queryFilters) ? $"{queryFilters}&implicit={filters.Implicit}" : $"?implicit={filters.Implicit}";
        }
    }
}
