/*
 * Builds one translation memory filter for a package from the translation memories attached to it.
 * Create collects the enabled and available memories. For each one, it turns every field whose
 * name is a key in the kit's AIS property mapping into a required field value. It then chains
 * those values into an OR of not-equal tests and saves the result as the package's only memory
 * filter, carrying the kit's mismatch penalty. GetFields first merges a memory's field definitions
 * and drops any field name that appears with more than one value type.
 */
using System;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi;
using System.Linq;
using System.Collections.Generic;
using Garletor.ProjectApi.Helpers;
using System.Text.RegularExpressions;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public class TMMismatchFilter
    {
        /// <summary>
        /// Used as the saved filter's name and as the prefix in ComposeFilterName.
        /// </summary>
        private static readonly string TMFilter_Name = "TM_Mismatch";

        /// <summary>
        /// The false argument gathers memories whether or not they are marked for update.
        /// </summary>
        public void Create(IPackageProject targetPackage, WsxzKit wsxzKit)
        {
            var allTranslationMemories = GetTranslationMemories(targetPackage, false);

            IEnumerable<FieldValue> filterFieldValues = new List<FieldValue>();

            foreach (var translationMemory in allTranslationMemories)
            {
                filterFieldValues = filterFieldValues.Union(GetFieldValuesFromAISProperties(translationMemory, wsxzKit.TmAttributesAisPropertiesMappings));
            }

            // With no mapped fields, the package settings are left unchanged.
            if (filterFieldValues.Any())
            {
                // The first value seeds the chain and the rest are added as nested ORs, so values
                // A, B and C become ((A != a) OR (B != b)) OR (C != c). The expression is true as
                // soon as any mapped field differs from its expected value.
                FilterExpression filterExpression = new AtomicExpression(filterFieldValues.First(), AtomicExpression.Operator.NotEqual);

                foreach (var fieldValue in filterFieldValues.Skip(1))
                {
                    filterExpression = new ComposedExpression(filterExpression, ComposedExpression.Operator.Or, new AtomicExpression(fieldValue, AtomicExpression.Operator.NotEqual));
                }

                var filters = new List<Filter>();
                filters.Add(new Filter(filterExpression, TMFilter_Name, wsxzKit.TmMismatchPenalty));
                // Assigning a new list replaces any filters already stored in the group.
                targetPackage.Settings.GetSettingsGroup<Garletor.ProjectApi.Settings.TranslationMemorySettings>().Filters.Value = filters;
            }
        }

        /// <summary>
        /// Prefixes the memory name and strips its spaces, so "Legal TM" becomes
        /// "TM_MismatchLegalTM". If building the regex throws, the prefixed name is returned with
        /// its spaces kept.
        /// </summary>
        private string ComposeFilterName(string tmName)
        {
            string composedName = $"{TMFilter_Name}{tmName}";
            string charactersToRemove = " ";
            try
            {
                var regex = new Regex($"[{Regex.Escape(charactersToRemove)}]");
                composedName = regex.Replace(composedName, "");
            }
            catch { }
            return composedName;
        }

        /// <summary>
        /// Matching is by field name only, whatever the value type. Fields with no mapping entry
        /// add nothing, and every value is a single string taken from the mapping.
        /// </summary>
        private List<FieldValue> GetFieldValuesFromAISProperties(ITranslationMemory translationMemory, Dictionary<string, AisProperty> tmaisProperties)
        {
            var fieldValues = new List<FieldValue>();

            foreach (var field in GetFields(translationMemory))
            {
                AisProperty aisMapping = null;
                if (tmaisProperties.TryGetValue(field.Name, out aisMapping))
                {
                    fieldValues.Add(new SingleStringFieldValue(field.Name, aisMapping.Value));
                }
            }

            return fieldValues;
        }

        /// <summary>
        /// Returns the memory's fields deduplicated by name and value type, minus any name that
        /// appears with two or more value types.
        /// </summary>
        private FieldDefinitionCollection GetFields(ITranslationMemory translationMemory)
        {
            var tmFields = new FieldDefinitionCollection();

            // because Studio interface FieldDefinitionCollection haven't Union, I used Linq... and it was a bit of a challenge to build this query with Linq
            try
            {
                foreach (FieldDefinition field in translationMemory.FieldDefinitions)
                {
                    var translationMemoryFieldName = field.Name;
                    var translationMemoryFieldValueType = field.ValueType;
                    var fieldInFieldsUnion = tmFields.FirstOrDefault(f => f.Name == translationMemoryFieldName && f.ValueType == translationMemoryFieldValueType);
                    // A name and type pair seen for the first time is kept. A repeat of a picklist
                    // field only adds picklist items whose names are not present yet.
                    if (fieldInFieldsUnion == null)
                    {
                        tmFields.Add(field);
                    }
                    else
                    {
                        if (field.IsPicklist)
                        {
                            var picklist = fieldInFieldsUnion.PicklistItemNames;
                            foreach (var fieldPicklistItem in field.PicklistItems)
                            {
                                if (!picklist.Contains(fieldPicklistItem.Name))
                                {
                                    fieldInFieldsUnion.PicklistItems.Add(fieldPicklistItem);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Holds the names of fields that clash on value type.
            var fieldsThatExistsInOtherTM = new HashSet<string>();

            foreach (FieldDefinition field in tmFields)
            {
                var fieldInFieldsUnionName = field.Name;
                var fieldInFieldsUnionValueType = field.ValueType;

                // For example, "Client" as a string and "Client" as a picklist puts "Client" in
                // the set, so both definitions are removed below.
                var otherFieldWithTheSameNameButDifferentTypeExists = tmFields.FirstOrDefault(f => f.Name == fieldInFieldsUnionName && f.ValueType != fieldInFieldsUnionValueType) != null;
                if (otherFieldWithTheSameNameButDifferentTypeExists)
                {
                    fieldsThatExistsInOtherTM.Add(field.Name);
                }
            }

            // Walking backwards keeps the indices still to be visited valid while items are
            // removed.
            for (int i = tmFields.Count - 1; i >= 0; i--)
            {
                var field = tmFields[i];

                if (fieldsThatExistsInOtherTM.Contains(field.Name))
                {
                    tmFields.RemoveAt(i);
                }

            }

            return tmFields;

        }

        private static IList<ITranslationMemory> GetTranslationMemories(ILanguageDirection languageDirection, bool performUpdateOnly)
        {
            // When performUpdateOnly is false the delegate never excludes anything, so every
            // cascade entry is considered.
            var cascade = LanguageDirectionHelper.CreateCascade(languageDirection, delegate (ProjectCascadeEntryData entry)
            {
                // this filter returns true if you want to EXCLUDE a TM from the cascade
                return performUpdateOnly && !entry.ProjectCascadeEntryItem.PerformUpdate;
            }, null, true, true);

            var tms = new List<ITranslationMemory>();
            foreach (ProjectCascadeEntry entry in cascade.CascadeEntries)
            {
                // Providers that are not translation memory language directions give null here and
                // are skipped.
                var tmldEntry = entry.TranslationProviderLanguageDirection as ITranslationMemoryLanguageDirection;
                if (tmldEntry != null && entry.ProjectCascadeEntryData.TranslationProviderItem.Enabled) // only get the ENABLED tms
                {
                    // Only get the AVAILABLE tms
                    if (tmldEntry.TranslationProvider.StatusInfo.Available)
                    {
                        tms.Add(tmldEntry.TranslationProvider);
                    }
                }
            }
            return tms;
        }

        /// <summary>
        /// Concatenates the results of each language direction without removing duplicates across
        /// directions.
        /// </summary>
        private static IList<ITranslationMemory> GetTranslationMemories(IProjectConfiguration projectConfiguration, bool performUpdateOnly)
        {
            var tms = new List<ITranslationMemory>();
            foreach (var languageDirection in projectConfiguration.LanguageDirections)
            {
                tms.AddRange(GetTranslationMemories(languageDirection, performUpdateOnly));
            }
            return tms;
        }
    }
}
