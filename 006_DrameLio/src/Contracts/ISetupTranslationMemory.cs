/*
 * Settings for one translation memory: name, type, id, uri, enable flag, penalty and update flag,
 * plus its language pairs, field definitions, sent fields and users. The Set...Flag methods and
 * matching IsFor... queries cover pre-translation, fuzzy translation and concordance use.
 * TranslationsComponent maps these three uses to host translation types.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISetupTranslationMemory : IBaseSetup, ICloneable
    {
        String Name { get; set; }
        PETMType Type { get; set; }
        String Id { get; set; }
        String Uri { get; set; }
        bool Enable { get; set; }
        int SearchOption { get; }
        int Penalty { get; set; }
        bool Update { get; set; }

        PLanguagePairs LanguagePairs { get; }
        PFieldDefinitions Fields { get; }
        SentFields SentFields { get; }
        FileTMUsers Users { get; }

        bool IsForPreTranslation();
        bool IsForFuzzyTranslation();
        bool IsForConcordance();

        bool IsForUpdate();

        void SetPreTranslationFlag(bool flag);
        void SetFuzzyTranslationFlag(bool flag);
        void SetConcordanceFlag(bool flag);

        void SetFieldDefinitions(Garletor.LanguagePlatform.TranslationMemoryApi.FieldDefinitionCollection fieldDefinitions);
    }
}
