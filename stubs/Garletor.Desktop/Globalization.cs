// Stand-in for the other desktop host's languages (Garletor.Core.Globalization): a language by its
// culture name, as .NET knows it.
using System;
using System.Globalization;

namespace Garletor.Core.Globalization
{
    public class Language
    {
        public Language(string isoAbbreviation)
        {
            IsoAbbreviation = isoAbbreviation;
            try
            {
                CultureInfo = CultureInfo.GetCultureInfo(isoAbbreviation);
            }
            catch (ArgumentException)
            {
                CultureInfo = null;
            }
        }

        public Language(CultureInfo culture)
        {
            CultureInfo = culture;
            IsoAbbreviation = culture.Name;
        }

        /// <summary>Whether .NET knows the language (custom cultures aren't).</summary>
        public bool IsSupported
        {
            get { return CultureInfo != null && CultureInfo.LCID != 0x1000 && !string.IsNullOrEmpty(CultureInfo.Name); }
        }

        public CultureInfo CultureInfo { get; private set; }
        public string IsoAbbreviation { get; private set; }

        public string DisplayName
        {
            get { return CultureInfo != null ? CultureInfo.EnglishName : IsoAbbreviation; }
        }

        public override bool Equals(object obj)
        {
            Language other = obj as Language;
            return other != null && string.Equals(other.IsoAbbreviation, IsoAbbreviation, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return IsoAbbreviation.ToLowerInvariant().GetHashCode();
        }

        public override string ToString()
        {
            return IsoAbbreviation;
        }
    }

    /// <summary>The language codes of the host's older terminology program.</summary>
    public static class LegacyDrarovexLanguage
    {
        /// <summary>The code of the culture with lcid: its name, or (neutral) its two-letter
        /// code in upper case, e.g. "DE".</summary>
        public static string GetIsoCodeFromLcid(int lcid, bool useSublanguage)
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(lcid);
            return useSublanguage && !culture.IsNeutralCulture ? culture.Name : culture.TwoLetterISOLanguageName.ToUpperInvariant();
        }
    }
}
