/*
 * A language pair with fixed source and target cultures and a base-language checking flag, on top
 * of every ISetupAllLanguagePair setting.
 */
using System;
using System.Globalization;

namespace DrameLio.Contracts
{
    public interface ISetupLanguagePair : ISetupAllLanguagePair, IBaseSetup, ICloneable
    {
        bool AllowLanguageBaseChecking { get; set; }
        CultureInfo SourceLanguage { get; }
        CultureInfo TargetLanguage { get; }
    }
}
