/*
 * Serves the host's standard text display for one resource. GetData hands the host a temporary
 * copy of the source file named in the string list's file options. GetTokenTextPosition reports
 * each token's Line, Column and Length properties. The explicit interface members forward to the
 * public methods.
 */
using System.IO;
using Pass.AddIn.Core;

namespace PeldeZo.Components
{
    public class TextDisplayInfo : IPAINetStandardResourceInfo
    {
        private CPAIAddIn _addin;
        private readonly CPAIResource _resource;

        public TextDisplayInfo(CPAIResource resource, CPAIAddIn paiAddIn)
        {
            _addin = paiAddIn;
            _resource = resource;
        }

        public int Destroy()
        {
            return 0;
        }

        public int GetData(ref string filepath, ref bool bTemporary)
        {
            // The as cast leaves null when the property is missing or not a string, which goes
            // straight to the failure result.
            string origFileName = _resource.GetStringList().GetFileOptions().GetProperty(CustFileProperty.FileName) as string;

            if (origFileName != null)
            {
                try
                {
                    // GetTempFileName already creates an empty file, so the copy must overwrite
                    // it.
                    string temp = Path.GetTempFileName();
                    File.Copy(origFileName, temp, true);
                    filepath = temp;
                    bTemporary = true;
                    return 0;
                }
                catch (System.Exception ex)
                {
                    // A copy failure is logged only as a warning, and the method returns -1 with a
                    // null path.
                    Tools.WriteWarningLog(ex.Message);
                }
            }

            filepath = null;
            bTemporary = false;
            return -1;
        }

        public int GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len)
        {
            line = GetTextPosition(token, "Line");
            col = GetTextPosition(token, "Column");
            len = GetTextPosition(token, "Length");

            return 0;
        }

        private int GetTextPosition(CPAIToken token, string property)
        {
            // These additional properties are the ones set by VolatileHighlightInfo during
            // parsing.
            object response = token.GetProperty(property, PropSelectionType.AdditionalProp);

            if (response != null)
            {
                // The boxed value is unboxed as int; a missing property gives -1.
                return (int)response;
            }

            return -1;
        }

        public int GetType()
        {
            return 0;
        }

        int IPAINetStandardResourceInfo.GetData(ref string filepath, ref bool bTemporary)
        {
            return GetData(ref filepath, ref bTemporary);
        }

        int IPAINetStandardResourceInfo.GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len)
        {
            return GetTokenTextPosition(token, ref line, ref col, ref len);
        }

        int IPAINetStandardResourceInfo.Destroy()
        {
            return Destroy();
        }



    }
}
