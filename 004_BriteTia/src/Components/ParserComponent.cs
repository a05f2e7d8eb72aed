/*
 * Parses whole files for the host. ParseFile checks that the file exists, sets the language codes
 * and sends .hhp and .chm files to the Help parsers; every other file is treated as one HTML
 * document. For Undo and both save actions it reads the file with the source code page and may add
 * a meta-data resource. It then lets ResourceHandler process the "doc" root resource against the
 * target file. The other overrides describe the file pattern and open modal option dialogs, and
 * options are written back only when the user presses OK.
 */
using System;
using System.Windows.Forms;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.IO;
using System.Text;
using pHtmlParser = Pass.HtmlEditor.HtmlParser;

namespace BriteTia.Components
{
    public class ParserComponent : Parser
    {
        public override Int64 ParseFile(String filename, enmParsingTypes action, CPAICustomFile customFile)
        {
            // SourceFileNotFound is one of the codes that AddInComponent.GetErrorText turns into a
            // message.
            if (!File.Exists(filename))
            {
                return (Int64)ParserErrorCode.SourceFileNotFound;
            }

            Utils.LangCodes.SetLanguageCodes(customFile);

            // Extensions are compared in lower case, so ".HHP" and ".CHM" are routed here too.
            // Both branches return before the same-target check below, and CHMParser repeats that
            // check itself.
            if (filename.ToLower().EndsWith(".hhp"))
            {
                Help.HHPParser hhpParser = new Help.HHPParser(ApplicationTools);
                // input file is an existing project file;
                // no CHM project file needed with this parse
                return hhpParser.Parse(filename, action, customFile, (string)null);
            }
            else if (filename.ToLower().EndsWith(".chm"))
            {
                Help.CHMParser chmParser = new Help.CHMParser(ApplicationTools);
                return chmParser.Parse(filename, action, customFile);
            }

            if (action == enmParsingTypes.PAIA_Save_TagInfo)
            {
                string targetFile = customFile.GetProperty(CustFileProperty.FILPROP_TargetFileName, PropSelectionType.PAIA_PropSelector_Parser) as string;
                if (String.IsNullOrEmpty(targetFile))
                {
                    return 1; // no target yet, skip processing
                }
                // GetFullPath resolves relative names first, and the comparison ignores case. For
                // example, with the working folder C:\d, "a.htm" and "C:\D\A.HTM" count as the
                // same file and are rejected.
                if (String.Compare(Path.GetFullPath(filename), Path.GetFullPath(targetFile), true) == 0)
                {
                    return (Int64)ParserErrorCode.SameTargetFile;
                }
            }


            // Auto-detect returns 0x800400AA only for a .htm or .html name whose content passes
            // Tools.IsHtmlFile. Any other file, including an .html file that fails the content
            // test, gets 0x800400AC.
            if (action == enmParsingTypes.PAIA_Auto_Detect)
            {
                if (filename.ToLower().EndsWith(".htm") || filename.ToLower().EndsWith(".html"))
                {
                    if (Tools.IsHtmlFile(filename))
                    {
                        return 0x800400AA;
                    }
                }
                return 0x800400AC;
            }

            SourceOptions options = new SourceOptions(customFile);
            bool tagged = false;
            string fileName = filename;
            int i = fileName.LastIndexOf('\\');
            if (i > 0)
            {
                fileName = fileName.Substring(i + 1);
            }
            // tagged is filled through the ref argument. listInfo is passed later to
            // ResourceHandler.HandleData.
            CPAIListInfo listInfo = customFile.GetListInfo(ref tagged);
            int sourceId = 0;  // One-source support

            // Listing only registers the root resource and reads nothing from the file. The save
            // path below uses the same "Html.Document"/"doc" pair, so both refer to one node.
            if (action == enmParsingTypes.PAIA_List)
            {
                customFile.HandleResource(
                    "Html.Document",
                    "doc",
                    sourceId,
                    0);  // Create HtmlDocument root node
                return 0;
            }
            else if (action == enmParsingTypes.PAIA_Undo ||
                     action == enmParsingTypes.PAIA_Save_Untranslated ||
                     action == enmParsingTypes.PAIA_Save_TagInfo)
            {
                // Store the input file name to the custom file blob
                if (action == enmParsingTypes.PAIA_Undo)
                {
                    // Only the Undo action stores the input path in the custom file under "file".
                    customFile.StoreResFile("file", filename);

                }

                pHtmlParser parser;
                ResourceHandler rh;
                using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        // The property is cast straight to int, so a missing or non-integer value
                        // throws. That throw, or an encoding or parser failure, is logged with any
                        // inner message and ParserFailed, then rethrown.
                        int codePage = (int)customFile.GetProperty(CustFileProperty.FILPROP_SourceCodePage, PropSelectionType.PAIA_PropSelector_Parser);
                        parser = new pHtmlParser(stream, System.Text.Encoding.GetEncoding(codePage), options);

                        rh = new ResourceHandler(parser);
                        // A MetaData resource is created only when the option is on and the parser
                        // found at least one meta tag.
                        if (options.ExtractMetaData && parser.MetaTags.Count > 0)
                        {
                            CPAIResource metadataRes = customFile.HandleResource("Html.MetaData", "MetaData", sourceId, 0);
                            rh.HandleMetaData(metadataRes, action);
                        }
                    }
                    catch (Exception e)
                    {
                        ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                        if (e.InnerException != null)
                        {
                            ApplicationTools.WriteLog(e.InnerException.Message, ATLogType.Error);
                        }
                        ApplicationTools.WriteLog(Strings.ParserFailed,
                            ATLogType.Error);
                        throw e;
                    }
                }

