using System;
using System.Collections.Generic;
using TMFramework.Parser;
using System.Globalization;

namespace TMFramework.Contracts
{
    /// <summary>
    /// Module dependent, means contains always exactly one translations that must not be
    /// inserted initially AND replication component. IF the marked flag is yes on display
    /// then initially insert translation and run replication, easier
    /// </summary>
    public interface ITranslationStorage : ILoadComponent, IDisposable
    {
        /// <summary>
        /// Replication supplies the duplicate groups a stored translation is copied to.
        /// </summary>
        void Create(string tmPath, List<CultureInfo> cultures, List<TranslationItem> translations, IReplication replication);
        /// <summary>
        /// The translation is also written to every index in dupIndexes.
        /// </summary>
        void StoreTranslation(int index, int targetLang, string translation, List<int> dupIndexes);
        void StoreTranslations(int targetLang, List<IStoreTranslationData> translations);
        /// <summary>
        /// Language is given as an LCID here, while storing uses targetLang.
        /// </summary>
        string DetermineTranslation(int index, int lcid);
        List<CultureInfo> GetLanguages();
        int GetStringIndexByPslID(string pslId);
        bool GetTranslatedFlag(int index, int lcid);
        /// <summary>
        /// Duplicate state is tracked per language, unlike in IReplication.
        /// </summary>
        bool GetDuplicateFlag(int index, int lcid);
        string FilePath { get; set; }
        /// <summary>
        /// Releases the storage connection; Dispose is also required.
        /// </summary>
        void CloseConnection();
    }
}
