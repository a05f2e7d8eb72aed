using System;

using System.Runtime.Remoting.Lifetime;
using Pass.AddIn.Core;
using System.Windows.Forms;


namespace Pass.AddIn.Framework
{
  /// <summary>
  /// Base for translation components; every lookup and store method returns 0 or false unless a
  /// subclass overrides it, so a plug-in only overrides the calls it supports.
  /// </summary>
  public abstract class Translations : AddInComponentWithInstance , IPAINetTranslations
  {
    public virtual uint GetConcordances(string str, int minmatch, int maxcount,
      CPAITranslations trans)
    {
      return 0;
    }

    public virtual uint GetTerminology(string str, CPAITranslations trans, long cookie)
    {
      return 0;
    }
    public virtual uint SearchTerminology(string term, CPAITranslations trans)
    {
      return 0;
    }
    public virtual uint GetSyncTerminology(string str, CPAITranslations trans)
    {
      return 0;
    }
    public virtual uint GetTranslateData(CPAITranslateData transData)
    {
      return 0;
    }
    public virtual uint LookupTerminology(string str, int lang1, int lang2)
    {
      return 0;
    }
    public virtual uint StoreTerminology(string srcstr, string trnstr, int lang1, int lang2)
    {
      return 0;
    }
    public virtual uint StoreTranslation(string srcstr, string trnstr, int lang1, int lang2, int cat,
      CPAIToken crtToken)
    {
      return 0;
    }
    public virtual uint Translate(string str, int minmatch, int maxcount, CPAITranslations trans)
    {
      return 0;
    }
    /// <summary>
    /// Returns false by default, which callers can take as no connection at the given index.
    /// </summary>
    public virtual bool GetTransConnection(int inx, CPAITransConnection connection)
    {
      return false;
    }
    public virtual void ActivateTransConnection(string id, TranslationType type,
      bool bActive)
    {
    }
    public virtual uint SetHitlist()
    {
      return 0;
    }
    public virtual uint UpdateExistingTranslations(int updateMode)
    {
      return 0;
    }
    /// <summary>
    /// Explicit interface members forward to the virtual methods, so host calls through the
    /// interface reach subclass overrides.
    /// </summary>
    uint IPAINetTranslations.Translate(String b,Int32 c,Int32 d,CPAITranslations e)
    {
      return Translate(b,c,d,e);
    }
    uint IPAINetTranslations.GetTerminology(String b,CPAITranslations c,long d)
    {
      return GetTerminology(b,c,d);
    }
    uint IPAINetTranslations.GetSyncTerminology(String b,CPAITranslations c)
    {
      return GetSyncTerminology(b,c);
    }
    uint IPAINetTranslations.GetConcordances(String b,Int32 c,Int32 d,CPAITranslations e)
    {
      return GetConcordances(b,c,d,e);
    }
    uint IPAINetTranslations.StoreTranslation(String b,String c,Int32 d,Int32 e,Int32 f,CPAIToken g)
    {
      return StoreTranslation(b,c,d,e,f,g);
    }
    uint IPAINetTranslations.GetTranslateData(CPAITranslateData b)
    {
      return GetTranslateData(b);
    }
    uint IPAINetTranslations.LookupTerminology(String b,Int32 c,Int32 d)
    {
      return LookupTerminology(b,c,d);
    }
    uint IPAINetTranslations.StoreTerminology(String b,String c,Int32 d,Int32 e)
    {
      return StoreTerminology(b,c,d,e);
    }
  }
}
