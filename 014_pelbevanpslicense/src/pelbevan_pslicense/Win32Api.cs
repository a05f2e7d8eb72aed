using System.Runtime.InteropServices;

namespace pelbevan_pslicense {
    /// <summary>
    /// The Windows help viewer (HTML Help). There is none under Mono: a call throws
    /// DllNotFoundException.
    /// </summary>
    static class Win32Api {
        [DllImport("hhctrl.ocx", CharSet = CharSet.Unicode)]
        public static extern System.IntPtr HtmlHelpW(int hwndCaller, string pszFile, uint uCommand, uint dwData);
    }
}
