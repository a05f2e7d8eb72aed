/*
 * Connects the host's parser calls to MetroXliffParser. It declares .xlf files, sends the check
 * action to CheckFile and the count, file, generate and update actions to ParseFile. It also
 * supplies the single target path rule and the file name that rule asks for.
 */
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace DnMetroXliffParser
{
    public class ParserComponent : Parser
    {
        public override int GetCustomParserData(ref CPAICustomParserData parserData)
        {
            parserData.FileExt = "xlf";
            parserData.FileDesc = Strings.strFileTypeDescription;
            return (int)HResults.Ok;
        }

        public override long ParseFile(string filename, enmParsingTypes action, CPAICustomFile customFile)
        {
            MetroXliffParser customParser = new MetroXliffParser(filename, customFile);
            // The same-folder rule is suggested on every call before any action runs; an action
            // not listed below returns Ok with nothing parsed.
            customFile.SuggestTargetPathRule(TargetPathRule.TargetSameFolder);

            switch (action)
            {
                case enmParsingTypes.enmParsingTypeCheck:
                    return customParser.CheckFile();
                case enmParsingTypes.enmParsingTypeCount:
                case enmParsingTypes.enmParsingTypeFile:
                case enmParsingTypes.enmParsingTypeGenerate:
                case enmParsingTypes.enmParsingTypeUpdate:
                    return customParser.ParseFile(action);
            }

            return (int)HResults.Ok;
        }

        // TargetPathRule
        public override int GetTargetPathRule(int index, ref string name, ref string desc, ref string path)
        {
            // Only index 0 is defined; any other index returns -1.
            switch (index)
            {
                case TargetPathRule.TargetSameFolder:
                    path = "<SrcDir>|\\<QueryAddIn>.xlf";
                    name = Strings.strAddInName;
                    desc = Strings.strAddInInfoText;
                    break;
                default:
                    return -1;
            }

            return (int)HResults.Ok;
        }

        /// <summary>
        /// Returns only the bare file name, without directory or extension, because the rule's
        /// pattern already adds the source directory and .xlf. When a name ends in _code and that
        /// code is not the requested language, the last part is swapped: Strings_de asked for a
        /// language whose code is fr becomes Strings_fr. A name without an underscore comes back
        /// unchanged.
        /// </summary>
        public override int QueryTargetPath(string par, string projectpath, string srcpath, int langid, ref string result)
        {
            string srcFileName = Path.GetFileName(srcpath);
            string srcFileNameWithoutExt = Path.GetFileNameWithoutExtension(srcFileName);
            string langCode = AddInComponent.AppTools.GetLangCode(langid, LanguageCodeTypes.ISO639);

            try
            {
                if ((string.IsNullOrEmpty(srcFileNameWithoutExt) == false) && srcFileNameWithoutExt.Contains(@"_"))
                {
                    string[] arrTokens = srcFileNameWithoutExt.Split('_');
                    string existingLangCode = arrTokens[arrTokens.Length - 1];

                    if (langid != AddInComponent.AppTools.GetLangID(existingLangCode, LanguageCodeTypes.ISO639))
                    {
                        arrTokens[arrTokens.Length - 1] = langCode;
                        srcFileNameWithoutExt = string.Join("_", arrTokens);
                    }
                }
            }
            catch
            {
                // If anything in the rename throws, such as the code lookup, the language code is
                // appended to the original name instead, so Strings becomes Strings_fr.
                srcFileNameWithoutExt = srcFileNameWithoutExt + "_" + langCode;
            }
            finally
            {
                result = srcFileNameWithoutExt;
            }
            
            return (int)HResults.Ok;
        }
    }
}
