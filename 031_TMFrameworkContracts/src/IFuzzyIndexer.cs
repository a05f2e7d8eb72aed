using System;
using System.Collections.Generic;

namespace TMFramework.Contracts
{
    /// <summary>
    /// some container implementing this interface must also implement constructor with parameter GetSourceStringHandler
    /// </summary>
    public interface IFuzzyIndexer : ILoadComponent, IDisposable
    {
        /// <summary>
        /// Builds the index files under the given path; Load reopens them later.
        /// </summary>
        void CreateIndexes(string path, string fileName);
        /// <summary>
        /// Each candidate carries only a string index; callers resolve text separately.
        /// </summary>
        List<ICandidate> GetMatchingIndexes(string search);
        List<ICandidate> GetConcordanceIndexes(string search);
        List<ICandidate> GetTerminologyIndexes(string search);
    }
}
