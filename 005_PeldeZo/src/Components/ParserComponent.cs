using System.IO;
using PeldeZo.Resources;
using PeldeZo.Setup.SourceFileOptions;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PeldeZo.Components
{
    /// <summary>
    /// Connects the host's parser callbacks to the format-specific parsers. It announces the
    /// handled extensions and picks a parser by file extension through ParserFactory. It supplies
    /// one target-path rule per format and opens the source-options dialog. InitializeParser always
    /// runs before ParseFile, and a FileCheckFailedException from parsing becomes
    /// Constants.FileCheckFailed, which AddInComponent.GetErrorText turns into a message.
    /// </summary>
    public class ParserComponent : Parser
    {
        public override int GetCustomParserData(ref CPAICustomParserData parserData)
        {
            parserData.FileExt = "json;resjson;arb";
            parserData.FileDesc = Strings.strFileTypeDescription;
            parserData.Flags = 1;
            return 0;
        }

        public override long ParseFile(string filename, enmParsingTypes action, CPAICustomFile customFile)
        {
            string fileExtension = Path.GetExtension(filename);
            var parser = Parsers.ParserFactory.Get(fileExtension);

            if (parser == null)
            {
                // With no parser for the extension, only Ptyp_None gets an error code; every other
                // action returns 0 without doing anything.
                return action == enmParsingTypes.Ptyp_None ? 0x800400AC : 0;
            }

            parser.InitializeParser(filename, action, customFile);
            switch (action)
            {
                // error
                case enmParsingTypes.Ptyp_None:
                    // Ptyp_None still initializes the parser but returns this code without
                    // parsing.
                    return 0x800400AA;
                case enmParsingTypes.Ptyp_Direct:
                case enmParsingTypes.Ptyp_Import:
                case enmParsingTypes.Ptyp_Cnt:
                case enmParsingTypes.Ptyp_Work:
                {
                    try
                    {
                        // Any action not listed here falls through to return 0 without parsing.
                        parser.ParseFile();
                    }
                    catch (FileCheckFailedException)
                    {
                        return Constants.FileCheckFailed;
                    }

                    break;
                }
            }

            return 0;
        }

        public override int QueryTargetPath(string par, string projectpath, string srcpath, int langid, ref string result)
        {
            // Returns -1 for every query.
            return -1;
        }

        public override int GetTargetPathRule(int index, ref string name, ref string desc, ref string path)
        {
            switch (index)
            {
                case Parsers.TargetPathRule.Json:
                    // The three rules share one layout and differ only in the file extension. An
                    // index outside the three rules returns -1.
                    path = @"<SrcDir>\|\<LangRgnCode>|\<SrcTitle>.json";
                    name = Resources.ParserStrings.JsonName;
                    desc = Resources.ParserStrings.JsonDesc;
                    break;
                case Parsers.TargetPathRule.ResJson:
                    path = @"<SrcDir>\|\<LangRgnCode>|\<SrcTitle>.resjson";
                    name = Resources.ParserStrings.ResjsonName;
                    desc = Resources.ParserStrings.ResjsonDesc;
                    break;
                case Parsers.TargetPathRule.Arb:
                    path = @"<SrcDir>\|\<LangRgnCode>|\<SrcTitle>.arb";
                    name = Resources.ParserStrings.ArbName;
                    desc = Resources.ParserStrings.ArbDesc;
                    break;
                default:
                    return -1;
            }

            return 0;
        }

        public override int EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select)
        {
            // Only the Source selection opens a dialog. Options are read from and written back to
            // fileOptions[0] alone, and only when the dialog returns OK.
            if (select == (int)SelectableType.Source)
            {
                var options = new SourceOptions();
                options.FromFileOptions(fileOptions[0]);

                using (var form = new SourceFileOptionsForm(options))
                {
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        options.ToFileOptions(fileOptions[0]);
                }
            }

            return 0;
        }
    }
}
