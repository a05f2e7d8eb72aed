using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using Pass.AddIn.Core;

namespace PeldeZo.Setup
{
    class ProjectSettings
    {
        internal bool IsDiscardComments {get;set;}

        internal ProjectSettings()
        {
            SetDefaultSettings();
        }

        internal ProjectSettings(CPAIAddIn addIn, CPAIProject project)
        {
            // Defaults are set first, so a missing file or element leaves IsDiscardComments false.
            SetDefaultSettings();
            LoadFromProject(addIn,project);
        }

        internal void SetDefaultSettings()
        {
            IsDiscardComments = false;
        }
        
        /// <summary>
        /// The project's own ProjectSettings.xml takes precedence. Without it, DefaultSettings.xml
        /// beside the add-in assembly is read, and if that is missing too, one is written with
        /// the defaults.
        /// </summary>
        internal void LoadFromProject (CPAIAddIn addin, CPAIProject project)
        {
            var projectSettingsFilePath = project.GetResFile(addin, "ProjectSettings.xml");
            // if resource file not exists - look in $plugins$\JsonParser\DefaultSettings.xml
            if (File.Exists(projectSettingsFilePath)) // File exists, load it
            {
                LoadFromFile(projectSettingsFilePath);
                return;
            }

            // if resource file not exists - look in plugins folder\DefaultSettings.xml
            projectSettingsFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (projectSettingsFilePath != null)
            {
                projectSettingsFilePath = Path.Combine(projectSettingsFilePath, @"DefaultSettings.xml");
            }
            if (File.Exists(projectSettingsFilePath)) // File exists, load it
            {
                LoadFromFile(projectSettingsFilePath);
                return;
            }
            // if resource file not exists -> Create "DefaultSettings.xml" in plugins\JsonParser
            // Set default settings to this variable (to prevent crash in case of problems with file or read permissions)
            SetDefaultSettings();

            // Create default setting file
            SaveToFile(projectSettingsFilePath);
        }

        /// <summary>
        /// StoreResFile takes a file path, so the settings go to a temp file first.
        /// </summary>
        internal void SaveToProject(CPAIAddIn addin, CPAIProject project)
        {
            string tempFile = Path.GetTempFileName();
            SaveToFile(tempFile);
            project.StoreResFile(addin, "ProjectSettings.xml", tempFile);
        }

        private void LoadFromFile(string path)
        {
            var xDoc = XDocument.Load(path);
            // defaults only supplies the default for a missing element.
            var defaults = new ProjectSettings();

            IsDiscardComments = GetBoolValue(xDoc, "Settings/DiscardComments", defaults.IsDiscardComments);
        }
        private void SaveToFile (string path)
        {
            var xDoc = new XDocument(
                                    new XComment("  JSON Parser Settings - Configuration File  "),
                                    new XElement("Settings",
                                        new XComment("Do not write comments to target files"),
                                        new XElement("DiscardComments", IsDiscardComments))
                                    );
            xDoc.Save(path);
        }

        private static bool GetBoolValue(XDocument xDoc, string xPath, bool defaultValue)
        {
            var xEl = xDoc.XPathSelectElement(xPath);
            if (xEl == null)
                return defaultValue;
            // Only "true" in any letter case counts; any other text gives false rather than the
            // default. XElement writes the bool as lowercase "true" or "false", so saved files
            // read back correctly.
            return xEl.Value.Equals("true", StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
