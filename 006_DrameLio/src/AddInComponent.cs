using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Resources;

namespace DrameLio
{
    /// <summary>
    /// Entry point the host drives through Initialize, Setup, GetErrorText and Exit. The static
    /// members are shared with other classes of the add-in.
    /// </summary>
    public class AddInComponent : AddIn
    {
        // Error code returned when no installation could be found
        private const long DrarovexInstallationNotFound = -2147221203L;
        // Error code returned when the configured installation folder does not exist
        private const long DrarovexInstallationPathInvalid = -2147221202L;

        private static string _SettingsPath = String.Empty;
        private static string _AppUserName = String.Empty;
        private DrarovexStudioTranslator _DrarovexTranslator = null;
        private string _tsInstalledLocation = String.Empty;

        public static CPAIApplicationTools StaticAppTools { get; set; }
        public static String AppUserName
        {
            get
            {
                return _AppUserName;
            }
        }
        /// <summary>
        /// Valid only after Initialize has set _SettingsPath. With the initial empty string,
        /// Directory.GetParent throws ArgumentException.
        /// </summary>
        public static String AddinDataPath { 
            get
            {
                return Directory.GetParent(_SettingsPath).ToString();
            } 
        }

        private void InitializeFileLogger(CPAIAddIn addin)
        {
            AddinLogger.Singleton().InitFileLogger(addin.GetDataFolder());
        }

        private void TerminateFileLogger()
        {
            AddinLogger.Singleton().Shutdown();
        }

        private void InitializeThread()
        {
			if (_DrarovexTranslator != null)
			{
			    _DrarovexTranslator.InitializeThread();
			}
        }

        private void TerminateThread()
        {
			if (_DrarovexTranslator != null)
			{
				_DrarovexTranslator.TerminateThread();
			}
        }

        private void ClearSettings()
        {
			if (_DrarovexTranslator != null)
			{
                // Saving must come before clearing, or the cleared state would be written to the
                // file.
                GlobalAddinSetup.Singleton.Save(_SettingsPath);
			    GlobalAddinSetup.Singleton.ClearSettings();
			}
        }

        private string CreateFilePath(String dataPath)
        {
            return Path.Combine(dataPath, "DrarovexStudioConfig.xfg");
        }

        public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            init.Ident = TSStringTable.STR_ADDIN_NAME;
            init.InfoText = TSStringTable.STR_ADDIN_INFOTEXT;
            init.Name = TSStringTable.STR_ADDIN_NAME;
            init.Type = AddinType.TranslationMemory;
            init.Style = enmPAIStyle.Table;

            // store all tools for later calls
            StaticAppTools = apptools;

            if (init.IsRegistration)
            {
                // can only setup the configuration settings during registration
                return 0; 
            }

            // Check if Drarovex Studio is installed and the path to the binaries can be resolved.
            long resolveDrarovexBinariesResult = ResolveDrarovexBinaries(apptools);
            // A nonzero code ends initialization before the logger and translator exist, so Exit
            // then only calls base.Exit. The host passes the code back to GetErrorText.
            if (resolveDrarovexBinariesResult != 0)
            {
                // Both error constants lie within Int32 range, so the cast keeps their value.
                return (int)resolveDrarovexBinariesResult;
            }

            // initialize all required elements here
            InitializeFileLogger(addin);

            // The translator is first touched only after ResolveDrarovexBinaries has registered the
            // AssemblyResolve handler.
            _DrarovexTranslator = DrarovexStudioTranslator.Singleton;
            _SettingsPath = CreateFilePath(addin.GetDataFolder());
            _DrarovexTranslator.InitializeSettings(_SettingsPath);

            ITranslationsCallback callback = new TranslationsCallback(apptools, addin);
            _DrarovexTranslator.InitializeCallback(callback);

            // Null when the host property is not a string.
            _AppUserName = apptools.GetProperty(ATProperties.SP_APPUSER) as String;

