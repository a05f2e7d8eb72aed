/*
 * Settings for one language pair: an active flag, its translation memories, and search, penalty,
 * filter and update settings, with memory lookups by id or index. ISetupLanguagePair builds on it
 * with concrete source and target cultures.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupAllLanguagePair : IBaseSetup, ICloneable
    {
        bool Active { get; set; }
        ISetupTranslationMemories TranslationMemories { get; set; }
        ISetupSearch Search { get; set; }
        ISetupPenalties Penalties { get; set; }
        ISetupFilters Filters { get; set; }
        ISetupUpdate Update { get; set; }

        /// <summary>
        /// TranslationsComponent puts this string into connection ids and later passes it back to
        /// GetLanguagePair as the direction key.
        /// </summary>
        String GetLanguageDirection();

        bool IsTranslationMemoryExist(String id);
        bool IsAnyTMForUpdate();

        bool IsMatchesOnlyFromFirstTM();

        int GetTranslationMemoryCount();

        ISetupTranslationMemory GetTranslationMemory(String id);
        ISetupTranslationMemory GetTranslationMemory(int index);

        void AddTranslationMemory(ISetupTranslationMemory transMemory);
        
        void ClearLanguagePair();
    }
}
