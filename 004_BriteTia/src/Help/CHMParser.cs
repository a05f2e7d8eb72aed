/*
 * Handles whole CHM files. For Save_TagInfo, Parse first checks that the target path is set and
 * differs from the source. Auto-detect is answered by extension alone, and listing adds one "CHM"
 * resource named after the file. Otherwise the CHM is unpacked through CHMFileHandler and its
 * project is passed to HHPParser with the target project path. For saves the target CHM is then
 * compiled or written, and the compiler output is logged. An exception inside the handler block
 * becomes a dynamic error code built from its message, which AddInComponent.GetErrorText maps back
 * to text.
 */
using System;
using System.IO;
using HtmlHelpProject;
using Pass.AddIn.Core;

namespace BriteTia.Help
{
    internal class CHMParser
    {
        /// <summary>
        /// The field is static, so each new CHMParser replaces the tools seen by every instance.
        /// </summary>
        internal static CPAIApplicationTools _appTools = null;

        public CHMParser(CPAIApplicationTools appTools)
        {
            _appTools = appTools;
        }

        public Int64 Parse(string filename, enmParsingTypes action, CPAICustomFile customFile)
        {
            String trnPropFile = "";

            if (action == enmParsingTypes.PAIA_Save_TagInfo)
            {
                trnPropFile = customFile.GetProperty(CustFileProperty.FILPROP_TargetFileName, PropSelectionType.PAIA_PropSelector_Parser) as string;
                if(string.IsNullOrEmpty(trnPropFile))
                {
                    return (Int64) 1;  // no target yet, skip processing
                }
                string sourceFilePath = Path.GetFullPath(filename);
                string trnPropFilePath = Path.GetFullPath(trnPropFile);
                if (string.Compare(sourceFilePath, trnPropFilePath, true) == 0) // ignore case on these paths
                {
                    return (Int64)ParserErrorCode.SameTargetFile;
                }
            }

            // Any ".chm" extension, whatever its case, returns -2147221334L and all others return
            // 1. The content is not examined.
            if(action == enmParsingTypes.PAIA_Auto_Detect)
            {
                string ext = Path.GetExtension(filename);
                if(string.Compare(ext, ".chm", true) == 0)
                {
                    return -2147221334L;
                }
                return 1;
            }
            else if(action == enmParsingTypes.PAIA_List)
            {
                customFile.HandleResource("CHM", Path.GetFileName(filename), 0, 0);
                return 0;
            }

            SourceOptions options = new SourceOptions(customFile);

            // Without CHM options the method returns 1 before anything is unpacked.
            if (options.CHMOptions == null)
            {
                return 1;
            }


            // Target options are built only for saves. CHMFileHandler reads them only in
            // PrepareTargetFiles and CompileHTMLHelp, and both run here only for Save_TagInfo.
            CHMTargetOptions targetOpts = null;
            if (action == enmParsingTypes.PAIA_Save_TagInfo)
            {
                TargetOptions tOptions = new TargetOptions(options, customFile);
                targetOpts = tOptions.CHMOptions;
            }

            using (var cHmFile = new CHMFileHandler(filename, action, customFile, options.CHMOptions, targetOpts))
            {
                try
                {
                    customFile.Log(ATLogType.Status, "Unpacking CHM content...");
                    HtmlHelpProject.ProjectFile hhpRes = cHmFile.PrepareFiles();
                    if (hhpRes == null)
                    {
                        return 1;
                    }

                    var hhpParser = new HHPParser(_appTools);
                    // TargetProjectFile is null unless the action is Save_TagInfo. A non-zero
                    // result is returned as is, and compiling is skipped.
                    Int64 parserRet = hhpParser.Parse(hhpRes, action, customFile, cHmFile.TargetProjectFile);
                    if (parserRet != 0)
                    {
                        return parserRet;
                    }

                    if (action == enmParsingTypes.PAIA_Save_TagInfo)
                    {
                        string output = "";
                        cHmFile.CompileHTMLHelp(trnPropFile, ref output);
                        customFile.Log(ATLogType.Info, output);
                    }
                }
                catch (Exception e)
                {
                    // The using block still disposes the handler, so the unpacked folders are
                    // removed even on failure.
                    return (Int64) DynamicErrors.GetCode(e.Message);
                }
            }

            return 0;
        }
    }
}
