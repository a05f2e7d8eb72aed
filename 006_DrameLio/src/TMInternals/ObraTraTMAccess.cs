/*
 * Adapts an IObraTraBaseTM wrapper, whether local or server based, to the BaseTMAccess operations.
 * Open and close pass straight through to the wrapper. Searches turn the wrapper's SearchResults
 * into lists of TMCandidate: segment searches use the search tag handler, and concordance uses
 * plain text. Stores and updates build a TMTranslationUnit from the store data and pass its unit
 * on to the wrapper.
 */
using System;
using System.Collections.Generic;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using DrameLio.Contracts;
using DrameLio.Tools;
using DrameLio.Data;

namespace DrameLio.TMInternals
{
    /// <summary>
    /// Handles all translation memory access. Wrapped tm can be a local or server based TM
    /// </summary>
    /// 
    public class ObraTraTMAccess : BaseTMAccess
    {
        /// <summary>
        /// The memory that every call goes to. It is set once, in the constructor.
        /// </summary>
        private IObraTraBaseTM _tmWrapper;

        // instance constructor
        //
        public ObraTraTMAccess(IObraTraBaseTM tmWrapper)
            : base()
        {
            _tmWrapper = tmWrapper;
        }

        /// <summary>
        /// <see cref="BaseTMAccess.OpenTM"/>
        /// </summary>
        /// 
        public override bool OpenTM()
        {
            // The wrapper's result is returned unchanged. An exception from the wrapper is thrown
            // on to the caller rather than turned into false.
            bool result = true;

            try
            {
                result = _tmWrapper.OpenTranslationMemory();
            }
            catch (System.Exception excp)
            {
                result = false;
                throw excp;
            }

            return result;
        }

        /// <summary>
        /// <see cref="BaseTMAccess.CloseTM"/>
        /// </summary>
        public override void CloseTM()
        {
            _tmWrapper.CloseTranslationMemory();
        }

        /// <summary>
        /// Converts segment search hits into candidates. Each hit's source and target segments go
        /// through the tag handler, and the hit's match score and field values are copied along.
        /// Auto translation and matching searches both use this method.
        /// </summary>
        private List<ITMCandidate> GetCandidates(SearchResults searchResults, ISearchTagHandler searchTagHandler)
        {
            List<ITMCandidate> candidates = new List<ITMCandidate>();

            foreach (SearchResult searchResult in searchResults.Results)
            {
                var sourceSegment = searchResult.MemoryTranslationUnit.SourceSegment;
                var targetSegment = searchResult.MemoryTranslationUnit.TargetSegment;

                // Hits whose source or target segment prints as empty text are skipped before any
                // conversion.
                if (!String.IsNullOrEmpty(sourceSegment.ToString()) && !String.IsNullOrEmpty(targetSegment.ToString()))
                {
                    TMCandidate candidate = new TMCandidate();

                    // The tag handler turns each stored segment into the string kept on the
                    // candidate.
                    candidate.SourceString = searchTagHandler.GetPTXFromSegment(sourceSegment);
                    candidate.TargetString = searchTagHandler.GetPTXFromSegment(targetSegment);

                    candidate.MatchRate = searchResult.ScoringResult.Match;
                    candidate.FieldValues = new FieldValues(searchResult.MemoryTranslationUnit.FieldValues);

                    // A candidate is kept only when both converted strings are non-empty, so a hit
                    // is dropped if the handler returns an empty string for either side.
                    if (!String.IsNullOrEmpty(candidate.SourceString) && !String.IsNullOrEmpty(candidate.TargetString))
                    {
                        candidates.Add(candidate);
                    }
                }
            }

            return candidates;
        }

        /// <summary>
        /// <see cref="BaseTMAccess.GetAutoTranslationCandidates"/>
        /// </summary>
        public override List<ITMCandidate> GetAutoTranslationCandidates(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler)
        {
            // Auto translation and matching run the same segment search. Any difference between
            // them comes from the search settings the caller prepared.
            SearchResults searchResults = _tmWrapper.SearchSegment(searchSettings.Settings, searchTagHandler.SearchSegment, searchSettings.LanguagePair.TargetLanguage);
            return GetCandidates(searchResults, searchTagHandler);
        }

