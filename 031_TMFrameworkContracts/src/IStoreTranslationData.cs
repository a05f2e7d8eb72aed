/*
 * Carries one translation to store: its index, target string and the indexes of its duplicates.
 */
using System;
using System.Collections.Generic;

namespace TMFramework.Contracts
{
    public interface IStoreTranslationData
    {
        int Index { get; set; }
        string TargetString { get; set; }
        List<int> DuplicateIndexes { get; set; } //just a copy
    }
}
