/*
 * Provider and glossary kinds used when classifying search sources.
 */
using System;

using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    #region enum TMGlossaryType
    /// <summary>
    /// Members are distinct powers of two, so they combine with |: AutoTranslation | Terminology is
    /// 9, and Unknown (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum TMGlossaryType
    {
        Unknown = 0,
        AutoTranslation = 1,
        FuzzyMatch = 2,
        Concordance = 4,
        Terminology = 8,
        BlockedWords = 16
    };
    #endregion
    #region enum ProviderType
    public enum ProviderType
    {
        Unknown = 0,
        CommonGlossary = 1,
        ProjectGlossary = 2,
        Project = 3

    }
    #endregion
}
