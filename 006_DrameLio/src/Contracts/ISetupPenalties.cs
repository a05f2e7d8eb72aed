/*
 * Integer penalty values for missing or different formatting, multiple translations,
 * auto-localization and text replacement.
 */
using System;

namespace DrameLio.Contracts
{
    public interface ISetupPenalties : IBaseSetup, ICloneable
    {
        int MissingFormatting { get; set; }
        int DifferentFormatting { get; set; }
        int MultipleTranslation { get; set; }
        int AutoLocalization { get; set; }
        int TextReplacement { get; set; }
    }
}
