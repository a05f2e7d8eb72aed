namespace TelmeTo.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelmeTo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap TranslationMemory32 {
            get {
                object obj = ResourceManager.GetObject("TranslationMemory32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WorldServerLarge {
            get {
                object obj = ResourceManager.GetObject("WorldServerLarge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add2 {
            get {
                object obj = ResourceManager.GetObject("add2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_down_blue {
            get {
                object obj = ResourceManager.GetObject("arrow_down_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_up_blue {
            get {
                object obj = ResourceManager.GetObject("arrow_up_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap book_blue {
            get {
                object obj = ResourceManager.GetObject("book_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap books {
            get {
                object obj = ResourceManager.GetObject("books", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cube_green {
            get {
                object obj = ResourceManager.GetObject("cube_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cubes_green {
            get {
                object obj = ResourceManager.GetObject("cubes_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete2 {
            get {
                object obj = ResourceManager.GetObject("delete2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap edit {
            get {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap server_add {
            get {
                object obj = ResourceManager.GetObject("server_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap server_connect {
            get {
                object obj = ResourceManager.GetObject("server_connect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap server_delete {
            get {
                object obj = ResourceManager.GetObject("server_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap server_edit {
            get {
                object obj = ResourceManager.GetObject("server_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GARLETOR Server TM and Termbase.
        /// </summary>
        internal static string strAddInName {
            get {
                return ResourceManager.GetString("strAddInName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Looks up translations, concordances and terms in the translation memories and termbases of a translation-management server, and stores new ones there..
        /// </summary>
        internal static string strAddInInfoText {
            get {
                return ResourceManager.GetString("strAddInInfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the server address, the login and the password..
        /// </summary>
        internal static string strAccountEnterData {
            get {
                return ResourceManager.GetString("strAccountEnterData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The server address "{0}" is not valid..
        /// </summary>
        internal static string strAccountInvalidURI {
            get {
                return ResourceManager.GetString("strAccountInvalidURI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        internal static string strAccountStatusConnected {
            get {
                return ResourceManager.GetString("strAccountStatusConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication failed.
        /// </summary>
        internal static string strAccountStatusFailed {
            get {
                return ResourceManager.GetString("strAccountStatusFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string strAccountStatusNotConnected {
            get {
                return ResourceManager.GetString("strAccountStatusNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the selected server accounts?.
        /// </summary>
        internal static string strDeleteAccountPrompt {
            get {
                return ResourceManager.GetString("strDeleteAccountPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove "{0}" from the list?.
        /// </summary>
        internal static string strDeleteProviderPrompt {
            get {
                return ResourceManager.GetString("strDeleteProviderPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message: {0}.
        /// </summary>
        internal static string strMessageInfo {
            get {
                return ResourceManager.GetString("strMessageInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server: {0}.
        /// </summary>
        internal static string strServerInfo {
            get {
                return ResourceManager.GetString("strServerInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The settings have changed. Do you want to keep them?.
        /// </summary>
        internal static string strSetupSaveSettingsPrompt {
            get {
                return ResourceManager.GetString("strSetupSaveSettingsPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The termbase server could not be reached..
        /// </summary>
        internal static string strTDException {
            get {
                return ResourceManager.GetString("strTDException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The termbase could not be read or written..
        /// </summary>
        internal static string strTDException2 {
            get {
                return ResourceManager.GetString("strTDException2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The translation memory server could not be reached..
        /// </summary>
        internal static string strTMException {
            get {
                return ResourceManager.GetString("strTMException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The translation memory could not be read or written..
        /// </summary>
        internal static string strTMException2 {
            get {
                return ResourceManager.GetString("strTMException2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection: {0}.
        /// </summary>
        internal static string strTMInfo {
            get {
                return ResourceManager.GetString("strTMInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The term "{0}" was proposed to {1}..
        /// </summary>
        internal static string strTermProvided {
            get {
                return ResourceManager.GetString("strTermProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server TM and Termbase Settings.
        /// </summary>
        internal static string strWorldServerSettings {
            get {
                return ResourceManager.GetString("strWorldServerSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server:.
        /// </summary>
        internal static string strAddAccount {
            get {
                return ResourceManager.GetString("strAddAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servers....
        /// </summary>
        internal static string strAddAccounts {
            get {
                return ResourceManager.GetString("strAddAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asking the server....
        /// </summary>
        internal static string strAddLoading {
            get {
                return ResourceManager.GetString("strAddLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a server account first..
        /// </summary>
        internal static string strAddNoAccount {
            get {
                return ResourceManager.GetString("strAddNoAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The server has none to offer..
        /// </summary>
        internal static string strAddNothingFound {
            get {
                return ResourceManager.GetString("strAddNothingFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string strOK {
            get {
                return ResourceManager.GetString("strOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string strCancel {
            get {
                return ResourceManager.GetString("strCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string strClose {
            get {
                return ResourceManager.GetString("strClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        internal static string strPropertyName {
            get {
                return ResourceManager.GetString("strPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server:.
        /// </summary>
        internal static string strPropertyServer {
            get {
                return ResourceManager.GetString("strPropertyServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source language.
        /// </summary>
        internal static string strPropertySource {
            get {
                return ResourceManager.GetString("strPropertySource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target language.
        /// </summary>
        internal static string strPropertyTarget {
            get {
                return ResourceManager.GetString("strPropertyTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Termbase Look-up.
        /// </summary>
        internal static string strLookupTitle {
            get {
                return ResourceManager.GetString("strLookupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string strLookupSearch {
            get {
                return ResourceManager.GetString("strLookupSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching....
        /// </summary>
        internal static string strLookupSearching {
            get {
                return ResourceManager.GetString("strLookupSearching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No term found..
        /// </summary>
        internal static string strLookupNothingFound {
            get {
                return ResourceManager.GetString("strLookupNothingFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Term.
        /// </summary>
        internal static string strLookupTerm {
            get {
                return ResourceManager.GetString("strLookupTerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string strLookupStatus {
            get {
                return ResourceManager.GetString("strLookupStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Translations.
        /// </summary>
        internal static string strLookupTranslations {
            get {
                return ResourceManager.GetString("strLookupTranslations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Termbase.
        /// </summary>
        internal static string strLookupTermbase {
            get {
                return ResourceManager.GetString("strLookupTermbase", resourceCulture);
            }
        }
    }
}
