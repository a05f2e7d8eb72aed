/*
 * Accepts HTML or XML content embedded as resources and scans it with the HTML parser.
 * RscCheckType approves three resource types only when their data passes Tools.IsHTMLOrXML.
 * RscScan writes the data to a temporary file, stores the raw bytes as the "HTMLPage" property and
 * parses them with the list's first code page. It then hands the parser to ResourceHandler, and
 * for tagged lists it reads the handler's output file back into the resource data. GetCommonTag
 * offers three fixed tag definitions.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using Pass.HtmlTagging;
using pHtmlParser = Pass.HtmlEditor.HtmlParser;

namespace BriteTia.Components
{
    public class CustomResourceComponent : CustomResource
    {
        /// <summary>
        /// Returns 0 only when the type matches and the content is HTML or XML. The "HTML" string
        /// match ignores case through ToUpper, but "Binary" must match exactly. Any exception,
        /// including one from IsHTMLOrXML, is swallowed and ends in the same 0x800400A0 result as a
        /// mismatch.
        /// </summary>
        public override Int64 RscCheckType(Object restype, CPAIResData resdata)
        {
            try
            {
                if (restype is Int32 && (Int32)restype == ((Int32)enmDefaultResourceTypes.Html))
                {
                    return Tools.IsHTMLOrXML(resdata) ? 0 : 0x800400A0;
                }
                else if (restype is String && ((String)restype).ToUpper().Equals("HTML"))
                {
                    return Tools.IsHTMLOrXML(resdata) ? 0 : 0x800400A0;
                }
                else if (restype is String && ((String)restype).Equals("Binary"))
                {
                    return Tools.IsHTMLOrXML(resdata) ? 0 : 0x800400A0;
                }
            }
            catch
            {
            }
            return 0x800400A0;
        }

        public override Int64 RscScan(Object restype, CPAIResource resource, CPAIResData resdata, Int32 action)
        {
            resource.GetProperty(enmDefaultResourceProperties.RSCP_ContentLength);
            pHtmlParser parser = null;

            // RscCheckType runs the same content test, and it is repeated here before any
            // temporary file is written.
            if (!Tools.IsHTMLOrXML(resdata))
            {
                return 0x800400A0;
            }
            String resfile = null;
            CPAIListInfo listinfo = null;
            Boolean tagged = false;

            // The host fills tagged and listinfo. listinfo supplies the language codes and
            // CodePage1 below.
            resource.GetListInfo(ref tagged, ref listinfo);
            Utils.LangCodes.SetLanguageCodes(listinfo);

            // WriteToFile sets resfile to a file holding the resource data. That file is deleted
            // after handling succeeds.
            resdata.WriteToFile(ref resfile);
            resource.SetProperty(enmResourceProperties.RSCP_Scanned, 1);

            using (FileStream fs = new FileStream(resfile, FileMode.Open, FileAccess.Read))
            {
                // Reads the whole file into memory. The Seek afterwards is needed because Read
                // leaves the position at the end, and the parser must start from the first byte.
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Seek(0, SeekOrigin.Begin);
                resource.SetProperty("HTMLPage", buffer);
                SourceOptions options = new SourceOptions(resource);
                try
                {
                    // GetEncoding throws for a code page it does not support. That lands in the
                    // catch, which logs the message, any inner message and ParserFailed, then
                    // rethrows so the host sees the failure.
                    int codePage = listinfo.CodePage1;
                    parser = new pHtmlParser(fs, System.Text.Encoding.GetEncoding(codePage), options);
                }
                catch (Exception e)
                {
                    if(parser != null)
                    {
                        parser.Dispose();
                    }
                    this.ApplicationTools.WriteLog(e.Message, ATLogType.Error);
                    if(e.InnerException != null)
                    {
                        this.ApplicationTools.WriteLog(e.InnerException.Message, ATLogType.Error);
                    }
                    this.ApplicationTools.WriteLog(Strings.ParserFailed, ATLogType.Error);
                    throw e;
                }
            }
            try
            {
                String tmpfile = null;
                // A tagged list writes tag info to a fresh temporary file. An untagged list uses
                // PAIA_Undo with no output file.
                if (tagged)
                {
                    tmpfile = Path.GetTempFileName();
                }

                ResourceHandler rh = new ResourceHandler(parser);
                rh.HandleData(resource, tagged ? enmParsingTypes.PAIA_Save_TagInfo : enmParsingTypes.PAIA_Undo, listinfo, tmpfile, null);
                if (tagged)  /* store scan results to resource if tagged (file exists then) */
                {
                    // The handler has written the scan results into tmpfile, and they replace the
                    // resource data here.
                    resdata.ReadFromFile(tmpfile);
                }
                if (tmpfile != null)
                {
                    File.Delete(tmpfile);
                }
                File.Delete(resfile);
            }
            finally
            {
                // The finally disposes the parser whether HandleData succeeds or throws.
                if(parser != null)
                {
                    parser.Dispose();
                }
            }
            return 0;
        }

        /// <summary>
        /// Index 0 (italics) and index 1 (bold) set both a left and a right tag string. Each string
        /// is built as TAG_BEGIN, a code, TAG_DELIM, the literal HTML and TAG_END; for bold the
        /// left string is TAG_BEGIN + "p0000cb&gt;" + TAG_DELIM + "x:&lt;b&gt;" + TAG_END. Any
        /// index above 2 returns 1 and leaves the refs unchanged.
        /// </summary>
        public override Int64 GetCommonTag(Int32 index, ref String name, ref String tagstrLeft, ref String tagstrRight, Int32 reason, Int32 flags)
        {
            switch (index)
            {
                case 0:
                    name = "italics";
                    tagstrLeft = String.Format("{0}p0000ci>{1}x:<i>{2}", TagHelper.TAG_BEGIN, TagHelper.TAG_DELIM, TagHelper.TAG_END);
                    tagstrRight = String.Format("{0}p0000c<i{1}x:</i>{2}", TagHelper.TAG_BEGIN, TagHelper.TAG_DELIM, TagHelper.TAG_END);
                    return 0;
                case 1:
                    name = "bold";
                    tagstrLeft = String.Format("{0}p0000cb>{1}x:<b>{2}", TagHelper.TAG_BEGIN, TagHelper.TAG_DELIM, TagHelper.TAG_END);
                    tagstrRight = String.Format("{0}p0000c<b{1}x:</b>{2}", TagHelper.TAG_BEGIN, TagHelper.TAG_DELIM, TagHelper.TAG_END);
                    return 0;
                case 2:
                    name = "non-breaking space";
                    // A non-breaking space has no closing part, so tagstrRight keeps whatever the
                    // caller passed in.
                    tagstrLeft = String.Format("{0}p0000cnbsp{1}x:&nbsp;{2}", TagHelper.TAG_BEGIN, TagHelper.TAG_DELIM, TagHelper.TAG_END);
                    return 0;
            }
            return 1;
        }
    }
}
