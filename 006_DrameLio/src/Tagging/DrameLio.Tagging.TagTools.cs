using System;
using System.Text;

namespace DrameLio.Tagging
{
    public class TagTools
    {
        #region Character constants

        /// <summary>
        /// Control characters 2, 3 and 4 delimit inline tags: begin, end, and the separator between
        /// id and type.
        /// </summary>
        public const char EE_BEGINTAG = (char)0x0002;
        public const char EE_ENDTAG = (char)0x0003;
        public const char EE_SEPTAG = (char)0x0004;
        public const int TAGSTYLE_RIGHTARROW = 1;
        public const int TAGSTYLE_RIGHTWAVE = 2;
        public const int TAGSTYLE_LEFTARROW = 16;
        public const int TAGSTYLE_LEFTWAVE = 32;

        #endregion        // Character constants

        #region String Constants

        public const string replCaption = "-1"; // the first replacement will be "-1", the second "-2" etc...
        public const string replCaptionFirst = "-2"; // .. including the next one to insert

        #endregion        // String Constants

        #region Instance Creation

        /// <summary>
        /// Builds an 11-character marker: begin tag, id "x0000c", separator, type "x:", end tag. A
        /// new string is built on every call.
        /// </summary>
        public static String XMLMarker()
        {
            StringBuilder res = new StringBuilder();
            res.Append( EE_BEGINTAG ); // Start of tag
            res.Append( "x0000c" ); // ID
            res.Append( EE_SEPTAG ); // Separator
            res.Append( "x:" ); // Type = hex id
            res.Append( EE_ENDTAG ); // End of tag
            return res.ToString();
        }

        #endregion        // Instance Creation
    }
}
