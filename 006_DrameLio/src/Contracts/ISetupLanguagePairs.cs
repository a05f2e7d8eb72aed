/*
 * Collection of language pairs in which each index also has a string key. Pairs are found by index
 * or by language direction. Translation memories are numbered across all pairs by one flat index,
 * and GetLanguagePairForTMIndex maps that index back to its pair. The collection also loads from
 * and saves to a file path.
 */
using System;

namespace DrameLio.Contracts
{
    public interface ISetupLanguagePairs : IBaseSetup, ICloneable
    {
        bool IsLanguagePairExist(string languageDirection);

        int GetLanguagePairCount();
        int GetTranslationMemoryCount();
        int GetLanguagePairIndex(string languageDirection);

        String GetLanguagePairKey(int index);
        ISetupLanguagePair GetLanguagePair(int index);
        ISetupLanguagePair GetLanguagePair(String languageDirection);
        
        ISetupTranslationMemory GetTranslationMemory(int index);
        ISetupTranslationMemory GetTranslationMemory(String id);

        bool AddLangaugePair(ISetupLanguagePair languagePair);
        bool RemoveLanguagePair(string languageDirection);
        void ClearLanguagePairs();

        ISetupLanguagePair GetLanguagePairForTMIndex(int index);
        bool Load(string filePath);
        bool Save(string filePath);
    }
}
