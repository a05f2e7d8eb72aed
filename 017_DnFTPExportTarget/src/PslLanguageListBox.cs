/*
 * A sorted, owner-drawn list box of host languages that paints each row through the host's
 * flag-drawing call. Add skips a language whose id is already listed, while FillAll rebuilds the
 * list from the host's language enumeration, optionally filtered by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Drawing;

namespace DnFTPExportTarget
{
  class PslLanguageListBox : ListBox
  {
    private CPAIApplicationTools _AppTools;

    public PslLanguageListBox()
    {
      _AppTools = AddInComponent.AppTools;

      DrawMode = DrawMode.OwnerDrawFixed;
      // Rows are at least 17 pixels tall so the drawn flag fits; a larger default height is kept.
      if (ItemHeight < 17)
        ItemHeight = 17;
      Sorted = true;
    }

    public void Add(Int32 langid)
    {
      Add(new PslLanguage(langid));
    }

    public void Add(PslLanguage lang)
    {
      // Duplicates are found by LangID, not by object, so two wrappers of one id add only once.
      Int32 i = GetItemIndex(lang);
      if (i >= 0)
        return;
      Items.Add(lang);
    }

    private Int32 GetItemIndex(PslLanguage lang0)
    {
      for (Int32 i = 0; i < Items.Count; ++i)
      {
        PslLanguage lang = Items[i] as PslLanguage;
        if (lang != null && lang.LangID == lang0.LangID)
          return i;
      }
      return -1;
    }

    public void AddRange(List<PslLanguage> items)
    {
      foreach (var item in items)
        Add(item);
    }

    public void FillAll()
    {
      FillAll("");
    }

    public void FillAll(String filter)
    {
      Items.Clear();
      // Indices 0 to 999 are probed and the ones the host doesn't fill are skipped; an empty
      // filter matches every lowercased code as a substring.
      for (Int32 i = 0; i < 1000; ++i)
      {
        Int32 langid = -1;
        var appTools = AddInComponent.AppTools;
        if (appTools.EnumLanguages(i, ref langid))
        {
          String langCode = appTools.GetLangCode(langid,
              LanguageCodeTypes.LCT_LANGUAGE).ToLower();

          if (langCode.IndexOf(filter) >= 0)
          {
            PslLanguage lang = new PslLanguage(langid);
            Items.Add(lang);
          }
        }
      }
    }

    public List<PslLanguage> GetSelection()
    {
      var list = new List<PslLanguage>();
      foreach (Object obj in this.SelectedItems)
      {
        PslLanguage lang = obj as PslLanguage;
        if (lang != null)
          list.Add(lang);
      }
      return list;
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      // The list box can ask to draw index -1 when it is empty, so out-of-range indices draw
      // nothing.
      if (e.Index < 0 || e.Index >= Items.Count)
        return;

      PslLanguage lang = Items[e.Index] as PslLanguage;
      if (lang == null)
        return;

      Color bgr_color = this.BackColor;
      if ((e.State & DrawItemState.Selected) != 0)
        bgr_color = Color.FromArgb(196, 221, 252);

      e.Graphics.FillRectangle(new SolidBrush(bgr_color), e.Bounds);
      IntPtr hdc = e.Graphics.GetHdc();
      _AppTools.DrawLanguageFlag(
          hdc,
          e.Bounds,
          lang.LangID,
          true);
      // The device context must be released before the Graphics object can be used again.
      e.Graphics.ReleaseHdc(hdc);
    }
  }
}
