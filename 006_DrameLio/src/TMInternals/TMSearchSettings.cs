/*
 * Builds the library SearchSettings for one setup language pair. The constructor applies fixed
 * base options, then the pair's penalties, then its filters. Each filter penalty becomes a soft
 * Filter with its own penalty, and the pair's hard filter becomes SearchSettings.HardFilter. Each
 * filter condition is checked, turned into an atomic expression by value type, optionally negated,
 * and chained right to left using its And or Or operator. After construction, ApplyProviderPenalty
 * and ApplySearchOptions change the same settings object for each request.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;
using Garletor.LanguagePlatform;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Tools;

namespace DrameLio.TMInternals
{
    /// <summary>
    /// Wrapper class for search settings
    /// </summary>
    /// 
    public class TMSearchSettings
    {
        /// <summary>
        /// The settings object built here and returned by Settings. All Apply methods change it in
        /// place.
        /// </summary>
        private SearchSettings _searchSettings;
        /// <summary>
        /// Setup pair that supplies the penalties and filters, plus the memory count and fields
        /// checked by CheckFilterCondition.
        /// </summary>
        private ISetupLanguagePair _languagePair;

        /// <summary>
        /// Creates the search settings for a language pair
        /// </summary>
        /// <param name="languagePair"><see cref="ISetupLanguagePair"/></param>
        public TMSearchSettings(ISetupLanguagePair languagePair)
        {
            // The pair is stored before the filters are built because CheckFilterCondition reads
            // it.
            _languagePair = languagePair;
            _searchSettings = new SearchSettings();

            // Base options
            //
            ApplyBaseSearchOptions();

            // Apply penalty options
            //
            ApplyPenaltyOptions(languagePair.Penalties);

            // Apply filter options
            //
            ApplyFilterOptions(languagePair.Filters);
        }

        public SearchSettings Settings
        {
            get { return _searchSettings; }
        }

        public ISetupLanguagePair LanguagePair
        {
            get { return _languagePair; }
        }

        /// <summary>
        /// Sublanguages are not required to match, and no translation proposal is computed.
        /// </summary>
        private void ApplyBaseSearchOptions()
        {
            _searchSettings.CheckMatchingSublanguages = false;
            _searchSettings.ComputeTranslationProposal = false;
        }

        /// <summary>
        /// Each setup penalty value is added under its penalty type. The provider penalty is added
        /// separately by ApplyProviderPenalty.
        /// </summary>
        private void ApplyPenaltyOptions(ISetupPenalties setupPenalties)
        {
            // Formatting penalties
            //
            _searchSettings.AddPenalty(PenaltyType.DifferentFormatting, setupPenalties.DifferentFormatting);
            _searchSettings.AddPenalty(PenaltyType.MissingFormatting, setupPenalties.MissingFormatting);

            _searchSettings.AddPenalty(PenaltyType.MultipleTranslation, setupPenalties.MultipleTranslation);
            _searchSettings.AddPenalty(PenaltyType.AutoLocalization, setupPenalties.AutoLocalization);
            _searchSettings.AddPenalty(PenaltyType.TextReplacement, setupPenalties.TextReplacement);
        }

        /// <summary>
        /// Decides whether a condition can be turned into an expression. A condition needs a field,
        /// and non-user fields are always accepted. A user field is accepted only when the pair has
        /// exactly one memory and that memory has a field with the same name and type.
        /// </summary>
        private bool CheckFilterCondition(ISetupFilterCondition condition)
        {
            // a condition without a field can't be used
            //
            if (condition.Field == null)
                return false;

            // if the field is a tm or segment defined field, meaning system defined field
            // or user defined
            // If not in list, skip it
            //
            if (condition.Field.FieldType == PEFieldType.User)
            {
                // If no language, search for all languages. Multi language Filtering is not
                // possible, so we don't need to look further.

                if (_languagePair.GetTranslationMemoryCount() == 1)
                {
                    // With exactly one memory, its field list is the only one to check. With zero
                    // or several memories, every user-field condition is rejected.
                    ISetupTranslationMemory tm = _languagePair.GetTranslationMemory(0);
                    foreach (PField field in tm.Fields)
                    {
                        if (field.Name == condition.Field.Name && field.FieldType == condition.Field.FieldType)
                        {
                            return true;
                        }
                    }
                }

                // Also reached when the single memory has no matching field.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts the filter penalty structure to the drarovex filter structure.
        /// </summary>
        private FilterExpression PrepareExpression(ISetupFilterPenalty filterPenalty)
        {
            // Both lists grow together, so conditions[i] and andOrs[i] always come from the same
            // setup condition.
            List<FilterExpression> conditions = new List<FilterExpression>(filterPenalty.Conditions.Count);
            List<PELOperator> andOrs = new List<PELOperator>(filterPenalty.Conditions.Count);

            // get all conditions and create an expression
            //
            for (int i = 0; i < filterPenalty.Conditions.Count; i++)
            {
                ISetupFilterCondition condition = filterPenalty.Conditions[i];
                // A rejected condition is skipped together with its And/Or operator.
                if (CheckFilterCondition(condition) == false)
                    continue;

                // The cast maps by underlying numeric value, so the setup operator values have to
                // line up with AtomicExpression.Operator.
                Garletor.LanguagePlatform.TranslationMemory.AtomicExpression.Operator expOperator = (AtomicExpression.Operator)condition.Operator;
                FilterExpression filterExpression = null;
                string fieldName = condition.Field.Name;

                DateTime dateValue;

                // A value that fails to parse, or a value type with no case here, leaves
                // filterExpression null, and the condition is then dropped below.
                switch (condition.Field.ValueType)
                {
                    case PEFieldValueType.DateTime:
                        // The date must match PConstants.DateFormat exactly and is read with the
                        // invariant culture.
                        if (DateTime.TryParseExact(condition.Value, PConstants.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateValue))
                        {
                            filterExpression = new AtomicExpression(new DateTimeFieldValue(fieldName, dateValue), expOperator);
                        }   
                        break;
                    case PEFieldValueType.Integer:
                        // Text that is not a number, like a bad date, leaves the expression null.
                        int intValue;
                        if (Int32.TryParse(condition.Value, out intValue))
                        {
                            filterExpression = new AtomicExpression(new IntFieldValue(fieldName, intValue), expOperator);
                        }
                        break;
                    case PEFieldValueType.SingleString:
                        filterExpression = new AtomicExpression(new SingleStringFieldValue(fieldName, condition.Value), expOperator);
                        break;
                    case PEFieldValueType.SinglePicklist:
                        filterExpression = new AtomicExpression(new SinglePicklistFieldValue(fieldName, new PicklistItem(condition.Value)), expOperator);
                        break;
                    case PEFieldValueType.MultipleString:
                        MultipleStringFieldValue fvMs = new MultipleStringFieldValue(fieldName, condition.Value.ToListFromString(',')); 
                        filterExpression = new AtomicExpression(fvMs, expOperator);
                        break;
                    case PEFieldValueType.MultiplePicklist:
                        List<string> strList = condition.Value.ToListFromString(',');
                        List<PicklistItem> piList = new List<PicklistItem>(strList.Count);
                        foreach (string s in strList) 
                        { 
                            piList.Add(new PicklistItem(s)); 
                        };

                        filterExpression = new AtomicExpression(new MultiplePicklistFieldValue(fieldName, piList), 
                            expOperator);
                        break;
                }

                // check if this expression should not occur
                // --> Not(expression)
                //
                if (condition.NotValue && filterExpression != null)
                {
                    // Not takes a single operand, so the left side is null and the condition goes
                    // on the right.
                    filterExpression = new ComposedExpression(null,
                            ComposedExpression.Operator.Not, filterExpression);
                }

                if(filterExpression != null)
                {
                    conditions.Add(filterExpression);
                    andOrs.Add(condition.AndOr);
                }
            } // end of for-loop

            // if no conditions exist return null
            //
            if (conditions.Count == 0)
                return null;

            // build the filter expression
            //
            FilterExpression expression = conditions[conditions.Count-1];            
            // Folds from the end: the last condition starts the expression, and each earlier one
            // is joined using its own operator. For A with And, B with Or, then C, this gives A
            // And (B Or C). The operator stored with the last condition is never read.
            for (int i = conditions.Count - 2; i >= 0; i--)
            {
                // An operator other than And or Or leaves expression unchanged, so conditions[i]
                // is left out.
                switch(andOrs[i])
                {
                    case PELOperator.And:
                        expression = new ComposedExpression(conditions[i], 
                            ComposedExpression.Operator.And, expression);
                        break;
                    case PELOperator.Or:
                        expression = new ComposedExpression(conditions[i], 
                            ComposedExpression.Operator.Or, expression);
                        break;
                }
            }

            return expression;
        }

        private void ApplyFilterOptions(ISetupFilters setupFilters)
        {
            // iterate over all filter penalties
            //
            for (int i = 0; i < setupFilters.GetPenaltyCount(); i++)
            {
                // The hard filter, prepared after this loop by the same rules, is null when none
                // of its conditions is usable.
                ISetupFilterPenalty filterPenalty = setupFilters.GetFilterPenalty(i);

                // A filter penalty with no usable condition gets no Filter at all.
                FilterExpression expression = PrepareExpression(filterPenalty);
                if (expression != null)
                {
                    // The soft filter carries the penalty's name and penalty value together with
                    // its expression.
                    Filter filter = new Filter(expression, filterPenalty.Name, filterPenalty.Penalty);
                    _searchSettings.AddFilter(filter);
                }
            }

            // apply the hard filter
            _searchSettings.HardFilter = PrepareExpression(setupFilters.HardFilter);            
        }

        /// <summary>
        /// Sets the provider weighting penalty
        /// </summary>
        /// <param name="value">penalty value</param>
        /// 
        public void ApplyProviderPenalty(int value)
        {
            // The old provider penalty is removed first, so repeated calls replace the value
            // instead of adding a second penalty.
            _searchSettings.RemovePenalty(PenaltyType.MTProvider);
            _searchSettings.AddPenalty(PenaltyType.MTProvider, value);
        }

        /// <summary>
        /// Sets the search options
        /// </summary>
        /// <param name="searchType"><see cref="PESearchType"/></param>
        /// <param name="reqData"><see cref="ITranslationReqData"/></param>
        ///         
        public void ApplySearchOptions(PESearchType searchType, ITranslationReqData reqData)
        {
            // A search type with no case here keeps the mode already set.
            switch (searchType)
            {
                // A minimum match of exactly 100 selects exact search, and any other value selects
                // normal search. For example, MinimumMatch 100 gives ExactSearch and 95 gives
                // NormalSearch.
                case PESearchType.PreTranslate:
                    // depending on the minimum score (match)
                    //
                    if (reqData.MinimumMatch == 100)
                        _searchSettings.Mode = SearchMode.ExactSearch;
                    else
                        _searchSettings.Mode = SearchMode.NormalSearch;
                    break;
                case PESearchType.FuzzyMatch:
                    _searchSettings.Mode = SearchMode.FullSearch;
                    break;
                case PESearchType.Concordance:
                    _searchSettings.Mode = SearchMode.ConcordanceSearch;
                    break;
            }

            // The minimum score and result count are set for every search type, concordance
            // included.
            _searchSettings.MinScore = reqData.MinimumMatch;
            _searchSettings.MaxResults = reqData.MaximumCount;
        }

    } // end of TMSearchSettings

} // end of namespace
