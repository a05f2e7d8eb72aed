/*
 * Wraps a translation memory unit from the Garletor library and fills it with segments, metadata
 * and custom field values before it is stored. Segments come either from plain strings plus a
 * numeric language code, or from request data parsed by StoreTagHandler in PrepareSegments, which
 * also stamps user and time metadata. CopyCustomPropertiesToCustomFieldValues then writes the
 * request's custom properties into the unit's field values, guided by the import settings. The
 * finished unit is exposed through the read-only TranslationUnit property.
 */
using System;
using System.Globalization;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemory;
using DrameLio.Contracts;
using DrameLio.Tagging;
using DrameLio.Tools;

namespace DrameLio.TMInternals
{
    /// <summary>
    /// This file contains GARLETOR Loc Language classes for Translation Unit operations.
    /// </summary>
    public class TMTranslationUnit
    {
        private TranslationUnit _translationUnit;

        public TMTranslationUnit()
        {
            _translationUnit = new TranslationUnit();
        }

        public TranslationUnit TranslationUnit
        {
            get {return _translationUnit;}
        }

        #region Set Languages
        /// <summary>
        /// Turns the numeric language code into a region-specific culture through PTools. Both
        /// segment setters use this culture for the segment they build.
        /// </summary>
        private CultureInfo GetLanguageCulture(int lang)
        {
            return (PTools.GetLanguageWithRegionCode(lang));
        }
      
        public void SetSourceSegment(string sourceString, int sourceLanguage)
        {
            Segment seg = new Segment(GetLanguageCulture(sourceLanguage));

            seg.Add(sourceString);
            // Replaces any source segment already on the unit rather than adding to it.
            // SetTargetSegment does the same for the target.
            _translationUnit.SourceSegment = seg;
        }

        public void SetTargetSegment(string targetString, int targetLanguage)
        {
            Segment seg = new Segment(GetLanguageCulture(targetLanguage));

            seg.Add(targetString);
            _translationUnit.TargetSegment = seg;
        }
        #endregion

        #region Set System Fields
        /// <summary>
        /// Creation, change and use metadata all get the request's user name. Each timestamp comes
        /// from its own DateTime.Now call, so the three times can differ slightly. UseCount starts
        /// at zero.
        /// </summary>
        private void SetSystemFields(ITranslationStoreData reqData)
        {
            _translationUnit.SystemFields.CreationUser = reqData.UserName;
            _translationUnit.SystemFields.CreationDate = DateTime.Now.ToUniversalTime();
            _translationUnit.SystemFields.ChangeUser = reqData.UserName;
            _translationUnit.SystemFields.ChangeDate = DateTime.Now.ToUniversalTime();
            _translationUnit.SystemFields.UseCount = 0;
            _translationUnit.SystemFields.UseUser = reqData.UserName;
            _translationUnit.SystemFields.UseDate = DateTime.Now.ToUniversalTime();
        }
        #endregion

        #region Set Field Values
        /// <summary>
        /// Overwrites any segments set earlier through SetSourceSegment or SetTargetSegment, then
        /// stamps the system fields.
        /// </summary>
        public void PrepareSegments(ITranslationStoreData reqData)
        {
            StoreTagHandler tagHandler = new StoreTagHandler();

            tagHandler.PrepareSegmentsFromPTX(reqData);
            _translationUnit.SourceSegment = tagHandler.SourceSegment;
            _translationUnit.TargetSegment = tagHandler.TargetSegment;

            // Set System Fields
            SetSystemFields(reqData);
        }

        /// <summary>
        /// This method copies the custom project fields to Ttranslation Unit Field Values
        /// </summary>
        /// <param name="reqData">Translation Store Data</param>
        /// <param name="importSettings">Import Settings</param>
        public void CopyCustomPropertiesToCustomFieldValues(ITranslationStoreData reqData, TMImportSettings importSettings)
        {
            FieldValue fieldValue;

            foreach (System.Collections.Generic.KeyValuePair<string, string> pair in reqData.CustomProperties) {
                fieldValue = null;

                if (_translationUnit.FieldValues.Exists(pair.Key)) {
                    fieldValue = _translationUnit.FieldValues.Lookup(pair.Key);
                }

                if (fieldValue != null) {
                    // A null or empty value leaves an existing field untouched instead of clearing
                    // it.
                    if (!String.IsNullOrEmpty(pair.Value)) {
                        fieldValue.Clear();
                        fieldValue.Add(pair.Value);
                    }
                } 
                else {
                    // A missing field is created only when the value is non-empty and the key is
                    // defined in the project settings. For example, an unknown key "Client" with
                    // value "X" is skipped.
                    if (!String.IsNullOrEmpty(pair.Value) && (importSettings.Settings.ProjectSettings != null) &&
                        importSettings.Settings.ProjectSettings.Exists(pair.Key)) 
                    {
                        // New fields are always created as multiple-string, and then cleared so
                        // they hold exactly this one value.
                        fieldValue = _translationUnit.FieldValues.LookupOrCreate(pair.Key, FieldValueType.MultipleString);
                        fieldValue.Clear();
                        fieldValue.Add(pair.Value);
                    }
                }
            }           
        }
        #endregion
    }
}
