/*
 * Wraps a Windows locale identifier and turns it into an English language name. Name and ToString
 * both go through GetName, which asks the add-in framework to convert the full identifier to a
 * CultureInfo. If that throws, GetName retries with only the low 10 bits and appends the remaining
 * high bits as a "-n" suffix. If the retry also throws, the number itself is used as the name.
 */
using System;
using Pass.AddIn.Framework;
using System.Globalization;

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
            get
            {
                return PRIMARYLANGID(LCID);
            }
        }

        public string Name
        {
            get
            {
                return GetName(LCID);
            }
        }

        private static int PRIMARYLANGID(int lcid)
        {
            // The value is first cut to 16 bits and then masked to its low 10 bits, so 0x0409
            // gives 0x09.
            return ((ushort)lcid) & 0x3ff;
        }

        public override string ToString()
        {
            return Name;
        }

        public static string GetName(int lcid)
        {
            try
            {
                // try to find culture info for full locale id
                CultureInfo ci = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lcid, null);
                return ci.EnglishName;
            }
            catch (Exception)
            {
                // if the culture info cannot be found try to find the culture info
                // for the primary language without the sublangauge part
                int primlcid = lcid & 0x3ff;
                // The shift is applied to the full int, not a 16-bit value. For 0x0C0A, primlcid
                // is 0x00A and subid is 3, so the result is the primary name followed by "-3". A
                // subid of 0 gives the bare name.
                int subid = lcid >> 10;

                string name = "";
                try
                {
                    CultureInfo ci = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, primlcid, null);
                    name = ci.EnglishName;
                } 
                catch (Exception)
                {
                    name = primlcid.ToString();
                }

                if (subid != 0)
                {
                    return name + "-" + subid.ToString();
                }
                else
                {
                    return name;
                }
            }
        }

    }
}
