/*
 * Base for the tools component. Explicit IPAINetTools members forward each call with its
 * arguments, including the ref tool info and tagging data, to a public virtual method. Every
 * default returns 0U, 0 or false and leaves ref arguments and file lists as received.
 * ToolGetExportTargetData has no explicit forwarder here, so it exists only as its public virtual
 * method.
 */
using System.Collections.Generic;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class Tools : AddInComponentWithInstance, IPAINetTools
    {
        #region IPAINetTools Members

        /// <summary>
        /// The default ignores nIndex and leaves toolInfo as received.
        /// </summary>
        public virtual uint GetToolInfo(int nIndex, ref CPAIToolInfo toolInfo)
        {
            return 0U;
        }

        public virtual uint ExecuteTool(int nIndex, CPAIApplicationTools apptools)
        {
            return 0U;
        }

        public virtual uint ToolOptimizeLayout(int nIndex, CPAIResource resource, CPAIOptimizeLayout options)
        {
            return 0U;
        }

        public virtual uint GetTaggingData(int tagFormat, ref CPAITagging data)
        {
            return 0U;
        }

        #region IPAINetTools Members


        /// <summary>
        /// Returns false by default rather than a numeric status, and leaves data unfilled.
        /// </summary>
        public virtual bool ToolGetExportTargetData(string format, CPAIExportTargetData data)
        {
            return false;
        }

        public virtual uint ToolHandleExport(string format, CPAIProject project, List<CPAIExportTargetFile> files)
        {
            return 0U;
        }

        #endregion

        /// <summary>
        /// Unlike the other tool methods, this returns int rather than uint, matching its interface
        /// member below.
        /// </summary>
        public virtual int ToolSynchronizeBundle(CPAIProject project, List<CPAIExportTargetFile> files, bool bSilent)
        {
            return 0;
        }

        uint IPAINetTools.GetToolInfo(int nIndex, ref CPAIToolInfo toolInfo)
        {
            return GetToolInfo(nIndex, ref toolInfo);
        }

        uint IPAINetTools.ExecuteTool(int nIndex, CPAIApplicationTools apptools)
        {
            return ExecuteTool(nIndex, apptools);
        }

        uint IPAINetTools.ToolOptimizeLayout(int nIndex, CPAIResource resource, CPAIOptimizeLayout options)
        {
            return ToolOptimizeLayout(nIndex, resource, options);
        }

        uint IPAINetTools.GetTaggingData(int tagFormat, ref CPAITagging data)
        {
            return GetTaggingData(tagFormat, ref data);
        }

        uint IPAINetTools.ToolHandleExport(string format, CPAIProject project, List<CPAIExportTargetFile> files)
        {
            return ToolHandleExport(format, project, files);
        }

        int IPAINetTools.ToolSynchronizeBundle(CPAIProject project, List<CPAIExportTargetFile> files, bool bSilent)
        {
            return ToolSynchronizeBundle(project, files, bSilent);
        }

        #endregion
    }
}
