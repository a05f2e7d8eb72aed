// Stand-in for the shared Office interop (Microsoft.Office.Core): the language settings that the
// Excel parser (003) asks the Excel stand-in for. This Excel's languages are those of the user's
// culture.
using System.Globalization;

namespace Microsoft.Office.Core
{
    /// <summary>Which of Office's languages is asked for.</summary>
    public enum MsoAppLanguageID
    {
        /// <summary>The language of the user interface.</summary>
        msoLanguageIDUI,
    }

    public class LanguageSettings
    {
        /// <summary>The Windows language id of the user's UI culture. A culture that has no id of
        /// its own (a custom culture) answers the invariant culture's.</summary>
        public int get_LanguageID(MsoAppLanguageID Id)
        {
            int lcid = CultureInfo.CurrentUICulture.LCID;
            return lcid == 0x1000 ? CultureInfo.InvariantCulture.LCID : lcid;
        }
    }
}
