// Stand-in for the desktop localization host: the licence check, as the host calls the licence
// entry of 014 (Module1's PLDInitialize, then PLDMain with one code per request).
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PassHost
{
    public partial class Host
    {
        /// <summary>The licence entry's assembly in the host's folder.</summary>
        public const string LicenseEntry = "pelbevan_pslicense.dll";
        /// <summary>The host's product code in the connect data (0 would connect nothing).</summary>
        public const int LicenseProduct = 1;

        // PLDMain's request codes.
        private const int PldConnect = 10, PldDisconnect = 11, PldGetEdition = 12, PldShowDialog = 14, PldGetExpirationDate = 16, PldCheckModule = 17;
        // Where the connect data holds the path of the provider's file-check library (Module1 reads it there).
        private const int FileCheckOffset = 216;

        private delegate int PLDInitializeProc(int lang);
        private unsafe delegate int PLDMainProc(int code, int test, void* pData, void* pData2, char* error, int nerror);

        /// <summary>Connects the licence service, asks for the edition (1..7) and the module, the
        /// expiration date, and shows the licence info (the licensing dialog's status page).
        /// Returns 0 when licensed, else 1.</summary>
        public unsafe int License(int module, int edition)
        {
            string entryPath = Path.Combine(_addInFolder, LicenseEntry);
            Assembly entry = Assembly.LoadFrom(entryPath);
            Type module1 = entry.GetType("Module1", true);
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            PLDInitializeProc initialize = (PLDInitializeProc)Delegate.CreateDelegate(typeof(PLDInitializeProc), module1.GetMethod("PLDInitialize", flags));
            PLDMainProc main = (PLDMainProc)Delegate.CreateDelegate(typeof(PLDMainProc), module1.GetMethod("PLDMain", flags));

            Type dataType = entry.GetType("PSLLICENSE_CONNECT_DATA", true);
            int size = Marshal.SizeOf(dataType);
            IntPtr data = Marshal.AllocHGlobal(size);
            TextWriter console = Console.Out;
            try
            {
                for (int i = 0; i < size; i++)
                    Marshal.WriteByte(data, i, 0);
                Version version = typeof(Host).Assembly.GetName().Version;
                Marshal.WriteInt32(data, 0, version.Major);
                Marshal.WriteInt32(data, 4, version.Minor);
                Marshal.WriteInt32(data, 8, version.Build);
                Marshal.WriteInt32(data, (int)Marshal.OffsetOf(dataType, "lProduct"), LicenseProduct);
                int message1 = (int)Marshal.OffsetOf(dataType, "szMessage1");
                int message2 = (int)Marshal.OffsetOf(dataType, "szMessage2");
                int help = (int)Marshal.OffsetOf(dataType, "szHelpFile");
                WriteString(data, message1, message2 - message1, "PassHost");
                WriteString(data, message2, FileCheckOffset - message2, @"Software\PassHost\License");
                WriteString(data, FileCheckOffset, help - FileCheckOffset, entryPath);
                WriteString(data, help, size - help, "");

                // The licensing dialog writes its status page to the console.
                Console.SetOut(_out);
                initialize(CultureInfo.CurrentUICulture.LCID);
                char* error = stackalloc char[256];
                error[0] = '\0';
                int licensed = main(PldConnect, 0, (void*)data, null, error, 256);
                _out.WriteLine("connect: {0}{1}", licensed != 0 ? "licensed" : "refused", error[0] != '\0' ? " (" + new string(error) + ")" : "");
                _out.WriteLine("edition {0}: {1}", edition, main(PldGetEdition, edition, null, null, null, 0) != 0 ? "licensed" : "refused");
                _out.WriteLine("module {0}: {1}", module, main(PldCheckModule, 0, (void*)module, null, null, 0) != 0 ? "active" : "refused");
                long time = 0;
                if (main(PldGetExpirationDate, 0, &time, null, null, 0) != 0)
                    _out.WriteLine("expires: {0:yyyy-MM-dd}", DateTime.FromFileTimeUtc(time));
                main(PldShowDialog, 0, (void*)data, null, null, 0);
                main(PldDisconnect, 0, null, null, null, 0);
                return licensed != 0 ? 0 : 1;
            }
            finally
            {
                Console.SetOut(console);
                Marshal.FreeHGlobal(data);
            }
        }

        /// <summary>Writes text as a null-terminated wide string into a buffer of size bytes.</summary>
        private static void WriteString(IntPtr block, int offset, int size, string text)
        {
            int length = Math.Min(text.Length, size / 2 - 1);
            for (int i = 0; i < length; i++)
                Marshal.WriteInt16(block, offset + 2 * i, text[i]);
            Marshal.WriteInt16(block, offset + 2 * length, 0);
        }
    }
}
