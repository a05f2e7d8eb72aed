/*
 * Holds the ImportSettings used when storing translations. The settings are created with
 * sublanguage matching, usage count incrementing and document import switched off.
 * SetUserDefinedField turns a list of user field entries into typed field values and makes them
 * the project settings. ObraTraTMAccess.StoreTranslation later clears these project settings when
 * a unit brings its own field values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Garletor.LanguagePlatform;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemory;
using DrameLio.Contracts;
using DrameLio.Tools;
using DrameLio.Data;

namespace DrameLio.TMInternals
{
    // wrapper for import settings
    //
    public class TMImportSettings
    {
        /// <summary>
        /// The wrapped settings object. Settings hands out this same instance, so changes made by
        /// callers affect later imports.
        /// </summary>
        private ImportSettings _importSettings;

        public TMImportSettings()
        {
            _importSettings = new ImportSettings();
            InitImportSettings();
        }

        public ImportSettings Settings
        {
            get
            {
                return _importSettings;
            }
        }

        /// <summary>
        /// intializes translation memory import settings
        /// </summary>
        private void InitImportSettings()
        {
            _importSettings.CheckMatchingSublanguages = false;
            _importSettings.IncrementUsageCount = false;
            _importSettings.IsDocumentImport = false;
        }

        /// <summary>
        /// Set the user field for a translation unit
        /// </summary>
        public void SetUserDefinedField(ISetupUpdate setupUpdate)
        {
            // ProjectSettings is replaced only when at least one entry converts. If nothing
            // converts, any earlier value stays.
            FieldValues fieldValues = new FieldValues();

            foreach (ISetupUpdateFieldValue  fieldItem in setupUpdate)
            {
                // Null values are skipped, except for multiple-string fields, which go on to the
                // comma split below.
                if ((fieldItem.Value == null) && (fieldItem.Type != PEFieldValueType.MultipleString))
                    continue;

                DateTime dateValue;
                PicklistItem plistItem;

                switch (fieldItem.Type)
                {
                    // An entry whose type matches none of the cases adds nothing.
                    case PEFieldValueType.Integer:
                        // Text that is not a number skips only this field. Null never gets here.
                        int fieldValue;
                        if (!int.TryParse(fieldItem.Value, out fieldValue))
                            continue;
                        fieldValues.Add(new IntFieldValue(fieldItem.ID, fieldValue));
                        break;
                    case PEFieldValueType.SingleString:
                        fieldValues.Add(new SingleStringFieldValue(fieldItem.ID, fieldItem.Value));
                        break;
                    case PEFieldValueType.MultipleString:
                        // The value is handed to ToListFromString with a comma as separator, and
                        // the resulting list becomes the field value.
                        fieldValues.Add(new MultipleStringFieldValue(fieldItem.ID, fieldItem.Value.ToListFromString(',')));
                        break;
                    case PEFieldValueType.DateTime:
                       // A date not in the Update page's format skips only this field. Here
                       // continue moves on to the next loop item.
                       if (!DateTime.TryParseExact(fieldItem.Value, PConstants.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateValue))
                            continue;

                        fieldValues.Add(new DateTimeFieldValue(fieldItem.ID, dateValue));
                        break;
                    case PEFieldValueType.SinglePicklist:
                        // The raw value becomes a single picklist item, with no check against the
                        // field's picklist.
                        plistItem = new PicklistItem(fieldItem.Value);
                        fieldValues.Add(new SinglePicklistFieldValue(fieldItem.ID, plistItem));
                        break;
                    case PEFieldValueType.MultiplePicklist:
                        // Each string from the comma split becomes its own picklist item.
                        List<string> strList = fieldItem.Value.ToListFromString(',');
                        List<PicklistItem> lplistItem = new List<PicklistItem>(strList.Count);
                        foreach (string ss in strList) { lplistItem.Add(new PicklistItem(ss)); };
                        fieldValues.Add(new MultiplePicklistFieldValue(fieldItem.ID, lplistItem));
                        break;

                }
            } // end foreach

            // Set the User defined fileds.
            //
            if (fieldValues.Count > 0)
                _importSettings.ProjectSettings = fieldValues;
        }
    }

} // end of namespace
