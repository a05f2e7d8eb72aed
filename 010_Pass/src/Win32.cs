/*
 * Declares user32 window functions and message constants for platform invoke, with a RECT
 * structure for GetClientRect.
 */
namespace Pass
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;

    public class Win32
    {
        /// <summary>
        /// Message and system command identifiers as defined in the Windows headers; SC_CLOSE is
        /// sent as the wParam of WM_SYSCOMMAND.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_LBUTTONUP = 0x0202;
        public const int WM_CLOSE = 0x0010;
        public const int SC_CLOSE = 0xF060;

        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow(IntPtr hwnd, uint uCmd);

        [DllImport("user32.dll")]
        public static extern int GetClassName(IntPtr hwnd, [In, Out] StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32")]
        public static extern int ScreenToClient(int hwnd, ref Point lpPoint);

        [DllImport("user32")]
        public static extern int ClientToScreen(int hwnd, ref Point lpPoint);

        [DllImport("user32")]
        public static extern int GetClientRect(IntPtr hwnd, ref RECT rc);

        /// <summary>
        /// Fields follow the native order left, top, right, bottom. C# structs default to
        /// sequential layout, so this marshals as the native RECT.
        /// </summary>
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// SetLastError lets a caller read the failure code with Marshal.GetLastWin32Error when
        /// this returns false.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }
}
