/*
 * Plugs into the host as one export-target tool that accepts a single bundle format and carries
 * out exports and bundle synchronizations by showing FileTransferForm.
 */
using System;
using System.Collections.Generic;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Windows.Forms;

namespace DnFTPExportTarget
{
  class FTPExportTool : Tools
  {
    public override uint GetToolInfo(Int32 nIndex, ref CPAIToolInfo toolInfo)
    {
      if (nIndex == 0)
        toolInfo.Type = Pass.AddIn.Core.ToolTypes.TOOL_EXPORTTARGET;

      // Index 0 is the only tool; any other index returns 1 and leaves toolInfo untouched.
      return (nIndex == 0) ? 0u : 1u;
    }

    public override bool ToolGetExportTargetData(String format,
        CPAIExportTargetData data)
    {
      var appTools = base.ApplicationTools;
      Int32 nMax = (Int32)appTools.GetProperty(ATProperties.ATP_EXPORT_MAX);
      // A host export maximum of zero means this target declines every format.
      bool bCanHandleRequest = (nMax != 0);
      if (!bCanHandleRequest)
        return false;

      if (format != "ELNEMEX translation bundle")
        return false;

      data.Flags = ExpImpFlags.EIF_BUNDLE | ExpImpFlags.EIF_SUPPRESS_CLEANUP;
      data.MultiFileMode = enmMultiFileMode.EMF_BUNDLE_ONLY;
      data.TargetInfo = format;
      data.TargetName = "FTP";
      return true;
    }

    public override uint ExecuteTool(Int32 nIndex, CPAIApplicationTools apptools)
    {
      return 0u;
    }

    public override uint ToolHandleExport(String format, CPAIProject project,
       List<CPAIExportTargetFile> files)
    {
      using (var transfer = new FileTransferForm(project, files, false))
      {
        // Any dialog result other than OK reports failure (1) to the host.
        if (transfer.ShowDialog() != DialogResult.OK)
          return 1u;
      }

      return 0u;
    }

    public override Int32 ToolSynchronizeBundle(CPAIProject project,
       List<CPAIExportTargetFile> files, bool bSilent)
    {
      using (var transfer = new FileTransferForm(project, files, bSilent))
      {
        DialogResult res = transfer.ShowDialog();
        switch (res)
        {
          case DialogResult.OK: return 0;
          // Cancel and any unlisted result return the same code; Abort alone returns a different
          // one.
          case DialogResult.Cancel: return unchecked((Int32)0x80040064u);
          case DialogResult.Abort: return unchecked((Int32)0x8004006Au);
        }
      }

      return unchecked((Int32)0x80040064u);
    }
  }
}