            InitializeThread();

            return 0;
        }

        public override int LoadAddIn()
        {
            return base.LoadAddIn();
        }

        public override int Setup()
        {
            if (_SettingsPath == String.Empty)
            {
                /*
                 * Not all code paths will call Initialize before Setup
                 * In particular the test plugin in Drarovex Studio will do so
                 */
                return 0;
            }

            // Setup may be run multiple times within the same AddInComponent
            // Stop the translator to ensure consistency
            TerminateThread();

            // ShowDialog does not dispose the form on close, hence the explicit Dispose below.
            TMSetupForm form = new TMSetupForm(_SettingsPath);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
            form.Dispose();

            // Re-initialize AddIn
            InitializeThread();

            return 0;
        }

        public override int GetErrorText(long err, ref string text)
        {
            // Unknown codes leave text unchanged. 0 is returned in every case.
            switch (err)
            {
                case DrarovexInstallationNotFound:
                    text = TSStringTable.MSG_TS_INSTALL_LOCATION;
                    break;
                case DrarovexInstallationPathInvalid:
                    text = TSStringTable.MSG_TS_INSTALL_LOCATION_ERROR;
                    break;
            }
            return 0;
        }

        public override int Exit()
        {
            // Null until Initialize got past ResolveDrarovexBinaries, and reset below, so a second
            // Exit only calls base.Exit.
            if (_DrarovexTranslator != null)
            {
                // Order matters: stop the thread before settings are saved and cleared, and shut
                // the logger down last so the earlier steps can still log.
                TerminateThread();
                ClearSettings();
                TerminateFileLogger();
                _DrarovexTranslator = null;
            }

            return base.Exit();
        }

        private long ResolveDrarovexBinaries(CPAIApplicationTools apptools)
        {
            // A path from the configuration file takes precedence. When it names a missing folder,
            // auto-detection is not tried.
            _tsInstalledLocation = TSInstallationHelper.GetInstallationPathFromFile();
            if (String.IsNullOrEmpty(_tsInstalledLocation))
            {
                List<TSInstallInfo> tsInstallInfo = TSInstallationHelper.GetInstallationPath();
                if (tsInstallInfo.Count == 0)
                {
                    return DrarovexInstallationNotFound; //not installed - the AddIn is not registered
                }
                // Only the first detected installation is used.
                _tsInstalledLocation = tsInstallInfo[0].InstallationPath;
            }
            else
            {
                if (!Directory.Exists(_tsInstalledLocation))
                {
                    return DrarovexInstallationPathInvalid; //config data is wrong - the AddIn is not registered
                }
            }

            AppDomain currentAppDomain = System.AppDomain.CurrentDomain;
            // The handler is called for every failed assembly load in the AppDomain, not only for
            // libraries of the installation.
            currentAppDomain.AssemblyResolve += new ResolveEventHandler(ResolveDrarovexBinaryEventHandler);

            return 0;
        }

        private Assembly ResolveDrarovexBinaryEventHandler(object sender, ResolveEventArgs args)
        {
            string assemblyName;
            if (args.Name.IndexOf(",") > 0)
            {
                assemblyName = args.Name.Substring(0, args.Name.IndexOf(",")) + ".dll";
            }
            else
            {
                assemblyName = args.Name + ".dll";
            }
            string assemblyFullPath = Path.Combine(_tsInstalledLocation, assemblyName);

            Assembly drarovexAssembly = null;
            try
            {
                // Returning null hands the request back to the runtime and any other resolvers.
                if (assemblyName == "WSWebServices.dll")
                {
                    //confirm that this is NOT the dll of Drarovex Studio
                    return null;
                }
                drarovexAssembly = Assembly.LoadFrom(assemblyFullPath);
            }
            catch (Exception)
            {
            }
            // Null when the file is missing or fails to load, so the runtime reports the original
            // load failure.
            return drarovexAssembly;
        }
    }
}
