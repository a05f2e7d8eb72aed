/*
 * Base class for parser components: each method returns 0 until a subclass overrides it. The
 * explicit IPAINetParser members forward to the virtuals, so host calls reach the override. Names
 * of overridden methods are what AddInManager.DisregardMethod treats as implemented, letting the
 * host skip the rest.
 */
using System.Windows.Forms;
using Pass.AddIn.Core;


namespace Pass.AddIn.Framework
{
  public abstract class Parser : AddInComponentWithInstance, IPAINetParser
  {
    #region Virtual Methods
    public virtual int EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select)
    {
      return 0;
    }
    public virtual int GetCustomParserData(ref CPAICustomParserData parserData)
    {
      return 0;
    }
    public virtual int GetTargetPathRule(int index, ref string name, ref string desc, ref string path)
    {
      return 0;
    }
    public virtual long ParseFile(string filename, enmParsingTypes action , CPAICustomFile customFile)
    {
      return 0;
    }
    public virtual int QueryTargetPath(string par, string projectpath,
      string srcpath, int langid, ref string result)
    {
      return 0;
    }
    public virtual int EditCustomRscOptions(CPAIResource[] resources)
    {
      return 0;
    }
    #endregion


    #region IPAINetParser Members

    int IPAINetParser.GetCustomParserData(ref CPAICustomParserData parserData)
    {
      // The ref argument is passed through, so values the override sets return to the host.
      return GetCustomParserData(ref parserData);
    }

    int IPAINetParser.EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select)
    {
      return EditCustomFileOptions(fileOptions, select);
    }

    int IPAINetParser.EditCustomRscOptions(CPAIResource[] resources)
    {
      return EditCustomRscOptions(resources);
    }

    int IPAINetParser.GetTargetPathRule(int index, ref string name, ref string desc, ref string path)
    {
      // All three ref strings are forwarded, so names, descriptions and paths written by the
      // override reach the caller.
      return GetTargetPathRule(index, ref name, ref desc, ref path);
    }

    int IPAINetParser.QueryTargetPath(string par, string projectpath, string srcpath, int langid, ref string result)
    {
      // result is passed by ref, so an override returns the target path through it alongside the
      // int code.
      return QueryTargetPath(par, projectpath, srcpath, langid, ref result);
    }

    #endregion
  }
}
