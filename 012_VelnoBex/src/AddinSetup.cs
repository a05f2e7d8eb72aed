/*
 * Holds the add-in's terminology settings in one lazily created instance and fills them from an
 * XML configuration file in the data folder. Load turns the folder into the full file path. If
 * that file is missing, it first copies Default.xfg from beside the executing assembly. It then
 * scans every element and parses MinimumMatch into the TerminologySettings object, which
 * GetTermMinimumMatch reads. Any exception during loading is swallowed, so the constructor default
 * or a value already parsed stays in effect.
 */
using System;
using System.Xml;
using System.IO;
using System.Reflection;

namespace VelnoBex
{
    /// <summary>
    /// Singleton class holding the setup of the addin.
    /// </summary>
    public sealed class AddinSetup
    {
        private const string ConfigFileName = "DesktopTMConfig.xfg";

        #region singleton
        private static volatile AddinSetup _Instance = null;
        private static readonly object _Lock = new object();
        #endregion

        private TerminologySettings _terminologySettings;

        private AddinSetup()
        {
            _terminologySettings = new TerminologySettings();
        }

        /// <summary>
        /// Gets an instance of this class.
        /// </summary>
        public static AddinSetup Singleton
        {
            get
            {
                AddinSetup instance;
                // The lock is taken on every access, not only on first creation, so concurrent
                // callers always get the same instance.
                lock (_Lock)
                {
                    if (_Instance == null)
                    {
                        _Instance = new AddinSetup();
                    }
                    instance = _Instance;
                }
                return instance;
            }
        }

        /// <summary>
        /// Load the configuration file from the addin data folder.
        /// </summary>
        /// <param name="filePath">The addin data folder.</param>
        public void Load(string filePath)
        {
            XmlTextReader reader = null;
            try
            {
                // filePath changes here from the data folder to the full file path. If File.Copy
                // below throws, for example when Default.xfg is absent, the catch blocks swallow
                // it and MinimumMatch keeps its current value.
                filePath = Path.Combine(filePath, ConfigFileName);
                if (!File.Exists(filePath))
                {
                    string assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    assemblyDir = Path.Combine(assemblyDir, @"Default.xfg");
                    File.Copy(assemblyDir, filePath);
                }
                reader = new XmlTextReader(filePath);

                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    if (nType == XmlNodeType.Element)
                    {
                        // Element names are compared case-sensitively, and a later MinimumMatch
                        // element overwrites an earlier one. int.Parse throws on non-numeric text,
                        // which ends the scan through the catch.
                        if (reader.Name == "MinimumMatch")
                        {
                            _terminologySettings.MinimumMatch = int.Parse(reader.ReadString());
                        }
                    }
                }
            }
            catch (XmlException)
            {
                //do nothing but read the next time.
            }
            catch (Exception)
            {
                //do nothing but read the next time.
            }
            finally
            {
                // reader is still null when path handling or the copy throws before it is
                // constructed.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }


        public int GetTermMinimumMatch()
        {
            return _terminologySettings.MinimumMatch;
        }
    }

    public class TerminologySettings
    {
        public int MinimumMatch
        { get; set; }

        
        /// <summary>
        /// 80 stays the value until Load parses a MinimumMatch element.
        /// </summary>
        public TerminologySettings() 
        {
            //set default terminology minimum match percent to 80%
            MinimumMatch = 80;
        }
    }
}
