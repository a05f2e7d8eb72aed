using System.Runtime.InteropServices;
using System.Text;

namespace DrameLio
{
    /// <summary>
    /// The Windows Installer calls that find where a product is installed.
    /// </summary>
    internal static class MSIApi
    {
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern int MsiEnumRelatedProducts(string upgradeCode, int reserved, int index, StringBuilder productCode);

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern int MsiGetProductInfo(string product, string property, StringBuilder value, ref int length);
    }

    internal static class MSIConstants
    {
        public const int ERROR_SUCCESS = 0;
    }
}
