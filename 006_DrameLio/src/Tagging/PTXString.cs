using System.Collections.Generic;
using System;
using System.Text;
using DrameLio.Tools;

namespace DrameLio.Tagging
{
#if PTXSTRING_OWN_TAGPOS // built once: TagPos and TagPosArray in TagInfo.cs, PTXInfoType in PTXInfoType.cs
  /// <summary>
  /// Records where a tag's replacement sits in the stripped text (From, Length) and the full tag,
  /// framed by STX and ETX.
  /// </summary>
  class TagPos
  {
    string _tagString = string.Empty;
    int _from = 0;
    int _length = 0;

    public string TagString
    {
      get { return _tagString; }
      set { _tagString = value; }
    }

    public int From
    {
      get { return _from; }
      set { _from = value; }
    }

    public int Length
    {
      get { return _length; }
      set { _length = value; }
    }
  }

  class TagPosArray : List<TagPos> {}

  public enum PTXInfoType
  {
    Text,
    Tag
  }

#endif

  /// <summary>
  /// Az aktuális tpk rekord string darabjainak listázása. Csak a szöveg és a tag típusát teszi lehetővé.
  /// </summary>
  public class PTXInfo
  {
    readonly PTXInfoType _type;

    public PTXInfo(PTXInfoType type)
    {
      _type = type;
    }

    public PTXInfoType Type
    {
      get { return _type; }
    }

    public string Content { get; set; }
  }

  public class PTXInfoArray : List<PTXInfo> {}

  /// <summary>
  /// Az aktuális tpk rekord string darabjai, X2X-es problémák tpk rekordjai - a szöveges sztring.
  /// </summary>
  public class PTXString
  {
    /// <summary>
    /// A tag in the raw text opens with STX. TagInfo.Parse reports where it ends.
    /// </summary>
    const char STX = '\u0002';
    const char ETX = '\u0003';

    string _strippedString = string.Empty;
    readonly TagPosArray _tagPosArray = new TagPosArray();
    readonly PTXTagArray _ptxTagArray = new PTXTagArray(); 
    readonly PTXInfoArray _ptxInfoArray = new PTXInfoArray(); 

    public PTXString(string ptxString)
    {
      // az X2X-es problémák miatt
      string marker = TagTools.XMLMarker();
      // A leading marker is removed before parsing.
      if (ptxString.StartsWith(marker))
        ptxString = ptxString.Substring(marker.Length);

      // Each tag is replaced by a single STX in the stripped text. If parsing fails, no PTXTag is
      // created, though the text pieces found so far remain in PTXInfoArray.
      if (!ReplaceTags(ptxString, STX.ToString(), _tagPosArray))
        return;

      for (int i = 0; i < _tagPosArray.Count; ++i)
        _ptxTagArray.Add(new PTXTag(_tagPosArray[i].TagString));
    }

    public PTXTagArray PTXTagArray
    {
      get { return _ptxTagArray; }
    }

    public PTXInfoArray PTXInfoArray
    {
      get { return _ptxInfoArray; }
    }

    void AddPTXInfo(string content, PTXInfoType type)
    {
      PTXInfo ptxInfo = new PTXInfo(type) {Content = content};
      _ptxInfoArray.Add(ptxInfo);
    }

    /// <summary>
    /// repl0 selects the replacement: "-1" gives the tag caption, "-2" the caption's first
    /// character, anything else is inserted literally. Example: "ab" + tag + "cd" with repl0 = STX
    /// gives "ab" + STX + "cd", and the tag gets From = 2, Length = 1.
    /// </summary>
    bool ReplaceTags(string text0, string repl0, TagPosArray tagPosArray)
    {
      tagPosArray.Clear();
      string text = text0;
      StringBuilder stringBuilder = new StringBuilder();
      for (; ; )
      {
        int iTagStart = text.IndexOf(STX);
        if (iTagStart == -1)
        {
          // The remaining text is always added as a Text piece, even when empty, e.g. when the
          // input ends with a tag.
          stringBuilder.Append(text);
          AddPTXInfo(text, PTXInfoType.Text);
          break;
        }
        else
        {
          if (iTagStart > 0)
          {
            stringBuilder.Append(text.Substring(0, iTagStart));
            AddPTXInfo(text.Substring(0, iTagStart), PTXInfoType.Text);
            text = text.Substring(iTagStart+1);
          }
          else // ha iTagStart == 0
            text = text.Substring(1);

          TagInfo tagInfo = new TagInfo();
          int iEndTag = tagInfo.Parse(text, StoreFlag.storeContent);
          // A Parse result of 0 counts as an unparsable tag and aborts the split.
          if (iEndTag == 0)
            return false;

          string strRepl;
          if (repl0 == "-1")
            strRepl = tagInfo.TagCaption;
          else
          {
            if (repl0 == "-2")
              strRepl = tagInfo.TagCaption.Substring(0, 1);
            else
              strRepl = repl0;
          }

          TagPos tagPos = new TagPos();
          tagPos.From = stringBuilder.Length;
          tagPos.Length = strRepl.Length;
          tagPos.TagString = string.Concat(STX, tagInfo.TagContent, ETX);
          tagPosArray.Add(tagPos);
          AddPTXInfo(tagPos.TagString, PTXInfoType.Tag);

          stringBuilder.Append(strRepl);

          // iEndTag is the index of the tag's closing character, so scanning resumes just past it.
          text = text.Substring(iEndTag+1);
        }
      }
      _strippedString = stringBuilder.ToString();
      return true;
    }

    bool RefillTags(string text0, ref string text, TagPosArray arrTagPos)
    {
      text = text0;
      // Works from the last tag back so the From offsets of earlier tags stay valid while lengths
      // change.
      for (int i = arrTagPos.Count - 1; i >= 0; --i)
      {
        TagPos tagPos = arrTagPos[i];
        text = text.Remove(tagPos.From, tagPos.Length);
        text = text.Insert(tagPos.From, tagPos.TagString);
      }
      return true;
    }

    public string GetITDString(PTXTagHelperArray retagInfo)
    {
      string itdText = string.Empty;
      // Returns an empty string unless there is one retag entry per tag. The stored tag strings
      // are overwritten, so later calls start from the new ones.
      if (retagInfo != null && retagInfo.Count == _tagPosArray.Count)
      {
        for (int i = 0; i < _tagPosArray.Count; ++i)
          _tagPosArray[i].TagString = retagInfo[i].GetITDTagAsString();
        RefillTags(_strippedString, ref itdText, _tagPosArray);
      }
      return itdText;
    }
  }

  /// <summary>
  /// Az aktuális ptx rekord egyes string darabjainak tárolására szolgáló típus.
  /// </summary>
  public class PTXTag
  {
    readonly string _tagString = string.Empty;

    public PTXTag(string tagString)
    {
      _tagString = tagString;
    }

    public string TagString
    {
      get { return _tagString; }
    }
  }

  /// <summary>
  /// Az aktuális ptx rekord PTXTag tömbje.
  /// </summary>
  public class PTXTagArray : List<PTXTag> {}
}
