/*
 * Builds the query string for the shared paging, field and sort filter. A null filter gives an
 * empty string. Any other filter gives text starting with a question mark, with each set value
 * added as a name=value pair.
 */
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Base;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Base
{
    public static class FilterServiceMapper
    {
        public static string AsBaseFilter(this WSGenericFilters filters)
        {
            if (filters == null)
                return string.Empty;

            string queryFilters = @"?";

            if (!string.IsNullOrEmpty(filters.Limit))
                queryFilters += "limit=" + filters.Limit;

            // Only limit is added without a leading ampersand. So Limit 10 with Offset 5 gives
            // ?limit=10&offset=5, while an empty Limit with Offset 5 gives ?&offset=5.
            if (!string.IsNullOrEmpty(filters.Offset))
                queryFilters += "&offset=" + filters.Offset;

            if (!string.IsNullOrEmpty(filters.Fields))
                queryFilters += "&fields=" + filters.Fields;

            if (!string.IsNullOrEmpty(filters.ExcludedFields))
                queryFilters += "&excludedFields=" + filters.ExcludedFields;

            if (!string.IsNullOrEmpty(filters.SortDirection.ToString()))
                queryFilters += $"&sortDirection={filters.SortDirection}";

            if (!string.IsNullOrEmpty(filters.SortBy))
                queryFilters += "&sortBy=" + filters.SortBy;

            return queryFilters;
        }
    }
}
