/*
 * Converts a GDI+ Icon into a frozen WPF ImageSource. The public overload passes empty size
 * options to the private one. That one draws the icon into a bitmap, takes a GDI bitmap handle
 * from it, builds a BitmapSource from that handle, freezes the result and then deletes the handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Helpers
{
    public static class IconExtensions
    {
        public static ImageSource ToImageSource(this Icon icon)
        {
            var imageSource = icon.ToImageSource(BitmapSizeOptions.FromEmptyOptions());
            return imageSource;
        }

        private static ImageSource ToImageSource(this Icon icon, BitmapSizeOptions bitmapSizeOptions)
        {
            IntPtr handle = icon.ToBitmap().GetHbitmap();
            ImageSource wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, Int32Rect.Empty, bitmapSizeOptions);
            wpfBitmap.Freeze();
            // The caller owns the handle from GetHbitmap. If deleting it fails, a Win32Exception
            // is raised carrying the last Win32 error, which SetLastError keeps available.
            if (!NativeMethods.DeleteObject(handle))
            {
                throw new Win32Exception();
            }

            return wpfBitmap;
        }

        static class NativeMethods
        {
            [DllImport("gdi32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool DeleteObject(IntPtr hObject);
        }
    }
}
