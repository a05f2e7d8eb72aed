/*
 * Ordered list of translation-memory settings addressed by index or id, with removal, moving one
 * entry up or down, and merging in another list. IsAnyTranslationMemoryForUpdate returns a memory
 * rather than a bool.
 */
using System;

namespace DrameLio.Contracts
{
    public interface ISetupTranslationMemories : IBaseSetup, ICloneable
    {
        int GetTranslationMemoryCount();
        bool IsTranslationMemoryExist(string id);

        ISetupTranslationMemory IsAnyTranslationMemoryForUpdate();

        void AddTranslationMemory(ISetupTranslationMemory translationMemory);

        ISetupTranslationMemory GetTranslationMemory(string id);
        ISetupTranslationMemory GetTranslationMemory(int index);

        void RemoveTranslationMemory(int index);
        void RemoveTranslationMemory(string id);
        void RemoveAllTranslationMemories();

        bool MoveUpTranslationMemory(int index);
        bool MoveDownTranslationMemory(int index);

        void MergeTranslationMemoryList(ISetupTranslationMemories copy);
    }
}