        /// <summary>
        /// <see cref="BaseTMAccess.GetMatchingCandidates"/>
        /// </summary>
        public override List<ITMCandidate> GetMatchingCandidates(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler)
        {
            SearchResults searchResults = _tmWrapper.SearchSegment(searchSettings.Settings, searchTagHandler.SearchSegment, searchSettings.LanguagePair.TargetLanguage);
            return GetCandidates(searchResults, searchTagHandler);
        }

        /// <summary>
        /// <see cref="BaseTMAccess.GetConcordanceCandidates"/>
        /// </summary>
        public override List<ITMCandidate> GetConcordanceCandidates(TMSearchSettings searchSettings, string searchString)
        {
            // Concordance searches free text, so both cultures come from the settings' language
            // pair and no tag handler is involved.
            SearchResults searchResults = _tmWrapper.SearchText(searchSettings.Settings, searchString, searchSettings.LanguagePair.SourceLanguage, searchSettings.LanguagePair.TargetLanguage);

            List<ITMCandidate> candidates = new List<ITMCandidate>();

            foreach (SearchResult searchResult in searchResults.Results)
            {
                var sourceSegment = searchResult.MemoryTranslationUnit.SourceSegment;
                var targetSegment = searchResult.MemoryTranslationUnit.TargetSegment;

                if (!String.IsNullOrEmpty(sourceSegment.ToString()) && !String.IsNullOrEmpty(targetSegment.ToString()))
                {
                    TMCandidate candidate = new TMCandidate();

                    // Plain text is used here and no second emptiness check follows. A candidate
                    // is therefore added for every hit that passed the check above.
                    candidate.SourceString = sourceSegment.ToPlain();
                    candidate.TargetString = targetSegment.ToPlain();

                    candidate.MatchRate = searchResult.ScoringResult.Match;
                    candidate.FieldValues = new FieldValues(searchResult.MemoryTranslationUnit.FieldValues);

                    candidates.Add(candidate);
                }
            }
            return candidates;
        }

        /// <summary>
        /// <see cref="BaseTMAccess.StoreTranslation"/>
        /// </summary>
        public override TMImportResult StoreTranslation(TMImportSettings importSettings, ITranslationStoreData storeData)
        {
            // PrepareSegments fills the unit from the store data. Custom properties are then
            // copied into the unit's field values according to the import settings.
            TMTranslationUnit tmTransUnit = new TMTranslationUnit();
            tmTransUnit.PrepareSegments(storeData);
            tmTransUnit.CopyCustomPropertiesToCustomFieldValues(storeData, importSettings);
            // When the unit carries its own field values, the project settings set by
            // TMImportSettings.SetUserDefinedField are cleared. This changes the importSettings
            // object passed in, so later stores with the same object also run without them.
            if ((tmTransUnit.TranslationUnit.FieldValues.Count > 0) && (importSettings.Settings.ProjectSettings != null))
            {
                importSettings.Settings.ProjectSettings.Clear();
            }

            // The library's import result is wrapped unchanged.
            ImportResult importResult = _tmWrapper.AddTranslationUnit(tmTransUnit.TranslationUnit, importSettings.Settings);
            return new TMImportResult(importResult);
        }

        /// <summary>
        /// <see cref="BaseTMAccess.UpdateTranslation"/>
        /// </summary>
        public override TMImportResult UpdateTranslation(ITranslationStoreData storeData)
        {
            TMTranslationUnit tmTransUnit = new TMTranslationUnit();
            // Only the segments are prepared. Custom properties are not copied, so an update
            // carries no field values from the store data.
            tmTransUnit.PrepareSegments(storeData);

            ImportResult importResult = _tmWrapper.UpdateTranslationUnit(tmTransUnit.TranslationUnit);
            return new TMImportResult(importResult);
        }

    } // end of ObraTraTMAccess class

} // end of namespace
