/*
 * Adds a clientId parameter to the base filter query. A null filter returns the empty base string.
 * Otherwise, for example, base ?limit=10 with ClientId 5 gives ?limit=10&clientId=5.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Base;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.TM;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Locales.Filter
{
    public static class LocalesFilterServiceMapper
    {
        public static string AsLocalesFilters(LocalesFilter filters)
        {
            var queryFilters = filters.AsBaseFilter();

            if (filters?.ClientId == null) return queryFilters;
            return !string.IsNullOrEmpty(queryFilters) ? queryFilters + "&clientId=" + filters.ClientId : "?clientId=" + filters.ClientId;
        }
    }
}
