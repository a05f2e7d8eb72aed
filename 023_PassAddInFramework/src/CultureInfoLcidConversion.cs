using System;

namespace Pass.AddIn.Framework
{
    using System.Globalization;

    using Pass.AddIn.Core;

    /// <summary>
    /// Helper class to convert a windows lcid into a culture info object. Handles the specifics 
    /// of zh-Hans and zh-Hant.
    /// </summary>
    public static class CultureInfoLcidConversion
    {
        /// <summary>
        /// LCIDs 0x0004 and 0x7C04 are shared by zh-Hans/zh-CHS and zh-Hant/zh-CHT; the neutral
        /// script names are used unless the legacy code is given explicitly.
        /// </summary>
        public static CultureInfo ConvertLcidToCultureInfo(CPAIApplicationTools appTools, Int32 lcid, string lcstring=null)
        {
            // Check for lcid 0x0004, convert to language code zh-Hans
            if (lcid == 0x0004)
            {
                // also check for zh-CHS because both have an LCID of 0x0004
                if (lcstring == null || !lcstring.ToLower().Equals("zh-chs"))
                {
                    return new CultureInfo("zh-Hans");
                }
            }

            // Check for lcid 0x7C04, convert to language code zh-Hant
            if (lcid == 0x7C04)
            {
                // also check for zh-CHT because both have an LCID of 0x7C04
                if (lcstring == null || !lcstring.ToLower().Equals("zh-cht"))
                {
                    return new CultureInfo("zh-Hant");
                }
            }

            // If the framework does not know the LCID, the host's RFC 3066 code is tried instead;
            // failure there throws.
            try
            {
                return new CultureInfo(lcid);
            }
            catch
            {
                var rfc3066Code = appTools.GetLangCode(lcid, LanguageCodeTypes.LCCT_RFC3066);
                return ConvertLcidToCultureInfo(rfc3066Code);
            }
        }

        public static CultureInfo ConvertLcidToCultureInfo(string langcode)
        {
            try
            {
                return new CultureInfo(langcode);
            }
            catch
            {
                throw;
            }
        }
    }
}
