/*
 * Base class for translation components. Each virtual returns 0 or false, or does nothing, until a
 * subclass overrides it. The explicit IPAINetTranslations members pass their arguments unchanged
 * to the virtuals of the same name, so host calls reach the override. Overridden names feed
 * AddInManager.DisregardMethod.
 */
using System;

using System.Runtime.Remoting.Lifetime;
using Pass.AddIn.Core;
using System.Windows.Forms;


namespace Pass.AddIn.Framework
{
  public abstract class Translations : AddInComponentWithInstance , IPAINetTranslations
  {
    /// <summary>
    /// By default nothing is written into trans and 0 is reported.
    /// </summary>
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
    /// Returns false unless overridden.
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
    /// Parameter types are the framework aliases of those on the virtual, so each argument maps one
    /// to one.
    /// </summary>
    uint IPAINetTranslations.Translate(String str,Int32 minmatch,Int32 maxcount,CPAITranslations trans)
    {
      return Translate(str,minmatch,maxcount,trans);
    }
    uint IPAINetTranslations.GetTerminology(String str,CPAITranslations trans,long cookie)
    {
      // cookie is passed through unchanged for the override to use.
      return GetTerminology(str,trans,cookie);
    }
    uint IPAINetTranslations.GetSyncTerminology(String str,CPAITranslations trans)
    {
      return GetSyncTerminology(str,trans);
    }
    uint IPAINetTranslations.GetConcordances(String str,Int32 minmatch,Int32 maxcount,CPAITranslations trans)
    {
      return GetConcordances(str,minmatch,maxcount,trans);
    }
    uint IPAINetTranslations.StoreTranslation(String srcstr,String trnstr,Int32 lang1,Int32 lang2,Int32 cat,CPAIToken crtToken)
    {
      // The current token is forwarded as given, together with the language pair and category.
      return StoreTranslation(srcstr,trnstr,lang1,lang2,cat,crtToken);
    }
    uint IPAINetTranslations.GetTranslateData(CPAITranslateData transData)
    {
      // transData is handed over as the same reference, so an override fills it in place.
      return GetTranslateData(transData);
    }
    uint IPAINetTranslations.LookupTerminology(String str,Int32 lang1,Int32 lang2)
    {
      return LookupTerminology(str,lang1,lang2);
    }
    uint IPAINetTranslations.StoreTerminology(String srcstr,String trnstr,Int32 lang1,Int32 lang2)
    {
      return StoreTerminology(srcstr,trnstr,lang1,lang2);
    }
  }
}
