/*
 * Shows the Win32 save dialog through GetSaveFileName and extends it with an "Options:" label and
 * a two-entry drop-down list. ShowDialog fills OPENFILENAME from Filter, FileName and DefaultExt,
 * records the active form's screen, and installs HookProc as an Explorer-style hook. At
 * WM_INITDIALOG the hook centers the dialog on that screen, enlarges it and creates the extra
 * controls, preselecting the entry given by ExportOptions. When the user confirms, the hook copies
 * the chosen index back into ExportOptions, and at WM_DESTROY it destroys the two controls. After
 * OK, FileName holds the path the dialog returned.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;

namespace VelnoBex.Tools
{
    public class SaveFileDialogEx
    {
        #region Flags

        const int OFN_ENABLEHOOK = 0x00000020;
        const int OFN_EXPLORER = 0x00080000;
        const int OFN_FILEMUSTEXIST = 0x00001000;
        const int OFN_HIDEREADONLY = 0x00000004;
        const int OFN_CREATEPROMPT = 0x00002000;
        const int OFN_NOTESTFILECREATE = 0x00010000;
        const int OFN_OVERWRITEPROMPT = 0x00000002;
        const int OFN_PATHMUSTEXIST = 0x00000800;

        const UInt32 SWP_NOSIZE = 0x0001;
        const UInt32 SWP_NOMOVE = 0x0002;
        const UInt32 SWP_NOZORDER = 0x0004;

        const int WM_INITDIALOG = 0x110;
        const int WM_DESTROY = 0x0002;

        const int WM_SETFONT = 0x0030;
        const int WM_GETFONT = 0x0031;

        const int CBS_DROPDOWNLIST = 0x0003;
        const int CBS_HASSTRINGS = 0x0200;

        const int CB_ADDSTRING = 0x0143;
        const int CB_SETCURSEL = 0x014E;
        const int CB_GETCURSEL = 0x0147;

        const UInt32 WS_VISIBLE = 0x10000000;
        const UInt32 WS_CHILD = 0x40000000;
        const UInt32 WS_TABSTOP = 0x00010000;

        /// <summary>
        /// This is compared against NMHDR.Code in WM_NOTIFY to detect that the user confirmed a
        /// file name.
        /// </summary>
        const int CDN_FILEOK = -(600 + 6);
        const int WM_NOTIFY = 0x004E;

        #endregion

        #region DLL Imports

        [DllImport("Comdlg32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern bool GetSaveFileName([In, Out] ref OPENFILENAME lpofn);

        [DllImport("Comdlg32.dll")]
        static extern int CommDlgExtendedError();

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(int hWnd,int hWndInsertAfter,int X,int Y,int cx,int cy,UInt32 uFlags);

        [DllImport("user32.dll")]
        static extern bool GetWindowRect(int hWnd,ref RECT lpRect);

        [DllImport("user32.dll")]
        static extern int GetParent(int hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool SetWindowText(int hWnd,string lpString);

        [DllImport("user32.dll")]
        static extern int SendMessage(int hWnd,int Msg,int wParam,int lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SendMessage(int hWnd, int Msg, int wParam, string lParam);

        [DllImport("user32.dll")]
        static extern bool DestroyWindow(int hwnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int GetDlgItem(int hDlg,int nIDDlgItem);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int CreateWindowEx(int dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight, int hWndParent, int hMenu, int hInstance, int lpParam);

        [DllImport("user32.dll")]
        static extern bool ScreenToClient(int hWnd, ref POINT lpPoint);
        #endregion

        #region Structures

        /// <summary>
        /// Handles and message parameters are passed as int throughout this class, so the hook
        /// signature uses int as well.
        /// </summary>
        delegate int OFNHookProcDelegate(int hdlg, int msg, int wParam, int lParam);

        /// <summary>
        /// Field order and sizes must match the native structure, because lStructSize is taken from
        /// Marshal.SizeOf. The last three fields are the 12 bytes removed in ShowDialog on non-NT
        /// platforms.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        struct OPENFILENAME
        {
            public int lStructSize;
            public IntPtr hwndOwner;
            public int hInstance;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrFilter;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrCustomFilter;
            public int nMaxCustFilter;
            public int nFilterIndex;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrFile;
            public int nMaxFile;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrFileTitle;
            public int nMaxFileTitle;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrInitialDir;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrTitle;
            public int Flags;
            public short nFileOffset;
            public short nFileExtension;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpstrDefExt;
            public int lCustData;
            public OFNHookProcDelegate lpfnHook;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpTemplateName;
            public int pvReserved;
            public int dwReserved;
            public int FlagsEx;
        }

        struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        struct POINT
        {
            public int X;
            public int Y;
        }

        /// <summary>
        /// Matches the notification header that WM_NOTIFY's lParam points to. Only Code is read.
        /// </summary>
        struct NMHDR
        { 
            public int HwndFrom;
            public int IdFrom;
            public int Code; 
        }

        #endregion

        #region Public properties

        string m_Filter = "";

        /// <summary>
        /// Sets or Gets the Filter
        /// </summary>
        public string Filter
        {
            get { return m_Filter; }
            set { m_Filter = value; }
        }

        string m_FileName = "";

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        string m_DefaultExt = "";

        public string DefaultExt
        {
            get { return m_DefaultExt; }
            set { m_DefaultExt = value; }
        }

        SaveOptions m_ExportOptions;

        public SaveOptions ExportOptions
        {
            get { return m_ExportOptions; }
            set { m_ExportOptions = value; }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// ShowDialog sets this before GetSaveFileName, and HookProc reads it at WM_INITDIALOG, so
        /// that order must be kept.
        /// </summary>
        Screen m_ActiveScreen;

        #endregion

        #region Custom control objects

        /// <summary>
        /// These handles are kept so WM_NOTIFY can read the selection and WM_DESTROY can destroy
        /// the controls. A value of 0 means the control was not created.
        /// </summary>
        int m_LabelHandle;
        int m_ComboHandle;

        #endregion

        #region Custom control events - manages the creation and deletion of a custom label and combobox

        /// <summary>
        /// With OFN_EXPLORER the hook receives a child dialog, so GetParent is used to reach the
        /// real dialog window. Returning 0 leaves default processing in place.
        /// </summary>
        int HookProc(int hdlg, int msg, int wParam, int lParam)
        {


            switch (msg)
            {
                case WM_INITDIALOG:
                    Rectangle r = m_ActiveScreen.Bounds;

                    RECT rcOfDlg = new RECT();
                    int hDlg = GetParent(hdlg);

                    GetWindowRect(hDlg, ref rcOfDlg);

                    // The dialog is centered within the bounds of the active screen. For a screen
                    // from 0 to 1920 and a dialog 800 wide, x = (1920 + 0 - 800) / 2 = 560.
                    int x = (r.Right + r.Left - (rcOfDlg.Right - rcOfDlg.Left)) / 2;
                    int y = (r.Bottom + r.Top - (rcOfDlg.Bottom - rcOfDlg.Top)) / 2;

                    // The height grows by 32 pixels, the value of OFN_ENABLEHOOK, which gives the
                    // added label and combo room below the existing controls.
                    SetWindowPos(hDlg, 0, x, y, rcOfDlg.Right - rcOfDlg.Left, rcOfDlg.Bottom - rcOfDlg.Top + OFN_ENABLEHOOK, SWP_NOZORDER);

                    int hCBFilter = GetDlgItem(hDlg, 1089);

                    RECT rcFilter = new RECT();

                    GetWindowRect(hCBFilter, ref rcFilter);

                    POINT pFilter = new POINT();

                    pFilter.X = rcFilter.Left;
                    pFilter.Y = rcFilter.Bottom;

                    // Child windows are positioned in parent client coordinates, so the anchor
                    // point is converted from screen coordinates first.
                    ScreenToClient(hDlg, ref pFilter);

                    // The label starts at the left edge of control 1089, 12 pixels below its
                    // bottom.
                    int labelHandle = CreateWindowEx(0, "STATIC", "MyLabel", WS_CHILD | WS_VISIBLE | WS_TABSTOP,
                        pFilter.X, pFilter.Y + 12, 200, 100, hDlg, 0, 0, 0);

                    SetWindowText(labelHandle, "&Options:");

                    // The existing control's font is copied so the new label and combo match the
                    // dialog's text.
                    int hFont = SendMessage(hCBFilter, WM_GETFONT, 0, 0);

                    SendMessage(labelHandle, WM_SETFONT, hFont, 0);

                    int hTypeComboBox = GetDlgItem(hDlg, 1136);

                    RECT rcTypeComboBox = new RECT();

                    GetWindowRect(hTypeComboBox, ref rcTypeComboBox);

                    POINT pTL = new POINT();

                    pTL.X = rcTypeComboBox.Left;
                    pTL.Y = rcTypeComboBox.Bottom;

                    ScreenToClient(hDlg, ref pTL);

                    POINT pBR = new POINT();

                    pBR.X = rcTypeComboBox.Right;
                    pBR.Y = rcTypeComboBox.Top;

                    // Only the X values of pTL and pBR are used for the width, so the new combo is
                    // exactly as wide as control 1136.
                    ScreenToClient(hDlg, ref pBR);

                    // For a drop-down list, the height of 100 includes the space the open list can
                    // use.
                    int comboHandle = CreateWindowEx(0, "ComboBox", "MyComboBox", WS_CHILD | WS_VISIBLE | WS_TABSTOP |
                        CBS_HASSTRINGS | CBS_DROPDOWNLIST,
                        pTL.X, pTL.Y + 8, pBR.X - pTL.X, 100, hDlg, 0, 0, 0);

                    SendMessage(comboHandle, WM_SETFONT, hFont, 0);

                    // The selection index is cast to and from SaveOptions, so the order of these
                    // two entries must match that enum's numeric values.
                    SendMessage(comboHandle, CB_ADDSTRING, 0, "Write all connections");
                    SendMessage(comboHandle, CB_ADDSTRING, 0, "Write active connections");
                    SendMessage(comboHandle, CB_SETCURSEL, (int)m_ExportOptions, 0);

                    m_LabelHandle = labelHandle;
                    m_ComboHandle = comboHandle;

                    break;
                case WM_DESTROY:
                    if (m_ComboHandle != 0)
                    {
                        DestroyWindow(m_ComboHandle);
                    }

                    if (m_LabelHandle != 0)
                    {
                        DestroyWindow(m_LabelHandle);
                    }
                    break;
                case WM_NOTIFY:

                    NMHDR hdr = (NMHDR)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));
                    int code = hdr.Code;

                    if (code == CDN_FILEOK)
                    {
                        // When nothing is selected, CB_GETCURSEL returns -1, and that value is
                        // cast to SaveOptions unchanged.
                        m_ExportOptions = (SaveOptions)SendMessage(m_ComboHandle, CB_GETCURSEL, 0, 0);
                    }

                    break;
            }
            return 0;
        }

        #endregion

        #region Show Dialog method

        /// <summary>
        /// Shows the dialog
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowDialog()
        {
            OPENFILENAME ofn = new OPENFILENAME();

            ofn.lStructSize = Marshal.SizeOf(ofn);
            // A filter such as "Text|*.txt|All|*.*" becomes a list of null-separated strings with
            // an extra terminating null, which is the list format the API reads.
            ofn.lpstrFilter = m_Filter.Replace('|', '\0') + '\0';
            // The 512 spaces size the buffer the dialog can write its path into, and nMaxFile is
            // taken from the padded length.
            ofn.lpstrFile = m_FileName + new string(' ', 512);
            ofn.nMaxFile = ofn.lpstrFile.Length;
            ofn.lpstrFileTitle = Path.GetFileName(m_FileName) + new string(' ', 512);
            ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;
            ofn.lpstrTitle = "Save Glossary Settings";
            ofn.lpstrDefExt = m_DefaultExt;
            ofn.hwndOwner = Form.ActiveForm.Handle;
            // Form.ActiveForm must be non-null here, because both the owner handle and the screen
            // used for centering come from it.
            m_ActiveScreen = Screen.FromControl(Form.ActiveForm);

            // OFN_ENABLEHOOK combined with OFN_EXPLORER gives the child-dialog hook behavior that
            // HookProc depends on. OFN_OVERWRITEPROMPT asks before replacing an existing file.
            ofn.Flags = (OFN_PATHMUSTEXIST | OFN_HIDEREADONLY | OFN_ENABLEHOOK | OFN_EXPLORER | OFN_NOTESTFILECREATE | OFN_OVERWRITEPROMPT);

            ofn.lpfnHook = HookProc;

            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Drops the trailing pvReserved, dwReserved and FlagsEx fields from the size
                // reported to older platforms.
                ofn.lStructSize = ofn.lStructSize - 12;
            }
            
            // A false result with extended error 0 means the user cancelled. Any other error code
            // throws instead.
            if (!GetSaveFileName(ref ofn))
            {
                int errorCode = CommDlgExtendedError();

                if (errorCode != 0)
                {
                    throw (new ApplicationException("Couldn't show file open dialog " + errorCode.ToString()));
                }
                
                return DialogResult.Cancel;
            }

            m_FileName = ofn.lpstrFile;

            return DialogResult.OK;
        }

        #endregion
    }
}
