using System;
using System.Collections.Generic;

namespace TMFramework.Contracts
{
    /// <summary>
    /// Not module dependent. Does NOT need translation
    /// duplicate strings MUST be grouped together, means indexes must be in ascending order. If not,
    /// translation will be issued to the duplicate group at the end of list which might result in wrong
    /// translation distribution
    /// </summary>
    public interface IReplication : ILoadComponent, IDisposable
    {
        /// <summary>
        /// Items must keep duplicates adjacent, or translations spread to the wrong group.
        /// </summary>
        void Create(string tmPath, List<int> items);
        bool GetDuplicateFlag(int index);
        /// <summary>
        /// Returned indexes belong to the same duplicate group as the given index.
        /// </summary>
        List<int> GetDuplicateIndexes(int index);
    }
}
