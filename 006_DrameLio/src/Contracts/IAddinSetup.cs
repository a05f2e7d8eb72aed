/*
 * Holds the add-in's whole settings: a file-format version, options, a catch-all language pair,
 * and per-direction language pairs with their translation memories, loaded from and saved to a
 * file path. Pairs are reached by index or by language-direction string. Translation memories are
 * reached by one flat index that spans all pairs.
 */
using System;
using System.Collections.Generic;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface IAddinSetup : ICloneable
    {
        int ReadFileVersion { get; set; }
        ISetupOptions Options { get; set; }

        ISetupAllLanguagePair AllLanguagePair { get; set; }

        void ClearSettings();

        int GetLanguagePairCount();
        int GetTranslationMemoryCount();

        bool IsAllLanguagePairExist();
        bool IsLanguagePairExist(string languageDirection);

        int GetLanguagePairIndex(string languageDirection);
        ISetupLanguagePair GetLanguagePair(int index);
        ISetupLanguagePair GetLanguagePair(string languageDirection);

        List<ISetupLanguagePair> GetMatchingLanguagePair(int sourceLanguage, int targetLanguage);

        ISetupTranslationMemory GetTranslationMemoryFromLanguagePairs(int index);

        bool AddLangaugePair(ISetupLanguagePair languagePair);
        bool RemoveLanguagePair(string languageDirection);

        ISetupTranslationMemory GetTranslationMemoryFromAllLanguagePair(string id);
        void RemoveTranslationMemoryFromAllLanguagePair(string id);

        /// <summary>
        /// Maps the same flat translation-memory index used by
        /// GetTranslationMemoryFromLanguagePairs back to the pair that owns that memory.
        /// </summary>
        ISetupLanguagePair GetLanguagePairForTMIndex(int index);

        bool Load(string filePath);
        bool Save(string filePath);
        bool Save(string filePath, int options);
    }
}
