/*
 * Wraps one translation memory: its setup entry, descriptive metadata, recognizers and field
 * definitions, open and close, text and segment search, and adding or updating translation units.
 */
using System;
using System.Globalization;
using DrameLio.Data;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.Core.Tokenization;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;

namespace DrameLio.Contracts
{
    public interface IObraTraBaseTM
    {
        ISetupTranslationMemory SetupTM { get; }
        String Name { get; }
        String Description { get; }
        String Copyright { get; }
        String CreationUserName { get; }
        DateTime CreationDate { get; }

        BuiltinRecognizers Recognizers { get; }
        FieldDefinitionCollection FieldDefinitions { get; }
        int GetTUCount();
        PFieldDefinitions GetUserDefinedFields();

        bool OpenTranslationMemory();
        void CloseTranslationMemory();

        /// <summary>
        /// SearchText takes a plain string with both cultures; SearchSegment takes a prepared
        /// Segment and only the target culture.
        /// </summary>
        SearchResults SearchText(SearchSettings searchSettings, String searchString,
            CultureInfo sourceCulture, CultureInfo targetCulture);
        SearchResults SearchSegment(SearchSettings searchSettings, Segment searchSegment,
            CultureInfo targetCulture);

        /// <summary>
        /// Adding applies import settings, while UpdateTranslationUnit takes only the unit.
        /// </summary>
        ImportResult AddTranslationUnit(TranslationUnit transUnit, ImportSettings settings);
        ImportResult UpdateTranslationUnit(TranslationUnit transUnit);
    }
}
