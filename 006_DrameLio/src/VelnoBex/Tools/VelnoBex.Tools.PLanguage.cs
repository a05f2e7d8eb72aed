/*
 * Wraps a Windows locale ID and derives from it a primary language number and an English display
 * name. The name comes from the host's LCID-to-culture conversion, with a fallback built from the
 * ID's parts.
 */
using System;
using System.Globalization;

using Pass.AddIn.Framework;

using DrameLio;

namespace VelnoBex.Tools
{
    public class PLanguage
    {
        public PLanguage(int lcid)
        {
            LCID = lcid;
        }

        public int LCID { get; set; }

        public int PrimaryLangId
        {
            get { return PRIMARYLANGID(LCID); }
        }

        public string Name
        {
            get { return GetName(LCID); }
        }

        /// <summary>
        /// Keeps the low 10 bits of the low 16-bit word. For example, 0x0809 &amp; 0x3FF = 9.
        /// </summary>
        private static int PRIMARYLANGID(int lcid)
        {
            return (int)((UInt16)lcid & 0x3FF);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// First tries the full LCID. If that throws, it splits the ID into the low 10 bits
        /// (language) and the bits above them (sublanguage) and names the language part, falling
        /// back to its number. For lcid 0x0C09 the parts are 9 and 3, giving "&lt;name of 9&gt;-3".
        /// A sublanguage of 0 adds no suffix.
        /// </summary>
        public static string GetName(int lcid)
        {
            CultureInfo ci;

            try {
                ci = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lcid, null);
                return ci.EnglishName;
            }
            catch { }

            int langId = (int)(lcid & 0x3FF);
            int subId = (int)(lcid >> 10);
            string name = "";

            // get language name from base lcid
            try {
                ci = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, langId, null);
                name = ci.EnglishName;
            }
            catch
            {
                name = langId.ToString();
            }

            if (subId != 0)
                return name + "-" + subId.ToString();
            else
                return name;
        }
    }
}
