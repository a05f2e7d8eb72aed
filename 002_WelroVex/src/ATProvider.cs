using System;
using System.Collections.Generic;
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
        /// kernel32's profile functions, which Mono lacks, in managed code: sets key=value in the
        /// [lpAppName] section of the ini file, adding section and key as needed.
        /// </summary>
        private static bool WritePrivateProfileString (
            string lpAppName,  // points to section name
            string lpKeyName,  // points to key name
            string lpString,   // points to string to add
            string lpFileName  // points to initialization filename
        )
        {
            List<string> lines = File.Exists( lpFileName ) ? new List<string>( File.ReadAllLines( lpFileName ) ) : new List<string>();
            int end, key = FindProfileKey( lines, lpAppName, lpKeyName, out end );
            if ( end < 0 )
            {
                lines.Add( "[" + lpAppName + "]" );
                end = lines.Count;
            }
            if ( key >= 0 )
                lines[key] = lpKeyName + "=" + lpString;
            else
                lines.Insert( end, lpKeyName + "=" + lpString );
            File.WriteAllLines( lpFileName, lines.ToArray() );
            return true;
        }

        private static uint GetPrivateProfileString (
            string lpAppName,        // points to section name
            string lpKeyName,        // points to key name
            string lpDefault,        // points to default string
            StringBuilder lpReturnedString,  // points to destination buffer
            uint nSize,                // size of destination buffer
            string lpFileName        // points to initialization filename
        )
        {
            List<string> lines = File.Exists( lpFileName ) ? new List<string>( File.ReadAllLines( lpFileName ) ) : new List<string>();
            int end, key = FindProfileKey( lines, lpAppName, lpKeyName, out end );
            string value = key >= 0 ? lines[key] : "=" + lpDefault;
            value = value.Substring( value.IndexOf( '=' ) + 1 ).Trim();
            if ( value.Length >= nSize )
                value = value.Substring( 0, (int)nSize - 1 );
            lpReturnedString.Length = 0;
            lpReturnedString.Append( value );
            return (uint)value.Length;
        }

        /// <summary>
        /// The line of key in section (-1 if none); end: the line after the section (-1 if there
        /// is no such section). Names are compared without case, as Windows does.
        /// </summary>
        private static int FindProfileKey( List<string> lines, string section, string key, out int end )
        {
            end = -1;
            int found = -1;
            for ( int i = 0; i < lines.Count; i++ )
            {
                string line = lines[i].Trim();
                if ( line.StartsWith( "[" ) )
                {
                    if ( end >= 0 )
                        break;
                    if ( string.Equals( line, "[" + section + "]", StringComparison.OrdinalIgnoreCase ) )
                        end = i + 1;
                }
                else if ( end >= 0 )
                {
                    end = i + 1;
                    int eq = line.IndexOf( '=' );
                    if ( eq > 0 && string.Equals( line.Substring( 0, eq ).Trim(), key, StringComparison.OrdinalIgnoreCase ) )
                        found = i;
                }
            }
            return found;
        }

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
            string settingsFile = Path.Combine( AddIn.GetDataFolder(), "settings.ini");
            WritePrivateProfileString( ProviderName, key, value, settingsFile);
        }

        /// <summary>
        /// Gets a string from the providers setting file, if it exists.
        /// </summary>
        /// <param name="key">The key in the setting file to read from.</param>
        /// <returns>The string value for the provided key. Returns an empty string if key is not found.</returns>
        protected string GetProfileString( string key )
        {
            string settingsFile = Path.Combine( AddIn.GetDataFolder(), "settings.ini" );
            // A value that fills the buffer up to the terminator may be cut: the buffer grows.
            StringBuilder builder = new StringBuilder( 200 );
            while ( GetPrivateProfileString(
                                     ProviderName, // points to section name
                                     key,        // points to key name
                                     "",        // points to default string
                                     builder,   // points to destination buffer
                                     (uint)builder.Capacity,        // size of destination buffer
                                     settingsFile       // points to initialization filename
                                     ) == builder.Capacity - 1 )
                builder.Capacity *= 2;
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
