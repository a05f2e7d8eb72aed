using System.ServiceModel;
using System.Text;
using System.Runtime.InteropServices;
using Pass.AddIn.Core;
using System.IO;

namespace WelroVex
{
    /// <summary>
    /// This class encapsulates the provider for machine translation services.
    /// It contains a base class for concrete online provider services.
    /// Base functions for load/save of settings and logging are provided.
    /// </summary>
    class ATProvider
    {
        /// <summary>
        /// This import has no CharSet, so strings are marshalled as ANSI, while the reader below
        /// uses Unicode.
        /// </summary>
        [DllImport ("kernel32.dll")]
        private static extern bool WritePrivateProfileString (
            string lpAppName,  // points to section name
            string lpKeyName,  // points to key name
            string lpString,   // points to string to add
            string lpFileName  // points to initialization filename
        );

        [DllImport ("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileString (
            string lpAppName,        // points to section name
            string lpKeyName,        // points to key name
            string lpDefault,        // points to default string
            StringBuilder lpReturnedString,  // points to destination buffer
            uint nSize,                // size of destination buffer
            string lpFileName        // points to initialization filename
        );

        public bool Activated { get; set; } //If this service is activated or not.

        public bool Deprecated { get; set; } // Service does not work anymore, hide this it

        /// <summary>
        /// An empty value means OriginName falls back to ProviderName.
        /// </summary>
        protected string _OriginName = "";

        public virtual bool CanActivate()
        {
            // chance for service provider to show a prompt if needed
            return true;
        }

        /// <summary>
        /// Constructor for base provider class. Servers as a default setting for all live services.
        /// </summary>
        /// <param name="apptools"></param>
        /// <param name="addin"></param>
        public ATProvider( CPAIApplicationTools	apptools,
                           CPAIAddIn			addin,
                           string				providername )
        {
            ApplicationTools = apptools;
            AddIn = addin;
            ProviderName = providername;
            Activated = false;
            Deprecated = false;
        }

        public CPAIApplicationTools ApplicationTools { get; private set; }
        protected CPAIAddIn AddIn { get; private set; }
        public string ProviderName { get; protected set; }
        
        public string OriginName
        {
            get
            {
                if ( _OriginName != "" )
                    return _OriginName;
                return ProviderName;
            }
        }

        public virtual void Translate( TranslationTask task )
        {
        }



        /// <summary>
        /// Sends translation back to the application.
        /// </summary>
        /// <param name="task">The translation task the translation belongs to.</param>
        /// <param name="translation">The translation that has been returned from the server.</param>
        protected void SendTranslation( TranslationTask task, string translation )
        {
            // Translations that arrive after a provider was deactivated, for example by
            // ReportFatalError, are dropped.
            if ( !Activated )
                return;
            // A task with SyncTranslation set comes from SyncTranslate and is answered directly;
            // otherwise the result is posted to the host with the task cookie.
            if ( task.SyncTranslation != null )
                task.SyncTranslation.AddTranslation( translation,
                    task.SourceString,
                    200,
                    OriginName );
            else
                ApplicationTools.SendTranslation( AddIn, 
                    task.Cookie, 
                    translation, 
                    task.SourceString,
                    200, 
                    OriginName);
        }

        /// <summary>
        /// Logs the error and turns the provider off persistently, so it stays off after the next
        /// LoadSettings.
        /// </summary>
        protected void ReportFatalError( string msg )
        {
            ApplicationTools.WriteLog( string.Format( "Error with Autotranslation Provider {0}", ProviderName ),
                ATLogType.Error );
            ApplicationTools.WriteLog( "  " + msg, ATLogType.Info );

            ApplicationTools.WriteLog( "  Deactivating connection.", ATLogType.Info );
            // Set before SaveSettings so the saved "Activated" value is "No".
            Activated = false;
            SaveSettings();
        }



        /// <summary>
        /// Writes new settings to the settings file for this provider.
        /// </summary>
        public void SaveSettings()
        {
            // The settings file has one section per ProviderName, so providers must have distinct
            // names.
            WriteProfileString( "Activated",    Activated ? "Yes" : "No" );
            SaveProviderSettings();
        }

        /// <summary>
        /// Reads existing settings from the settings file and sets the parameters for this provider.
        /// </summary>
        public void LoadSettings()
        {
            // Any value other than exactly "Yes", including a missing key, leaves the provider
            // deactivated.
            Activated = GetProfileString( "Activated" ) == "Yes";
            LoadProviderSettings();
        }

        /// <summary>
        /// Function for storing specific settings for concrete connections
        /// provider classes.
        /// </summary>
        protected virtual void SaveProviderSettings()
        {
        }
        /// <summary>
        /// Function for loading specific settings for concrete connections
        /// provider classes.
        /// </summary>
        protected virtual void LoadProviderSettings()
        {
        }

        /// <summary>
        /// Writes a string to the ATProvider settings file.
        /// </summary>
        /// <param name="key">The key in the settings file to write to.</param>
        /// <param name="value">The value to write to the settings file.</param>
        protected void WriteProfileString( string key, string value )
        {
            // All providers share one settings.ini in the add-in data folder.
            string g = Path.Combine( AddIn.GetDataFolder(), "settings.ini");
            WritePrivateProfileString( ProviderName, key, value, g);
        }

        /// <summary>
        /// Gets a string from the providers setting file, if it exists.
        /// </summary>
        /// <param name="key">The key in the setting file to read from.</param>
        /// <returns>The string value for the provided key. Returns an empty string if key is not found.</returns>
        protected string GetProfileString( string key )
        {
            string g = Path.Combine( AddIn.GetDataFolder(), "settings.ini" );
            // Values longer than 199 characters are cut off, because the buffer holds 200
            // characters including the terminator.
            StringBuilder builder = new StringBuilder( 200 );
            GetPrivateProfileString(
                                     ProviderName, // points to section name
                                     key,        // points to key name
                                     "",        // points to default string
                                     builder,   // points to destination buffer
                                     200,        // size of destination buffer
                                     g       // points to initialization filename
                                     );
            return builder.ToString();
        }

        /// <summary>
        /// Writes an integer number to the ATProvider settings file.
        /// </summary>
        /// <param name="key">The key in the settings file to write to.</param>
        /// <param name="value">The value to write to the settings file.</param>
        protected void WriteProfileInt( string key, int value )
        {
            WriteProfileString( key, value.ToString() );
        }

        /// Gets an integer number from the providers setting file, if it exists.
        /// If key is not present in the file, the default value is returned.
        /// <param name="key">The key in the setting file to read from.</param>
        /// <param name="def">The default value.</param>
        /// <returns>The integer value for the provided key.</returns>
        protected int GetProfileInt( string key, int def = 0 )
        {
            string s = GetProfileString( key );
            int i = def;
            // A missing key reads as an empty string, which fails to parse and returns def.
            if ( int.TryParse( s, out i ) )
                return i;
            return def;
        }
    }
}
