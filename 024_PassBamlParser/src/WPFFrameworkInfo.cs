/*
 * Maps between WPF version strings and WPFFramework values, and checks the registry for an
 * installed runtime of a given version.
 */
using System;
using Microsoft.Win32;

namespace Pass.BamlParser
{
    public class WPFFrameworkInfo
    {
        public static WPFFramework GetFrameworkType(string fwstring)
        {
            if (fwstring.Equals("3.0.0.0"))
                return WPFFramework.Framework30;

            return WPFFramework.Framework40;    // currently the only other wpf version
        }

        public static string GetFrameworkString(WPFFramework framework)
        {
            string ret = string.Empty;

            switch (framework)
            {
                case WPFFramework.Framework30:
                    ret = "3.0";
                    break;

                default:
                    ret = "4.0";
                    break;
            }

            return ret;
        }

        public static bool IsWPFFrameworkInstalled(WPFFramework framework)
        {
            string version = GetFrameworkString(framework);
            // For Framework30 the key SOFTWARE\Microsoft\.NETFramework\policy\v3.0 under
            // HKEY_LOCAL_MACHINE is tried first, and the plain v3.0 key second. Either key being
            // present counts as installed.
            string regkey = string.Format(@"SOFTWARE\Microsoft\.NETFramework\policy\v{0}", version);
            RegistryKey localmachine = Registry.LocalMachine;
            RegistryKey hive = localmachine.OpenSubKey(regkey);

            if (hive != null)
                return true;

            regkey = string.Format(@"SOFTWARE\Microsoft\.NETFramework\v{0}", version);
            hive = localmachine.OpenSubKey(regkey);

            return !(hive == null);
        }
    }
}
