/*
 * Wraps a host language id together with its language code and offers bit-level helpers that
 * compare two ids.
 */
using System;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Drawing;

namespace DnFTPExportTarget
{
  public class PslLanguage
  {
    public PslLanguage(Int32 langid)
    {
      LangID = langid;
      Name = AddInComponent.AppTools.GetLangCode(
          LangID, LanguageCodeTypes.LCT_LANGUAGE);
    }

    public override string ToString()
    {
      return Name;
    }

    public Int32 LangID { get; set; }
    public String Name { get; set; }

    private bool Draw(System.Drawing.Graphics g,
        System.Drawing.Rectangle bounds)
    {
      return AddInComponent.AppTools.DrawLanguageFlag(
          g.GetHdc(),
          bounds,
          LangID,
          true);
    }

    static public Int32 PrimaryLangID(Int32 langid)
    {
      // The low 10 bits hold the primary id; for example 0x0407 gives 0x07, and SubLangID gives
      // 0x0407 >> 10 = 1.
      return ((langid) & 0x3ff);
    }

    static public Int32 SubLangID(Int32 langid)
    {
      return ((langid) >> 10);
    }

    static public bool IsCompatible(Int32 langid1, Int32 langid2)
    {
      if (langid1 == langid2) return true;
      if (PrimaryLangID(langid1) != PrimaryLangID(langid2)) return false;
      // Apart from identical ids, primary 4 never matches; for other primaries a sublanguage of 0
      // on either side matches, e.g. 0x0407 with 0x0007 is true, but 0x0407 with 0x0807 is false.
      if (PrimaryLangID(langid1) == 4) return false;
      if (SubLangID(langid1) == 0) return true;
      if (SubLangID(langid2) == 0) return true;
      return false;
    }
  }
}
