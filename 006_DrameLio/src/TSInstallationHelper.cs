/*
 * Finds installation folders of a product by its Windows Installer product codes.
 * GetInstallationPath checks a fixed list of codes through MsiGetProductInfo and falls back to the
 * machine-wide Uninstall registry key. It wraps each hit in a TSInstallInfo, which maps the code
 * to a TSVersionInfo. GetInstallationPaths walks related products one index at a time.
 * GetInstallationPathFromFile reads an InstallLocation element from a settings.xml beside the
 * executing assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using Microsoft.Win32;

namespace DrameLio
{
    /// <summary>
    /// Pairs an installation folder with the version category its product code maps to.
    /// </summary>
    internal class TSInstallInfo
    {
        public TSVersionInfo TSVersion { get; private set; }
        public String InstallationPath { get; set; }

        /// <summary>
        /// InstallationPath starts null; callers set it after construction once a location is
        /// known.
        /// </summary>
        public TSInstallInfo(String productCode)
        {
            SetVersion(productCode);
            InstallationPath = null;
        }

        /// <summary>
        /// Only the listed codes set TSVersion. Any other code, including one that
        /// GetInstallationPath also checks, leaves it at its default, Unknown.
        /// </summary>
        private void SetVersion(String productCode)
        {
            switch (productCode)
            {
                case "{399F2130-59E1-11DF-9F46-8091DFD72085}":
                    {
                        TSVersion = TSVersionInfo.TS2009;
                        break;
                    }
                case "{DDEC58E0-D75A-4881-A71C-6E2C4949BF30}":
                case "{9EEEF699-0D23-4538-8929-DF27656964FE}":
                case "{7205B6D1-2975-4DDC-85D4-30AECFBFC138}":
                case "{D771A633-D6A3-4DB0-9E8B-4E6F44B93348}":
                    {
                        TSVersion = TSVersionInfo.TS2011;
                        break;
                    }
                case "{44167752-7D08-4A49-8800-B2AE31A91A2D}":
                case "{B0709AD8-CF92-4E8E-9154-21B0CF43F4FD}":
                case "{47EA73FD-3EA0-48FC-B5CE-662FFC6E91D7}":
                    {
                        TSVersion = TSVersionInfo.TS2014;
                        break;
                    }
                case "{27FA26BF-7D3F-458F-A4FF-3F972177B1DC}":
                    {
                        TSVersion = TSVersionInfo.TS2015;
                        break;
                    }
            }
        }
    }

    internal class TSInstallationHelper
    {
        /// <summary>
        /// Appends to the caller's list without clearing it, one install location per related
        /// product, until the first failing call.
        /// </summary>
        public static void GetInstallationPaths(List<String> paths)
        {
            int size = 1024;
            StringBuilder sbInstallLocation = new StringBuilder(size);

            // 39 characters is the 38-character braced GUID plus a terminator.
            StringBuilder sbComponentFileInstallation = new StringBuilder(39); // {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}
            String productCode = "{55E88984-34C7-4B01-A9C3-8EE73C086709}";           
            // productErrorCode serves as the enumeration index for MsiEnumRelatedProducts: it
            // starts at 0 and rises by one per product found.
            int productErrorCode = 0;

            while (true)
            {
                // Any non-success result, including the end of the enumeration, ends the loop;
                // paths keeps what was added before.
                int errorCode = MSIApi.MsiEnumRelatedProducts(productCode, 0, productErrorCode, sbComponentFileInstallation);
                if (errorCode != MSIConstants.ERROR_SUCCESS)
                    break;

                // size is an in/out length, so it is reset to the buffer capacity before each
                // call; otherwise a shorter length written back by one call would limit the next.
                size = sbInstallLocation.Capacity;
                int infoCode = MSIApi.MsiGetProductInfo(sbComponentFileInstallation.ToString(), "InstallLocation", sbInstallLocation, ref size);
                // A product whose location cannot be read also stops the walk, so later related
                // products are not visited.
                if (infoCode != MSIConstants.ERROR_SUCCESS)
                    break;

                paths.Add(sbInstallLocation.ToString());
                productErrorCode++;
            }
        }

        /// <summary>
        /// Returns one TSInstallInfo per code found, in list order; an empty list means neither
        /// lookup found any code.
        /// </summary>
        public static List<TSInstallInfo> GetInstallationPath()
        {
            List<TSInstallInfo> installInfo = new List<TSInstallInfo>();

            List<String> productCodes = new List<String>
            {
                "{27FA26BF-7D3F-458F-A4FF-3F972177B1DC}",
                "{47A9C592-6A0F-4E70-8057-74DA01D28EDA}",
                "{47EA73FD-3EA0-48FC-B5CE-662FFC6E91D7}",
                "{B0709AD8-CF92-4E8E-9154-21B0CF43F4FD}",
                "{44167752-7D08-4A49-8800-B2AE31A91A2D}",
                "{D771A633-D6A3-4DB0-9E8B-4E6F44B93348}",
                "{7205B6D1-2975-4DDC-85D4-30AECFBFC138}",
                "{9EEEF699-0D23-4538-8929-DF27656964FE}",
                "{DDEC58E0-D75A-4881-A71C-6E2C4949BF30}",
                "{399F2130-59E1-11DF-9F46-8091DFD72085}"
            };

            // browse the latest version first
            foreach (String productCode in productCodes)
            {
                // Each code gets a fresh buffer and size, because the call may write the returned
                // length back into size.
                int size = 1024;

                StringBuilder sbInstallLocation = new StringBuilder(size);
                int errorCode = MSIApi.MsiGetProductInfo(productCode, "InstallLocation", sbInstallLocation, ref size);
                if (errorCode == MSIConstants.ERROR_SUCCESS)
                {
                    TSInstallInfo tsInfo = new TSInstallInfo(productCode);
                    tsInfo.InstallationPath = sbInstallLocation.ToString();

                    installInfo.Add(tsInfo);
                }
                else
                {
                    // Fallback: the product's Uninstall key under HKEY_LOCAL_MACHINE; when the key
                    // is missing, the code is skipped.
                    String uninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
                    RegistryKey subkey = Registry.LocalMachine.OpenSubKey(uninstallPath + productCode);
                    if (subkey != null)
                    {
                        TSInstallInfo tsInfo = new TSInstallInfo(productCode);
                        // The as-cast yields null when the value is missing or not a string, so a
                        // found key can still give a null path.
                        tsInfo.InstallationPath = subkey.GetValue("InstallLocation") as String;

                        installInfo.Add(tsInfo);
                    }
                }
            }

            return installInfo;
        }

        /// <summary>
        /// Returns the text of the last InstallLocation element, or null if there is none. Every
        /// exception is swallowed, keeping whatever value was read before it.
        /// </summary>
        public static String GetInstallationPathFromFile()
        {
            string result = null;
            XmlTextReader xmlReader = null;
            try
            {
                string exeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                xmlReader = new XmlTextReader(Path.Combine(exeDir, "settings.xml"));
                // A null resolver keeps the reader from fetching external resources such as DTDs.
                xmlReader.XmlResolver = null;
                while (xmlReader.Read())
                {
                    XmlNodeType nType = xmlReader.NodeType;
                    // The loop does not stop at a match, so a later InstallLocation element
                    // overwrites an earlier one.
                    if (nType == XmlNodeType.Element && xmlReader.Name == "InstallLocation")
                    {
                        result = xmlReader.ReadString();
                    }
                }
            }
            catch (XmlException)
            { }
            catch (Exception)
            { }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
            return result;
        }
    }
}
