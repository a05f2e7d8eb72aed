using System.Collections.Generic;
using DrameLio.Contracts;

namespace DrameLio.TMInternals
{
    /// <summary>
    /// Base class for all translation memory access
    /// </summary>
    public abstract class BaseTMAccess
    {
        // instance constructor
        //
        protected BaseTMAccess()
        {
        }

        /// <summary>
        /// Opens the translation memory
        /// </summary>
        public abstract bool OpenTM();

        /// <summary>
        /// Closes the translation memory
        /// </summary>
        public abstract void CloseTM();

        /// <summary>
        /// Gets the candidates for the automatic translation
        /// </summary>
        public abstract List<ITMCandidate> GetAutoTranslationCandidates(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler);

        /// <summary>
        /// Gets the matching candidates
        /// </summary>
        public abstract List<ITMCandidate> GetMatchingCandidates(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler);

        /// <summary>
        /// Gets the concordance candidates
        /// </summary>
        public abstract List<ITMCandidate> GetConcordanceCandidates(TMSearchSettings searchSettings, string searchString);

        /// <summary>
        /// Stores a translation in the translation memory
        /// </summary>
        public abstract TMImportResult StoreTranslation(TMImportSettings importSettings, ITranslationStoreData storeData);

        /// <summary>
        /// Updates a translation in the translation memory
        /// </summary>
        public abstract TMImportResult UpdateTranslation(ITranslationStoreData storeData);

    } // end of BaseTMAccess class

} // end of namespace
