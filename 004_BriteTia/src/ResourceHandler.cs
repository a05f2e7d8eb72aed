/*
 * Turns the segments and meta tags of an HTML document held by an HtmlParser into tokens of a
 * translation resource and, when generating, writes the translations back and exports the result.
 * HandleData walks every segment: plain text becomes a translatable token, while script segments
 * become JavaScript resources. Scripts are nested under the resource through HandleScriptResource
 * or, when a custom file is given, gathered and added as internal resources after the loop. On
 * Generate the translated texts replace the parser's segments, and the parser exports the whole
 * document into a temporary target file. HandleMetaData separately tokenises name/content meta
 * tags and warns about repeated names; both methods change the same parser, which must already
 * hold the parsed document.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Pass.AddIn.Core;
using Pass.HtmlEditor;
using Pass.AddIn.Framework;
using System.IO;


namespace BriteTia
{
    internal class ResourceHandler
    {
        /// <summary>
        /// Shared by all the methods here; its segments and meta tags are changed in place on
        /// Generate before Export writes them out.
        /// </summary>
        Pass.HtmlEditor.HtmlParser _parser;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ResourceHandler(Pass.HtmlEditor.HtmlParser parser)
        {
            _parser = parser;
        }

        /// <summary>
        /// Handle embedded scripts.
        /// </summary>
        /// <param name="script"></param>
        /// <param name="id"></param>
        /// <param name="rscParent"></param>
        /// <param name="action"></param>
        /// <param name="tokennum"></param>
        protected void HandleScriptResource(string script, string id, CPAIResource rscParent, enmParsingTypes action, int tokennum)
        {
            // we have to write the preamble otherwise the script will be incorrectly encoded
            // as RTF8 when the json script is not always valid RTF8 characters
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding(true);
            // The buffer is the UTF-8 preamble followed by the script's UTF-8 bytes; for example,
            // a 3-byte preamble and a 10-byte script give a 13-byte buffer.
            byte[] pre = enc.GetPreamble();
            int preOffset = pre.Length;
            byte[] byStr = enc.GetBytes(script);
            Array.Resize<byte>(ref pre, preOffset + byStr.Length);
            Array.Copy(byStr, 0, pre, preOffset, byStr.Length);

            CPAIResData resdata = rscParent.CreateResData(pre, pre.Length, true);
            // The sub-resource is named "Script." plus the id, which the caller passes as the
            // segment index.
            CPAIResource script_r = rscParent.HandleInternalSubResource("JavaScript", ("Script." + id), resdata);
            // these resources are not parsed on export so override all embedded content
            script_r.SetProperty(enmResourceProperties.ResFlags, "HTML Parser:js");

            if (action == enmParsingTypes.Generate)
            {
                // On Generate the buffer is read back, its first three bytes are dropped as the
                // preamble, and the decoded text replaces segment tokennum.
                pre = resdata.GetMem();
                byte[] bytestring = new byte[pre.Length - 3]; // remove preamble
                Array.Copy(pre, 3, bytestring, 0, pre.Length - 3);
                string source = System.Text.Encoding.UTF8.GetString(bytestring);
                _parser.SetSegmentText(tokennum, source);
            }
            // The resource data is destroyed only after its memory has been read back.
            rscParent.DestroyResData(resdata);
        }

        /// <summary>
        /// Main routine for HTML Resource analysis.
        /// </summary>
        /// <param name="resource"></param>
        /// <param name="action"></param>
        /// <param name="listinfo"></param>
        /// <param name="targetfile"></param>
        public void HandleData(CPAIResource resource, enmParsingTypes action, CPAIListInfo listinfo, string targetfile, CPAICustomFile customFile)
        {
            // CodePage2 of the list info chooses the output encoding on Generate.
            int codePage = listinfo.CodePage2;
            try
            {
                Encoding encoding = null;

                EntityConverter converter = null;

                // Scripts held back when a custom file is given, keyed by segment index so that
                // each translation goes back into its own segment.
                Dictionary<int, string> jsScripts = new Dictionary<int, string>();

                if (action == enmParsingTypes.Generate)
                {
                    encoding = System.Text.Encoding.GetEncoding(codePage);
                    // Unicode, UTF-8 and big-endian Unicode sources keep their own encoding, which
                    // can hold any translated text; any other source is written in the list's code
                    // page.
                    if ((_parser.SourceFileEncoding == System.Text.Encoding.Unicode) ||
                        (_parser.SourceFileEncoding == System.Text.Encoding.UTF8) ||
                        (_parser.SourceFileEncoding == System.Text.Encoding.BigEndianUnicode))
                    {
                        encoding = _parser.SourceFileEncoding;
                    }
                    // used to convert numeric character entities, character entity references will always convert
                    converter = new EntityConverter(encoding);
                }

                for (int i = 0; i < _parser.SegmentCount; ++i)
                {
                    // Tokens are addressed by the segment index i, so a token's number matches the
                    // segment it came from.
                    CPAIToken token = resource.GetToken(i, true);
                    HtmlSegment seg = _parser.GetSegment(i);

                    string src = seg.Text;
                    string tagName = seg.PreceedingTag.ToLower();
                    // ignore script, comments, doctype or empty
                    if (tagName != "script" && tagName != "pre")
                    {
                        // Whitespace clearing is skipped for script and pre segments, so their
                        // layout stays as in the source.
                        Tools.ClearWhitespace(ref src);
                    }
                    // Script segments always pass this test; other segments pass only if their tag
                    // is not "!" and their text is neither empty nor a comment.
                    if ((tagName == "script") || ((tagName != "!") && !(Tools.IsEmptyString(src) || Tools.IsComment(src))))
                    {
                        // Only non-empty scripts become JavaScript resources; without a custom
                        // file this happens at once, otherwise after the loop.
                        if ((tagName == "script") && (src != null) && (src != string.Empty))
                        {
                            if (customFile == null)
                            {
                                this.HandleScriptResource(src, i.ToString(), resource, action, i);
                            }
                            else
                            {
                                jsScripts.Add(i, src);
                            }
                        }
                        else
                        {
                            if (!Tools.IsComment(src) && tagName != "!")
                            {
                                // convert entities to string
                                Tools.EntitiesToString(ref src);

                                // Index records the segment number and SegmentType the tag before
                                // the text; TailSpace is set on every token.
                                token.SetProperty(enmTokenProperties.Text, src);
                                token.SetProperty(enmTokenProperties.Index, i);
                                token.SetProperty(enmTokenProperties.ShowInTranslationMemory, 1);
                                token.SetProperty(enmTokenProperties.Translatable, 1);

                                if (seg != null && seg.PreceedingTag != null)
                                {
                                    token.DefineProperty("SegmentType", seg.PreceedingTag, PropertyFlags.Directly);
                                }

                                token.SetProperty(enmTokenProperties.TailSpace, 1);

                                resource.HandleToken();

                                if (action == enmParsingTypes.Generate)
                                {
                                    // After HandleToken the token's Default text is read and, for
                                    // encodings other than the three Unicode ones, converted by
                                    // the EntityConverter before it replaces the segment's text.
                                    string text = token.GetProperty(enmTokenProperties.Text, PropSelectionType.Default) as string;
                                    if ((_parser.SourceFileEncoding != System.Text.Encoding.Unicode) &&
                                        (_parser.SourceFileEncoding != System.Text.Encoding.UTF8) &&
                                        (_parser.SourceFileEncoding != System.Text.Encoding.BigEndianUnicode))
                                    {
                                        converter.ConvertText(ref text);
                                    }
                                    _parser.SetSegmentText(i, text);
                                }
                            }
                        }
                    }
                }

                if (customFile != null && jsScripts.Count > 0)
                {
                    int scriptIndex = 0;
                    foreach (int index in jsScripts.Keys)
                    {
                        string src = jsScripts[index];
                        // scriptIndex counts from 1 over the held scripts, so these resources are
                        // named Script.1, Script.2 and so on, unlike the segment-index names used
                        // by HandleScriptResource.
                        scriptIndex++;

                        // we have to write the preamble otherwise the script will be incorrectly encoded
                        // as RTF8 when the json script is not always valid RTF8 characters
                        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding(true);
                        byte[] pre = enc.GetPreamble();
                        int preOffset = pre.Length;
                        byte[] byStr = enc.GetBytes(src);
                        Array.Resize<byte>(ref pre, preOffset + byStr.Length);
                        Array.Copy(byStr, 0, pre, preOffset, byStr.Length);

                        CPAIResData resdata = customFile.CreateResData(pre, pre.Length, true);
                        // JavaScript resources nested under the "root" data are not parsed on export.
                        // For this reason it is currently appropriate to add JavaScript resources to internal
                        // resources section directly instead of nested under data files.
                        // If the problem of script not being exported is resolved, this should change
                        // to follow the pattern established by HandleScriptResource where the resource
                        // is added to the data file rather than the internal resources section
                        customFile.HandleInternalResource("JavaScript", ("Script." + scriptIndex.ToString()), resdata);

                        if (action == enmParsingTypes.Generate)
                        {
                            // Same round trip as in HandleScriptResource: the three preamble bytes
                            // are dropped and the decoded text replaces the segment found by the
                            // dictionary key.
                            pre = resdata.GetMem();
                            byte[] bytestring = new byte[pre.Length - 3]; // remove preamble
                            Array.Copy(pre, 3, bytestring, 0, pre.Length - 3);
                            string source = System.Text.Encoding.UTF8.GetString(bytestring);
                            _parser.SetSegmentText(index, source);
                        }
                        customFile.DestroyResData(resdata);
                    }
                }

                if (action == enmParsingTypes.Generate)
                {
                    // Without a target path the translations stay in the parser and nothing is
                    // exported.
                    if (targetfile == null)
                    {
                        return;
                    }

                    ModTargetFile temp_file = new ModTargetFile(targetfile);
                    if (System.IO.File.Exists(temp_file.TempFileName))
                    {
                        // A leftover temporary file is deleted because FileMode.OpenOrCreate does
                        // not truncate, so older and longer content would otherwise remain after
                        // the export.
                        System.IO.File.Delete(temp_file.TempFileName);
                    }

                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(targetfile));

                    using (FileStream fs = new FileStream(temp_file.TempFileName, FileMode.OpenOrCreate))
                    {
                        bool returnAllAvailableLangs = true;
                        CPAIListInfo info = new CPAIListInfo();

                        // The target language is read from the resource's own list info, filled in
                        // here, not from the listinfo parameter.
                        resource.GetListInfo(ref returnAllAvailableLangs, ref info);
                        string lang = string.Empty;
                        try
                        {
                            int iLcid = info.Lang2;
                            System.Globalization.CultureInfo tl_culture = null;

                            try
                            {
                                tl_culture = CultureInfoLcidConversion.ConvertLcidToCultureInfo(BriteTia.Components.AddInComponent.StaticAppTools, iLcid, null);
                            }
                            catch
                            {
                                try
                                {
                                    // If the full LCID cannot be converted, only its low ten bits
                                    // are tried; for example, 0x0C07 & 0x3ff gives 0x07. If both
                                    // attempts fail, lang stays empty.
                                    tl_culture = CultureInfoLcidConversion.ConvertLcidToCultureInfo(BriteTia.Components.AddInComponent.StaticAppTools, iLcid & 0x3ff, null);
                                }
                                catch { }
                            }

                            if (tl_culture != null)
                                lang = tl_culture.TwoLetterISOLanguageName;
                        }
                        finally
                        {
                            // Running in finally means the document is exported even if the
                            // language lookup throws; the RTL flag comes from the listinfo
                            // parameter.
                            bool isRTL = IsRTLTarget(listinfo);
                            _parser.Export(fs, encoding, lang, isRTL);
                        }
                    }
                    // Finish runs only after the using block has closed the file stream.
                    temp_file.Finish();
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged as an error on the resource and not rethrown, so callers
                // see no exception.
                resource.Log(ATLogType.Error, ex.Message);
            }
        }

        private bool IsRTLTarget(CPAIListInfo listinfo)
        {
            if (listinfo == null) { return false; }

            // Only the low ten bits are compared, so every sublanguage of a listed language
            // counts; for example, 0x1401 & 0x3ff is 0x01, which returns true.
            int siid = listinfo.Lang2 & 0x3ff;
            switch (siid/* siid is otherwise same as lcid */)
            {
                // between these IDs are many additional rtl languages which also have different main lcid numbers:
                // ar_dz, ar_bh, ar_eg, ar_iq, ar_jo, ar_kw,ar_lb, ar_ly, ar_ma, ar_om, ar_qa, ar_sa, ar_sy, ar_ae, ar_ye
                case 0x01 /*ar*/:  
                case 0x0d /*he*/:
                case 0x29 /*fa*/:
                case 0x20: // "ur"
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Handling of Metadata
        /// </summary>
        /// <param name="resource"></param>
        public void HandleMetaData(CPAIResource resource, enmParsingTypes action)
        {
            if (resource == null)
            {
                return;
            }

            List<int> duplicates = new List<int>();
            Queue<string> duplicateAttributes = new Queue<string>();

            #region check for duplicate metas
            // Each tag index i goes into duplicates once for every other tag with the same name,
            // and the name is queued only while j is not yet listed. For example, with two
            // "description" tags at 0 and 2: i=0 adds 0 and queues the name, while i=2 adds 2 but
            // queues nothing, because 0 is already listed.
            int i = 0;
            for (i = 0; i < _parser.MetaTags.Count; i++)
            {
                string name_i = null;
                if (_parser.MetaTags[i].HasNameAttribute(out name_i))
                {
                    for (int j = 0; j < _parser.MetaTags.Count; j++)
                    {
                        if (i != j)
                        {
                            string name_j = null;
                            if (_parser.MetaTags[j].HasNameAttribute(out name_j))
                            {
                                if (name_j == name_i)
                                {
                                    duplicates.Add(i);
                                    if (!duplicates.Contains(j))
                                    {
                                        duplicateAttributes.Enqueue(name_j);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            // i is reused as the token counter and counts only the tags that yield a token.
            i = 0;
            for (int j = 0; j < _parser.MetaTags.Count; j++)
            {
                // A warning is logged for a listed tag only while queued names remain; in the
                // example above tag 0 logs once and tag 2 logs nothing. No warnings are logged on
                // Generate.
                if (duplicates.Contains(j) && (duplicateAttributes.Count > 0))
                {
                    string msg = string.Format(Strings.DuplicateMetaTag, duplicateAttributes.Dequeue());
                    if (action != enmParsingTypes.Generate)
                    {
                        resource.Log(ATLogType.Warning, msg);
                    }
                }
                #region handle meta resources
                MetaTag tag = _parser.MetaTags[j];
                MetaAttribute name = null;
                MetaAttribute content = null;

                // Attribute names are compared case-insensitively; if an attribute appears twice,
                // the later one wins.
                foreach (MetaAttribute attribute in tag.Attributes)
                {
                    if (attribute.Name.ToLower() == "name")
                    {
                        name = attribute;
                    }
                    if (attribute.Name.ToLower() == "content")
                    {
                        content = attribute;
                    }
                }

                // Only tags with both attributes become tokens: Index is the name value and Text
                // the content value, and on Generate the content is replaced in the parser's tag
                // by the target text.
                if ((name != null) && (content != null))
                {
                    CPAIToken token = resource.GetToken(i, true);
                    token.SetProperty(enmTokenProperties.Index, name.Value);
                    token.SetProperty(enmTokenProperties.Text, content.Value);
                    resource.HandleToken();
                    if (action == enmParsingTypes.Generate)
                    {
                        content.Value = token.GetProperty(enmTokenProperties.Text, PropSelectionType.SelectTargetText).ToString();
                    }
                    ++i;
                }
                #endregion
            }
        }
    }
}
