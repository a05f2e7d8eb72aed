/*
 * Extracts index keywords from an HTML-style index file as translatable tokens and, when
 * generating, writes a translated copy. XML sources are handed to XMLTocIndexParser. Each object
 * tag is read with a small state machine: the first Name or Keyword param becomes a token, a
 * second Name param marks a span that may be replaced, and a later Local param names the linked
 * page. On Generate the keyword is replaced by its translation and, if the linked page's target
 * has a title, the second Name value is replaced by that title. Text outside the replaced spans is
 * copied unchanged to the target's temporary file.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Pass.AddIn.Core;
using Pass.HtmlTagging;

namespace BriteTia.Help
{
    internal class HHKParser : AbstractHHParser
    {
        private enum ParseStates
        {
            Start,
            Text,
            Title,
            Local
        }

        public override long Parse(HHPFileParser parser, HHPPathHelper pathhelper, string relfilepath, enmParsingTypes action, CPAICustomFile customFile)
        {
            // HHK Files are using "Object" tags to store informations about Indexes.
            // OBJECT-Tags: <object type="text/sitemap">
            // PARAM-Tags: <param name="Name" value="KEYWORD">^<param name="Local" value="topic.html">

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

            int sourceCodePage = (int)customFile.GetProperty(CustFileProperty.SourceFileCodePage, PropSelectionType.Default);
            string source = System.IO.File.ReadAllText(sourcefile, System.Text.Encoding.GetEncoding(sourceCodePage));

            int tokennum = 0;     // token counter

            CPAIResource resource = customFile.HandleResource("Data", relfilepath, 0, 0);
            // With no resource nothing is tokenised, but on Generate the source is copied verbatim
            // so that the target file exists.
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
                int targetCodePage = (int)customFile.GetProperty(CustFileProperty.TargetFileCodePage, PropSelectionType.Default); // "Target File CodePage" is 65001 which is UTF-8
                targetfn = pathhelper.GetTargetFilePath(relfilepath);
                targetfile = new ModTargetFile(targetfn);
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(targetfn));
                // Output goes to the ModTargetFile's temporary file, and Finish is called only
                // after this writer has been closed.
                writer = new System.IO.StreamWriter(targetfile.TempFileName, false, Encoding.GetEncoding(targetCodePage));
            }

            // Everything before bufferPosition has already been written, and it only moves
            // forward, object by object.
            int bufferPosition = 0;     // copy position in source
            foreach (Match objectmatch in objectmatches)
            {
                string paramList = objectmatch.Groups[1].Value;
                MatchCollection paramMatches = MatchParamPattern.Matches(paramList);
                // State, spans and lcRef are reset for each object tag, so one object yields at
                // most one token.
                ParseStates status = ParseStates.Start;
                Set title = new Set();
                Set local = new Set();
                string lcRef = null;
                CPAIToken token = null;
                foreach (Match match in paramMatches)
                {
                    string paramName = match.Groups[1].Value;
                    string paramValue = match.Groups[2].Value;

                    #region remove HTML entities in param values (which removes many substring causing problems when caculating the original length
                    paramValue = TagHelper.SimpleUntagString(paramValue);
                    #endregion

                    HHParameterType parameterType = HHParameterType.Unknown;
                    // Names are compared case-insensitively, and "keyword" and "name" are treated
                    // alike.
                    if (paramName.ToLower() == "keyword" || paramName.ToLower() == "name")
                    {
                        parameterType = HHParameterType.Name;
                    }
                    else if (paramName.ToLower() == "local")
                    {
                        parameterType = HHParameterType.Local;
                    }

                    // Any other param name ends processing of this object: later params are
                    // ignored, but a token that was already created is still handled below.
                    if (parameterType == HHParameterType.Unknown)
                        break;

                    // token value of HHK Parameter 1. type:keyword, 2: name, can be in reversed order
                    if (status == ParseStates.Start && parameterType == HHParameterType.Name)
                    {
                        // The title span is made absolute in the source by adding the inner
                        // content's start to the value's offset within it.
                        title.Position = (objectmatch.Groups[1].Index + match.Groups[2].Index);
                        title.Length = match.Groups[2].Length;
                        token = resource.GetToken(tokennum++, true);
                        token.SetProperty(enmTokenProperties.Text, paramValue);
                        token.SetProperty(enmTokenProperties.Translatable, 1);
                        status = ParseStates.Title;
                    }
                    else if (status == ParseStates.Title && parameterType == HHParameterType.Name)
                    {
                        if (generate)
                        {
                            // The second Name value's span is recorded only on Generate, the only
                            // case in which it is used.
                            local.Position = (objectmatch.Groups[1].Index + match.Groups[2].Index);
                            local.Length = match.Groups[2].Length;
                        }
                        status = ParseStates.Local;
                    }
                    else if (status == ParseStates.Local && parameterType == HHParameterType.Local)
                    {
                        // A Local param counts only after the second Name; one that comes earlier
                        // leaves lcRef null, so no title is substituted. If there are several, the
                        // last one wins.
                        lcRef = paramValue;
                    }
                }

                // save the title of HTML File, as predecessor to the old code.
                if (status != ParseStates.Start)
                {
                    // HandleToken runs once per object after all of its params, so the token
                    // carries only the first Name value.
                    resource.HandleToken();
                    if (generate)
                    {
                        writer.Write(source.Substring(bufferPosition, title.Position - bufferPosition));
                        string target = token.GetProperty(enmTokenProperties.Text, PropSelectionType.SelectTargetText).ToString();
                        writer.Write(TagHelper.SimpleTagString(target)); // zB e307/c38c Russian
                        bufferPosition = title.Position + title.Length;
                        // The page's title is read from its target, which this run has written.
                        if (lcRef != null)
                        {
                            string htmldocumenttitle = GetTitleFromHtmlDocument(pathhelper.GetTargetFilePath(lcRef));
                            // A missing or unreadable page, or one without a title line, leaves
                            // the second Name value to be copied as it stands.
                            if (htmldocumenttitle != null)
                            {
                                // The second Name param comes after the first in the same object,
                                // so local.Position lies beyond the title span and this gap is
                                // never negative.
                                writer.Write(source.Substring(bufferPosition, local.Position - bufferPosition));
                                writer.Write(TagHelper.SimpleTagString(htmldocumenttitle));
                                bufferPosition = local.Position + local.Length;
                            }
                        }
                    }
                }
            }
            if (generate)
            {
                // Copies the rest of the source after the last replaced span, or the whole file if
                // nothing was replaced.
                writer.Write(source.Substring(bufferPosition));
                writer.Close();
                targetfile.Finish();
            }

            return 0L;
        }

        private string MakeShellStr(string documentPath)
        {
            return string.Format("[[shell:<TargetDir>{1}{0}|{0}]]", documentPath, documentPath.StartsWith("\\") ? string.Empty : "\\");
        }

        /// <summary>
        /// Scans line by line and returns the trimmed text of the first
        /// &lt;title&gt;...&lt;/title&gt; found on a single line. Returns null if the file is
        /// missing, if a line containing "&lt;body" comes first, if no title is found, or if
        /// reading throws.
        /// </summary>
        private string GetTitleFromHtmlDocument(string htmlFile)
        {
            if (!File.Exists(htmlFile))
                return null;
            // The regex is applied to one line at a time, so a title that is split across lines is
            // not matched.
            Regex titleMatch = new Regex("<title>(.+?)</title>", RegexOptions.IgnoreCase);
            try
            {
                using (StreamReader reader = new StreamReader(htmlFile))
                {
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        if (line.ToLower().Contains("<body"))
                        {
                            return null;
                        }
                        Match m = titleMatch.Match(line);
                        if (m.Success)
                        {
                            return m.Groups[1].Value.Trim();
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
            return null;
        }
    }
}
