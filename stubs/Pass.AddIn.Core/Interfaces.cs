// Stand-in for the host's managed API: the interfaces through which the host calls an add-in's
// components. Their members are those the framework (023) implements explicitly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pass.AddIn.Core
{
    /// <summary>
    /// Declares, with no code behind them, the interfaces through which a host reaches an add-in's
    /// components. Most members return an int or uint status; the host in Host.Check and
    /// Host.Glossary treats 0 as success and hands anything else to ReportFailure. Results travel
    /// back through ref parameters or through the CPAI objects passed in. The six interfaces at the
    /// end declare no members, so a host cannot call anything through them.
    /// </summary>
    public interface IPAINetAddInBase
    {
        int LoadAddIn();
        int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin);
        int Setup();
        int Exit();
        int GetErrorText(long err, ref string text);
        int AbortFunction(int cookie);
        int ExportSettings(string path, enmExpSettingsReasons reason);
        int ImportSettings(string path, enmExpSettingsReasons reason);
    }

    public interface IPAINetParser
    {
        int GetCustomParserData(ref CPAICustomParserData parserData);
        int EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select);
        int EditCustomRscOptions(CPAIResource[] resources);
        int GetTargetPathRule(int index, ref string name, ref string desc, ref string path);
        int QueryTargetPath(string par, string projectpath, string srcpath, int langid, ref string result);
    }

    public interface IPAINetTranslations
    {
        uint Translate(string str, int minmatch, int maxcount, CPAITranslations trans);
        uint GetTerminology(string str, CPAITranslations trans, long cookie);
        uint GetSyncTerminology(string str, CPAITranslations trans);
        uint GetConcordances(string str, int minmatch, int maxcount, CPAITranslations trans);
        uint StoreTranslation(string srcstr, string trnstr, int lang1, int lang2, int cat, CPAIToken crtToken);
        uint GetTranslateData(CPAITranslateData transData);
        uint LookupTerminology(string str, int lang1, int lang2);
        uint StoreTerminology(string srcstr, string trnstr, int lang1, int lang2);
    }

    public interface IPAINetEvents
    {
        uint OnProjectEvent(ElnemexEvent ev, CPAIProject project);
        uint OnTokenEvent(ElnemexEvent ev, CPAIProject project, CPAIToken token);
    }

    public interface IPAINetTools
    {
        uint GetToolInfo(int nIndex, ref CPAIToolInfo toolInfo);
        uint ExecuteTool(int nIndex, CPAIApplicationTools apptools);
        uint ToolOptimizeLayout(int nIndex, CPAIResource resource, CPAIOptimizeLayout options);
        uint GetTaggingData(int tagFormat, ref CPAITagging data);
        uint ToolHandleExport(string format, CPAIProject project, List<CPAIExportTargetFile> files);
        int ToolSynchronizeBundle(CPAIProject project, List<CPAIExportTargetFile> files, bool bSilent);
    }

    public interface IPAINetCustomProperties
    {
        int GetPropertyDefinitions(object[] names, CPAIPropertyDefinitions propdefs);
    }

    public interface IPAINetResourceDisplays
    {
        uint GetResourceDisplays(CPAIResource resource, ref List<CPAIResourceDisplay> displays);
        IPAINetStandardResourceInfo GetStandardResourceInfo(CPAIResource resource, int displayId);
    }

    public interface IPAINetStandardResourceInfo
    {
        int GetData(ref string filepath, ref bool bTemporary);
        int GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len);
        int Destroy();
        int GetType();
    }

    public interface IPAINetTokenCheck
    {
        uint BeginCheckTokens(CPAIResource resource, CPAITokenCheck checker);
        uint CheckToken(CPAIToken token, CPAIResource resource, CPAITokenCheck checker);
        uint EndCheckTokens(CPAIResource resource, CPAITokenCheck checker);
        uint GetCustomCheckOption(int check, ref string text);
    }

    public interface IPAINetCustomControls
    {
        int Destroy();
        int MapDialogRect(ref Rectangle rect, bool DLUToPixels);
        int GetCtrlRect(int inx, ref Rectangle rect, enmCtrlRectQueryType type);
        int GetEditFlags(int inx, ref enmCtrlEditFlags flags);
        int UpdateCtrl(int inx, UpdateCtrlFlags flags);
        int GetInfoData(ref CPAICCInfo info);
        int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel);
        int UpdateVisibility();
        int OnSelChange(CPAITokenSelection tokensel, ref bool redraw);
        int IsRightToLeft(int inx, ref bool isRightToLeft);
        int OnTextInput(CPAITokenSelection toksel, string text);
        int OnFilterToken(int inx, ref bool display);
        void FlushData();
        void OnClose();
    }

    public interface IPAINetCustomEditor
    {
        int Destroy();
        int GetInfoData(ref CPAICEInfo info);
        int OnSelChange(CPAITokenSelection tokensel, ref bool redraw);
        int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel);
        int Paint(int hdc);
        int OnSize(Size size);
        int UpdateCtrl(int inx, UpdateCtrlFlags flags);
        int OnTextInput(CPAITokenSelection toksel, string text);
        int OnFilterToken(int inx, ref bool display);
        Size GetSize();
        void FlushData();
        void OnClose();
    }

    public interface IPAINetExportImport
    {
        int GetExpImpData(CExpImpData eximpdata);
        int Import(string filename, CPAIImport import);
    }

    public interface IPAINetExportWriter
    {
        int Write(string filename, CPAIStringList stringlist, CPAIExportOptions expoptions);
        int Open(string filename);
        int Close(string filename);
        int Destroy();
    }

    public interface IPAINetExtProject
    {
        uint Connect(CPAIProject project);
        uint GetInfo(CPAIExtProject data);
        uint OpenFiles(string fileId, bool checkout, string targetFolder, int cookie);
        uint Close();
        uint StoreFiles(string fileid, bool checkout, string folder, int cookie);
        uint CheckInFile(string fileid);
    }

    public interface IPAINetSegmenter
    {
        uint MakeSegments(CPAIToken token, enmParsingTypes action, CPAITokenSegments segments);
        uint Destroy();
    }

    public interface IPAINetSpellCheck
    {
        uint SetLanguage(int langid, uint codepage);
        uint SetCustomDictionaries(string[] paths);
        uint CheckSpelling(string word, uint flags, CPAISpellCheckResult result);
        uint CheckWithDialog(string text, CPAISpellCheckResult result);
        uint Destroy();
    }

    public interface IPAINetSpelling
    {
        uint GetSpellCheckData(int langid, CPAISpellCheckData spellcheckdata);
    }

    public interface IPAINetGlossaryTranslator
    {
        int Initialize();
        int Destroy();
        int GetIndexState(DateTime timestamp, CPAIGlossary glossary, CPAIProject project);
        int CreateGlossaryIndex(CPAIGlossary glossary, CPAIProject project);
        int CreateProjectIndex(string csvpath, CPAIProject project);
        int CloseGlossary(CPAIGlossary glossary, CPAIProject project);
        int TranslateFromGlossary(CPAIGlossary glossary, CPAIProject project, string srcstr, int minmatch, CPAITranslations trans);
        int TranslateFromProject(CPAIProject project, string srcstr, int minmatch, CPAITranslations trans);
        int OnAddGlossary(CPAIGlossary glossary, CPAIProject project);
        int OnRemoveGlossary(CPAIGlossary glossary, CPAIProject project);
        int OnManageGlossaries();
        int StoreTranslation(CPAIGlossary glossary, CPAIProject project, string srcstr, string trnstr, int lang1, int lang2, int cat);
    }

    public interface IPAINetCustomGUI { }

    public interface IPAINetCustomResource { }

    public interface IPAINetExternalTools { }

    public interface IPAINetGlossaryTranslations { }

    public interface IPAINetSegmentation { }

    public interface IPAINetTagging { }
}
