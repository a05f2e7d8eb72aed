/*
 * Extracts the translatable entries of an HTML-style contents file and, when generating, writes a
 * copy with those entries translated. XML sources are handed to XMLTocIndexParser instead.
 * Otherwise every param named "name" inside an object tag becomes one translatable token on a
 * "Data" resource, numbered from zero in document order. On Generate the source is streamed to the
 * target's temporary file: text between values is copied unchanged, and each value span is
 * replaced by its token's target text.
 */
using System.Text;
using System.Text.RegularExpressions;
using Pass.AddIn.Core;
using Pass.HtmlTagging;
using System.IO;

namespace BriteTia.Help
{
    internal class HHCParser : AbstractHHParser
    {
        public override long Parse(HHPFileParser parser, HHPPathHelper pathhelper, string relfilepath, enmParsingTypes action, CPAICustomFile customFile)
        {
            string sourcefile = pathhelper.GetSourceFilePath(relfilepath);

            // CHM Handling is using XML Files as intermediate source of Help Projects. 
            // A check if the file we have to parse is an XML File.
            if (Tools.IsXMLFile(sourcefile))
            {
                XMLTocIndexParser xmlParser = new XMLTocIndexParser(parser);
                xmlParser.Parse(relfilepath);
                return 0L;
            }

            string targetfn = "";
            ModTargetFile targetfile = null;
            bool generate = action == enmParsingTypes.Generate;

            // The source is decoded with the custom file's source code page, so every offset used
            // below counts characters of this decoded text.
            int sourceCodePage = (int)customFile.GetProperty(CustFileProperty.SourceFileCodePage, PropSelectionType.Default);
            string source = File.ReadAllText(sourcefile, Encoding.GetEncoding(sourceCodePage));

            // add new resource
            CPAIResource resource = customFile.HandleResource("Data", relfilepath, 0, 0);
            // With no resource nothing is tokenised, but on Generate the source is still copied
            // verbatim so that the target file exists.
            if (resource == null)
            {
                if (generate)
                    File.Copy(sourcefile, pathhelper.GetTargetFilePath(relfilepath), true);
                return 0L;
            }

            MatchCollection objectmatches = MatchObjectPattern.Matches(source);

            StreamWriter writer = null;
            if (generate)
            {
                // targetfilecodepage needs to be iso-8859-1 otherwise all international characters will exported as numeric character entities
                int targetCodePage = (int)customFile.GetProperty(CustFileProperty.TargetFileCodePage, PropSelectionType.Default); // "Target File CodePage" is 65001 which is UTF-8 use 1252 or 28591
                targetfn = pathhelper.GetTargetFilePath(relfilepath);
                targetfile = new ModTargetFile(targetfn);
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(targetfn));
                // Output goes to the ModTargetFile's temporary file, and Finish is called only
                // after this writer has been closed.
                writer = new StreamWriter(targetfile.TempFileName, false, Encoding.GetEncoding(targetCodePage));
            }

            int tokennum = 0;                 // token counter

            // Everything before bufferPosition has already been written, and it only moves forward
            // because matches arrive in source order.
            int bufferPosition = 0;           // copy position in source

            foreach (Match objectmatche in objectmatches)
            {
                string paramList = objectmatche.Groups[1].Value;
                MatchCollection paramMatches = MatchParamPattern.Matches(paramList);
                foreach (Match match in paramMatches)
                {
                    string paramName = match.Groups[1].Value;
                    // Entities are removed for the token text and put back by SimpleTagString when
                    // the translation is written.
                    string paramValue = TagHelper.SimpleUntagString(match.Groups[2].Value);
                    if (paramName.ToLower() == "name")
                    {
                        CPAIToken token = resource.GetToken(tokennum++, true);

                        token.SetProperty(enmTokenProperties.Text, paramValue);
                        token.SetProperty(enmTokenProperties.Translatable, 1);
                        resource.HandleToken();

                        if (generate)
                        {
                            // Group 2's index is relative to the object's inner content, so the
                            // inner content's start is added to it; for example, content starting
                            // at 200 with the value at offset 15 gives 215.
                            int absolutePosition = (objectmatche.Groups[1].Index + match.Groups[2].Index);
                            int length = match.Groups[2].Length;
                            // Copies the unchanged gap since the last replacement, then writes the
                            // translation in place of the original value.
                            writer.Write(source.Substring(bufferPosition, absolutePosition - bufferPosition));
                            string target = token.GetProperty(enmTokenProperties.Text, PropSelectionType.SelectTargetText).ToString();
                            writer.Write(TagHelper.SimpleTagString(target)); // zB e307/c38c Russian
                            bufferPosition = absolutePosition + length;
                        }
                    }
                }
            }
            if (generate)
            {
                // Copies the rest of the source after the last replaced value, or the whole file
                // if no name params were found.
                writer.Write(source.Substring(bufferPosition));
                writer.Close();
                targetfile.Finish();
            }

            return 0L;
        }
    }

}
