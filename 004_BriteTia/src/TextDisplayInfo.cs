/*
 * Gives the host a file path for an HTML parser resource's content: the stored resource file when
 * the resource's identifier names the parser, otherwise its "HTMLPage" bytes written to a new
 * temporary file when its type does. The explicit interface members forward to the public methods.
 */
using System.IO;
using System.Windows.Forms;
using Pass.AddIn.Core;

namespace BriteTia {
	public class TextDisplayInfo : IPAINetStandardResourceInfo {
		private CPAIAddIn _addin;
		private CPAIResource _resource;

		public TextDisplayInfo(CPAIResource resource, CPAIAddIn addin) {
			this._resource = resource;
			this._addin = addin;
		}

        public int Destroy()
        {
            return 0;
        }

        /// <summary>
        /// The identifier is tested before the type, so a resource matching both reads its stored
        /// file. If neither matches, filepath and bTemporary stay as passed in. The return is 0 on
        /// every path.
        /// </summary>
        public int GetData(ref string filepath, ref bool bTemporary)
        {
            string resType = (_resource.GetProperty(enmDefaultResourceProperties.PROP_RESOURCE_TYPE)).ToString();
            string identifier = (_resource.GetProperty(enmDefaultResourceProperties.PROP_RES_IDENIFIER)).ToString();

            if (identifier == "AddIn:HTML Parser")
            {
                CPAIStringList ressource = _resource.GetStringList();
                filepath = ressource.GetResFile(_addin, enmResFileStoreType.eResFileStoreTypeFile, "file");
                bTemporary = false;
            }
            else if (resType == "AddIn:HTML Parser")
            {
                // GetTempFileName creates an empty file, so OpenOrCreate opens it and the bytes
                // start at offset 0.
                filepath = Path.GetTempFileName();
                byte[] s = (_resource.GetProperty("HTMLPage")) as byte[];
                FileStream fs = new FileStream(filepath, FileMode.OpenOrCreate);
                fs.Write(s, 0, s.Length);
                fs.Flush();
                fs.Close();
                bTemporary = true;
            }
            return 0;
        }

        public int GetTokenTextPosition(Pass.AddIn.Core.CPAIToken token, ref int line, ref int col, ref int len)
        {
            return 0;
        }

        public int GetType()
        {
            return 0;
        }

        #region "Explicitly declare methods/properties of IPAINetStandardResourceInfo"

        /// <summary>
        /// Calls made through the interface run the same code as direct calls on the class.
        /// </summary>
        int IPAINetStandardResourceInfo.GetData(ref string a, ref bool b)
        {
            return this.GetData(ref a, ref b);
        }

        int IPAINetStandardResourceInfo.GetTokenTextPosition(CPAIToken a, ref int b, ref int c, ref int d)
        {
            return this.GetTokenTextPosition(a, ref b, ref c, ref d);
        }

        int IPAINetStandardResourceInfo.Destroy()
        {
            return this.Destroy();
        }

        #endregion "Explicitly declare methods/properties of IPAINetStandardResourceInfo"

	}
}
