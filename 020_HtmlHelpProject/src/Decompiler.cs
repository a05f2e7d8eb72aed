using System;

namespace HtmlHelpProject
{
    /// <summary>
    /// Implementation of a decompiler for chm files.
    /// </summary>
    public class Decompiler
    {
        /// <summary>
        /// Decompile a compiled chm file
        /// </summary>
        /// <param name="chmfile">Path to the chm file</param>
        /// <param name="targetfolder">Folder into which the content of the chm file should be unpacked</param>
        /// <returns></returns>
        public static Boolean Decompile(String chmfile, String targetfolder)
        {
            using (CompoundStorage storage = new CompoundStorage(chmfile, targetfolder))
            {
                storage.Save();
            }

            return true;
        }

    }
}