                int targetCP = (int)customFile.GetProperty(CustFileProperty.FILPROP_TargetCodePage, PropSelectionType.PAIA_PropSelector_Parser);
                // For Undo and Save_Untranslated no target check ran above, so this may be null
                // when passed to HandleData.
                string targetFile = customFile.GetProperty(CustFileProperty.FILPROP_TargetFileName, PropSelectionType.PAIA_PropSelector_Parser) as string;

                try
                {
                    CPAIResource res = customFile.HandleResource(
                        "Html.Document",
                        "doc",
                        sourceId,
                        0);  // Create HtmlDocument root node
                    // ResIgnoreComments is stored as 1 or 0, and CustomGuiComponent reads it back
                    // to decide whether the editor ignores comments.
                    if (res != null)
                    {
                        res.SetProperty(enmResourceProperties.RSCP_Scanned, 1);
                        res.SetProperty("SourceFile", filename);
                        res.SetProperty("ResIgnoreComments", options.DeleteComments ? 1 : 0);
                        res.SetProperty(enmResourceProperties.RSCP_PROJPROP_FILE_FRMTINFO, -13);
                        rh.HandleData(res, action, listInfo, targetFile, customFile);
                    }
                }
                catch
                {
                    // Unlike the parse failures above, which are rethrown, any exception while
                    // handling the root resource becomes return code 1.
                    return 1;
                }
            }

            return 0;
        }


        /// <summary>
        /// If any resource's section is exactly "AddIn:HTML Parser" (a case-sensitive match), the
        /// method returns 0 without a dialog. Otherwise one dialog edits all given resources, and
        /// an empty array still shows the dialog. The result is 0 either way.
        /// </summary>
        public override Int32 EditCustomRscOptions(CPAIResource[] resources)
        {
            foreach(var r in resources)
            {
                var section = r.GetProperty(enmDefaultResourceProperties.RSCP_SECTION) as String;
                if(section != null && String.Compare(section, "AddIn:HTML Parser") == 0)
                {
                    return 0;
                }
            }
            EditHtmlOptions(resources);
            return 0;
        }

        public override Int32 GetCustomParserData(ref CPAICustomParserData parserData)
        {
            string description = Strings.FilePatternV8;
            parserData.FileDesc = description;
            // Lists the four extensions this parser accepts.
            parserData.FileExt = "html;htm;hhp;chm";
            parserData.Flags = 2 + 32;  // Multilang + EditsTextInFile 
            return 0;
        }

        /// <summary>
        /// select 1 opens the source options and 2 the target options. Any other value does
        /// nothing, and the method always returns 0.
        /// </summary>
        public override Int32 EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select)
        {
            if (select == 1)
            {
                // call the dialog for source options
                EditHtmlSourceOptions(fileOptions);
            }
            else if (select == 2)
            {
                // call the dialog for target options
                EditHtmlTargetOptions(fileOptions);
            }
            return 0;
        }

        /// <summary>
        /// Copies the options into a list, edits them in a modal form and writes them back only on
        /// OK, so Cancel leaves the resources untouched.
        /// </summary>
        private void EditHtmlOptions(CPAIResource[] resources)
        {
            SourceOptionsList optionsList = SourceOptionsList.FromResources(resources);

            SourceOptionsForm dlg = new SourceOptionsForm(optionsList);
            DialogResult dlgResult = dlg.ShowDialog();
            if (dlgResult != DialogResult.OK)
            {
                return;
            }
            optionsList.ToResources(resources);
        }

        private void EditHtmlSourceOptions(CPAIFileOptions[] fileOptions)
        {
            SourceOptionsList optionsList = SourceOptionsList.FromFileOptions(fileOptions);

            SourceOptionsForm dlg = new SourceOptionsForm(optionsList);
            DialogResult dlgResult = dlg.ShowDialog();
            if (dlgResult != DialogResult.OK)
            {
                return;
            }
            optionsList.ToFileOptions(fileOptions);
        }

        private void EditHtmlTargetOptions(CPAIFileOptions[] fileOptions)
        {
            // The guard is needed because the project is taken from the first element.
            if (fileOptions.Length == 0)  // should never be!
            {
                return;
            }
            CPAIProject project = fileOptions[0].GetProject();
            
            TargetOptionsList optionsList = TargetOptionsList.FromFileOptions(fileOptions);

            TargetOptionsForm dlg = new TargetOptionsForm(project, optionsList);
            DialogResult dlgResult = dlg.ShowDialog();
            if (dlgResult != DialogResult.OK)
            {
                return;
            }
            optionsList.ToFileOptions(fileOptions);
        }
    }
}
