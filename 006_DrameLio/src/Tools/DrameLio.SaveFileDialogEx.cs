/*
 * Shows a Windows save-file dialog through comdlg32's GetSaveFileName and adds an "&Options:"
 * label and a drop-down list under the existing controls, so the user picks an export option along
 * with the file name. ShowDialog fills an OPENFILENAME structure from the Filter, FileName and
 * DefaultExt properties, records the active form's screen and installs HookProc as the dialog
 * hook. While the dialog runs, HookProc centers and enlarges it on WM_INITDIALOG. On CDN_FILEOK it
 * copies the list's selection into ExportOptions, and on WM_DESTROY it destroys the added
 * controls. On Unix the managed SaveFileDialog is used instead, with no options list.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using DrameLio.Data;
using DrameLio.Resources;

namespace DrameLio.Tools
{
    /// <summary>
    /// This is a bit of a kludge - effectively it's a C# port of MFC's CFileDialogEx (which calls
    /// the "/raw" Win32 functions GetSaveFileName() and GetOpenFileName()). ".NET purists" might deride this!
    /// </summary>
    public class SaveFileDialogEx
    {
        #region Win32 Interop

        // ***********************
        // Structures for Win32 Interop
        // ***********************

        /// <summary>
        /// Member of the OPENFILENAME structure.
        /// </summary>
        private delegate int OFNHookProcDelegate(int hdlg, int msg, int wParam, int lParam);

        /// <summary>
        /// Sequential layout: field order and field sizes decide the memory block GetSaveFileName
        /// reads, and Marshal.SizeOf of this struct becomes lStructSize. Adding, removing or
        /// reordering fields changes both. The last three int fields (pvReserved, dwReserved,
        /// FlagsEx) take 3 × 4 = 12 bytes, which is the amount ShowDialog subtracts on non-NT
        /// platforms.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct OPENFILENAME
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
        }          // OPENFILENAME

        /// <summary>
        /// Only Code is read. It must stay the third field so that it lines up with the
        /// notification header that lParam points to in WM_NOTIFY.
        /// </summary>
        private struct NMHDR
        {
            public int HwndFrom;
            public int IdFrom;
            public int Code;
        }          // NMHDR

        private struct POINT
        {
            public int X;
            public int Y;
        }          // POINT

        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }          // RECT

        // ***********************
        // Win32 Functions
        // ***********************

        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool GetSaveFileName(ref OPENFILENAME lpofn);

        [DllImport("Comdlg32.dll")]
        static extern int CommDlgExtendedError();

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y,
            int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        static extern bool GetWindowRect(int hWnd, ref RECT lpRect);

        [DllImport("user32.dll")]
        static extern int GetParent(int hWnd);

        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern bool SetWindowText(int hWnd, string lpString);

        [DllImport("user32.dll")]
        static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int SendMessage(int hWnd, int Msg, int wParam, string lParam);

        [DllImport("user32.dll")]
        static extern bool DestroyWindow(int hwnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int GetDlgItem(int hDlg, int nIDDlgItem);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int CreateWindowEx(int dwExStyle, string lpClassName,
            string lpWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight,
            int hWndParent, int hMenu, int hInstance, int lpParam);

        [DllImport("user32.dll")]
        static extern bool ScreenToClient(int hWnd, ref POINT lpPoint);

        #endregion        // Win32 Interop

        #region Constants

        // ***********************
        // private members
        // ***********************

        private const int OFN_ENABLEHOOK          = 0x00000020;
        private const int OFN_EXPLORER            = 0x00080000;
        private const int OFN_FILEMUSTEXIST       = 0x00001000;
        private const int OFN_HIDEREADONLY        = 0x00000004;
        private const int OFN_CREATEPROMPT        = 0x00002000;
        private const int OFN_NOTESTFILECREATE    = 0x00010000;
        private const int OFN_OVERWRITEPROMPT     = 0x00000002;
        private const int OFN_PATHMUSTEXIST       = 0x00000800;

        private const int SWP_NOSIZE              = 0x0001;
        private const int SWP_NOMOVE              = 0x0002;
        private const int SWP_NOZORDER            = 0x0004;
        private const int WM_INITDIALOG           = 0x0110;
        private const int WM_DESTROY              = 0x0002;
        private const int WM_SETFONT              = 0x0030;
        private const int WM_GETFONT              = 0x0031;
        private const int CBS_DROPDOWNLIST        = 0x0003;
        private const int CBS_HASSTRINGS          = 0x0200;
        private const int CB_ADDSTRING            = 0x0143;
        private const int CB_SETCURSEL            = 0x014e;
        private const int CB_GETCURSEL            = 0x0147;
        private const uint WS_VISIBLE             = 0x10000000;
        private const uint WS_CHILD               = 0x40000000;
        private const uint WS_TABSTOP             = 0x00010000;

        private const int CDN_FILEOK              = -0x25E;
        private const int WM_NOTIFY               = 0x004E;

        #endregion       // Constants

        #region Member Fields

        private string _Filter = "";
        private string _FileName = "";
        private string _DefaultExt = "";
        /// <summary>
        /// Handles of the added label and list. They are zero until WM_INITDIALOG stores them, and
        /// WM_DESTROY and WM_NOTIFY use them afterwards.
        /// </summary>
        private int _LabelHandle;
        private int _ComboHandle;
        private PEExportSaveOptions _ExportOptions;

        /// <summary>
        /// Set by ShowDialog before GetSaveFileName runs, because HookProc reads its bounds in
        /// WM_INITDIALOG to center the dialog.
        /// </summary>
        private Screen _ActiveScreen;

        #endregion      // Member Fields

        #region Hook Procedures

        /// <summary>
        /// Called by the dialog for each hook message during GetSaveFileName. Returning 0 in every
        /// case leaves the dialog's default handling in place.
        /// </summary>
        private int HookProc(int hdlg, int msg, int wParam, int lParam)
        {
            switch(msg)
            {
                case WM_INITDIALOG:

                    // Get the screen bounds.
                    Rectangle bounds = _ActiveScreen.Bounds;

                    // Center the dialog on the screen and make it higher to
                    // leave room for the additional controls.
                    RECT r = new RECT();

					// The window that is moved, enlarged and given the new controls is the parent
					// of the hook window hdlg, not hdlg itself.
					int idlg = GetParent(hdlg);
					SaveFileDialogEx.GetWindowRect(idlg, ref r);

                    // Centers on the recorded screen. For example, bounds 0..1920 and a dialog 600
                    // wide give left = (1920 + 0 − 600) / 2 = 660. The top is worked out the same
                    // way.
                    int left = (bounds.Right + bounds.Left - (r.Right - r.Left)) / 2;
                    int top = (bounds.Bottom + bounds.Top - (r.Bottom - r.Top)) / 2;
					// Size is kept except the height, which grows by the value of OFN_ENABLEHOOK
					// (0x20, 32 pixels). That extra room is where the label and list are placed.
					SaveFileDialogEx.SetWindowPos(idlg, 0, left, top, (r.Right - r.Left), (r.Bottom - r.Top) + OFN_ENABLEHOOK, SWP_NOZORDER);

                    // Get the window handle of the file type label.
                    int comboHandle = SaveFileDialogEx.GetDlgItem(idlg, 1089);

                    // Get the position of the file type label.
                    RECT comboRect = new RECT();
                    // Control ID 1089 supplies both the label's horizontal position and its font.
                    // The label goes 12 pixels below that control's bottom edge.
                    SaveFileDialogEx.GetWindowRect(comboHandle, ref comboRect);

                    // GetWindowRect returns screen coordinates, and CreateWindowEx needs
                    // coordinates relative to the parent, so each corner is converted with
                    // ScreenToClient.
                    POINT upperLeft = new POINT();
                    upperLeft.X = comboRect.Left;
                    upperLeft.Y = comboRect.Bottom;
                    SaveFileDialogEx.ScreenToClient(idlg, ref upperLeft);

                    // Create the label.
                    int labelHandle = CreateWindowEx(0, "STATIC", "MyLabel",
                        WS_VISIBLE | WS_CHILD | WS_TABSTOP, upperLeft.X, upperLeft.Y + 12, 200, 100,
                        idlg, 0, 0, 0);

                    // The ampersand marks the O as the label's keyboard mnemonic.
                    SetWindowText(labelHandle, "&Options:");

                    // Set the font of the new label identical to the font of the file type label.
                    int curFontHandle = SendMessage(comboHandle, WM_GETFONT, 0, 0);

                    // New windows do not take the dialog's font by themselves, so the font handle
                    // is copied from control 1089 to the label here and to the list below.
                    SendMessage(labelHandle, WM_SETFONT, curFontHandle, 0);

                    // Get the window handle of the file type combo box.
                    int hwndLabel = SaveFileDialogEx.GetDlgItem(idlg, 1136);

                    // Get the position of the file type combo box.
                    RECT labelRect = new RECT();
                    SaveFileDialogEx.GetWindowRect(hwndLabel, ref labelRect);

                    upperLeft.X = labelRect.Left;
                    upperLeft.Y = labelRect.Bottom;
                    SaveFileDialogEx.ScreenToClient(idlg, ref upperLeft);

                    POINT bottomRight = new POINT();
                    bottomRight.X = labelRect.Right;
                    bottomRight.Y = labelRect.Top;
                    SaveFileDialogEx.ScreenToClient(idlg, ref bottomRight);

                    // Create the new combo box and position it below the file type combo box.
                    int hCombo = CreateWindowEx(0, "ComboBox", "MyComboBox",
                        WS_VISIBLE | WS_CHILD | CBS_DROPDOWNLIST | WS_TABSTOP,
                        upperLeft.X, upperLeft.Y + 8, bottomRight.X - upperLeft.X, 100, idlg, 0, 0, 0);

                    // Set the font identically to the other controls.
                    SendMessage(hCombo, WM_SETFONT, curFontHandle, 0);

                    // Fill the combo box.
                    SendMessage(hCombo, CB_ADDSTRING, 0, TSStringTable.STR_WRITE_ACTIVE_LANG_PAIRS);
                    SendMessage(hCombo, CB_ADDSTRING, 0, TSStringTable.STR_WRITE_TOTAL_SETTINGS);
                    // The ExportOptions enum value is used directly as the list index: 0 selects
                    // the first string added, 1 the second. Enum values and the order of the two
                    // CB_ADDSTRING calls must stay in step.
                    SendMessage(hCombo, CB_SETCURSEL, (int)_ExportOptions, 0);

                    // Kept in fields because later messages arrive in separate calls and have only
                    // these handles to reach the controls.
                    _LabelHandle = labelHandle;
                    _ComboHandle = hCombo;
                    break;
                case WM_DESTROY:
                    // remove the label and combobox
                    if (_ComboHandle != 0)
                        DestroyWindow(_ComboHandle);
                    if (_LabelHandle != 0)
                        DestroyWindow(_LabelHandle);
                    break;

                // lParam points to a notification header; only its Code is checked.
                case WM_NOTIFY:
                    // WM_NOTIFY is sent on OKButton pressed.
                    NMHDR nm = (NMHDR)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NMHDR));

                    // The selection is read only when the file is accepted. If the dialog is
                    // cancelled, ExportOptions keeps the value it had before ShowDialog.
                    if (nm.Code == CDN_FILEOK)
                        _ExportOptions = (PEExportSaveOptions)SendMessage(_ComboHandle, CB_GETCURSEL, 0, 0);
					break;
            }
            return 0;
        }

        #endregion       // Hook procedures

        public string DefaultExt
        {
            get { return _DefaultExt; }
            set { _DefaultExt = value; }
        }

        public string Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Works both ways: the value set before ShowDialog picks the list's initial selection, and
        /// after an accepted dialog it holds the user's choice.
        /// </summary>
        public PEExportSaveOptions ExportOptions
        {
            get { return _ExportOptions; }
            set { _ExportOptions = value; }
        }

        /// <summary>
        /// Returns OK or Cancel and updates FileName on success. It throws ApplicationException
        /// when GetSaveFileName fails with a non-zero extended error code.
        /// </summary>
        public DialogResult ShowDialog()
        {
            // Mono has no comdlg32: there the managed dialog asks for the file and the export
            // options stay as set.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                SaveFileDialog dialog = new SaveFileDialog { Filter = _Filter, FileName = _FileName, DefaultExt = _DefaultExt, Title = TSStringTable.STR_EXPORT_DLG_CAPTION };
                DialogResult result = dialog.ShowDialog();
                _FileName = dialog.FileName;
                return result;
            }
            OPENFILENAME ofn = new OPENFILENAME();
            ofn.lStructSize = Marshal.SizeOf(ofn);
            // Win32 filter lists are null-separated and end with two nulls. "Text|*.txt" becomes
            // "Text\0*.txt\0", and the marshaler adds the final terminator.
            ofn.lpstrFilter = _Filter.Replace('|', '\0') + '\0';
            // The spaces give the dialog a writable buffer for the chosen path. For "a.xml" the
            // buffer is 5 + 512 = 517 characters, and nMaxFile reports that length.
            ofn.lpstrFile = _FileName + new string(' ', 512);
            ofn.nMaxFile = ofn.lpstrFile.Length;
            ofn.lpstrFileTitle = Path.GetFileName(_FileName) + new string(' ', 512);
            ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;
            ofn.lpstrTitle = TSStringTable.STR_EXPORT_DLG_CAPTION;
            ofn.lpstrDefExt = _DefaultExt;
            // An application form must be active when ShowDialog is called. It becomes the
            // dialog's owner and also decides which screen the dialog is centered on.
            ofn.hwndOwner = Form.ActiveForm.Handle;

            _ActiveScreen = Screen.FromControl(Form.ActiveForm);

            ofn.Flags = 591910;

            // Routes the dialog's hook messages to this instance's HookProc, which shares the
            // fields of this object.
            ofn.lpfnHook = new OFNHookProcDelegate(HookProc);

            // On win98/me, GetSaveFileName will fail with lStructSize set to the correct structure
            // size. MSDN says users of these OS's should pass size of structure minus 12
            // so that's what we'll do

            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                ofn.lStructSize = ofn.lStructSize - 12;

            if (!GetSaveFileName(ref ofn))
            {
                // A false result with extended error 0 means the user closed the dialog without
                // choosing a file. Any other code is turned into an exception.
                int errCode = CommDlgExtendedError();

                if (errCode != 0)
                    throw new ApplicationException("Couldn't show file open dialog " + errCode.ToString());
                else
                    return DialogResult.Cancel;
            }
            else
            {
                // The path is taken from the lpstrFile field of the structure passed back by
                // GetSaveFileName.
                _FileName = ofn.lpstrFile;
                return DialogResult.OK;
            }
        }     // ShowDialog
    }
}
