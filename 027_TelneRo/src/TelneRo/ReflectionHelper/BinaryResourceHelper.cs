/*
 * Maps a resource name's extension to an enmBinaryType, ignoring case: "Logo.PNG" yields ".PNG",
 * lowered to ".png", giving PNG; "data" has no extension and gives Binary; "a.tar.gz" yields ".gz"
 * and gives Other.
 */
using System;
using System.IO;

namespace TelneRo.ReflectionHelper
{
    public static class BinaryResourceHelper
    {
        /// <summary>
        /// The binary type a resource name's extension stands for, e.g. "logo.png" gives PNG. A
        /// name without extension is plain Binary data; an unknown extension gives Other.
        /// </summary>
        public static enmBinaryType FilenameExtensionToBinaryType(string filename)
        {
            // Only the text from the last dot counts; a null name gives null and a name ending in
            // a dot gives "", and both return Binary.
            string ext = Path.GetExtension(filename);
            if (string.IsNullOrEmpty(ext))
            {
                return enmBinaryType.Binary;
            }
            // Lowering lets "LOGO.JPEG" match ".jpeg"; it follows the current culture's casing
            // rules.
            switch (ext.ToLower())
            {
                case ".bmp":
                case ".dib":
                    return enmBinaryType.Bitmap;
                case ".ico":
                    return enmBinaryType.Icon;
                case ".cur":
                    return enmBinaryType.Cursor;
                case ".gif":
                    return enmBinaryType.GIF;
                case ".emf":
                    return enmBinaryType.EMF;
                case ".wmf":
                    return enmBinaryType.WMF;
                case ".jpg":
                case ".jpeg":
                    return enmBinaryType.JPEG;
                case ".png":
                    return enmBinaryType.PNG;
                case ".xml":
                    return enmBinaryType.XML;
                case ".htm":
                case ".html":
                    return enmBinaryType.HTM;
                case ".txt":
                    return enmBinaryType.TXT;
            }
            // Any extension not listed above ends here.
            return enmBinaryType.Other;
        }
    }
}
