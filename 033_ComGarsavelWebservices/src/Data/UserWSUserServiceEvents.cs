// The completion events of UserWSUserService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Invoked when the addToGroup call ends; the handler gets only the base arguments, so it must
    /// read e.Error and e.Cancelled itself, since nothing here rethrows a failure.
    /// </summary>
    public delegate void addToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same signature as the handler above but a separate delegate type, so an instance of one
    /// cannot be assigned to a variable of the other.
    /// </summary>
    public delegate void addToGroup_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Receives the attribute read, whose value arrives as a string through Result.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler20(object sender, getAttributeCompletedEventArgs20 e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members rather than into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs20 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Values returned by the finished call; only slot 0 is read, and the array passed in is
        /// kept by reference, not copied.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments; the error, cancel flag
        /// and caller state go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal getAttributeCompletedEventArgs20(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error if the call
        /// failed, or InvalidOperationException if it was cancelled. On success slot 0 is cast to
        /// string, so a null there gives null, while a null or empty results array throws.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the clients lookup; its arguments hand back a UserWSClient array.
    /// </summary>
    public delegate void getClientsCompletedEventHandler2(object sender, getClientsCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClientsCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClientsCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws rather than returning null when the call failed or was cancelled, so check Error
        /// and Cancelled first. Slot 0 must be a UserWSClient[] or null; any other type throws
        /// InvalidCastException.
        /// </summary>
        public UserWSClient[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSClient[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the numbered handler above, with its own arguments type; the two are not
    /// interchangeable.
    /// </summary>
    public delegate void getClients_CompletedEventHandler(object sender, getClients_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClients_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClients_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Follows the same check-then-cast path. Example: results = { null } on success yields a
        /// null array, not an empty one, so callers test for null before looping.
        /// </summary>
        public UserWSClient[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSClient[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the display language lookup; its Result is a single LinguisticWSLanguage.
    /// </summary>
    public delegate void getDisplayLanguageCompletedEventHandler(object sender, getDisplayLanguageCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDisplayLanguageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDisplayLanguageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A single object, not an array: slot 0 is cast to LinguisticWSLanguage, and a success
        /// that carries null gives null.
        /// </summary>
        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of the handler above with its own arguments type, which returns the same
    /// language type.
    /// </summary>
    public delegate void getDisplayLanguage_CompletedEventHandler(object sender, getDisplayLanguage_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDisplayLanguage_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDisplayLanguage_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the error and cancel check, so a failed call throws on every access,
        /// not just the first.
        /// </summary>
        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the locales lookup; Result is a UserWSLocale array.
    /// </summary>
    public delegate void getLocalesCompletedEventHandler1(object sender, getLocalesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocalesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocalesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored array itself, so every read gives the same instance and changes to it
        /// show in later reads.
        /// </summary>
        public UserWSLocale[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of the handler above; its arguments return the same UserWSLocale array type.
    /// </summary>
    public delegate void getLocales_CompletedEventHandler(object sender, getLocales_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocales_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocales_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the preferences lookup; Result holds one UserWSUserPreferences object.
    /// </summary>
    public delegate void getPreferencesCompletedEventHandler(object sender, getPreferencesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreferencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreferencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Gives back the preferences object held in slot 0, the same instance on every read, not a
        /// fresh copy.
        /// </summary>
        public UserWSUserPreferences Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUserPreferences)(this.results[0]));
            }
        }
    }

    public delegate void getPreferences_CompletedEventHandler(object sender, getPreferences_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreferences_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreferences_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws on failure or cancel like the others; otherwise slot 0 is cast to
        /// UserWSUserPreferences, giving null when slot 0 is null.
        /// </summary>
        public UserWSUserPreferences Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUserPreferences)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the regional settings language lookup; Result is a single LinguisticWSLanguage, the
    /// same type the display language events return.
    /// </summary>
    public delegate void getRegionalSettingsLanguageCompletedEventHandler(object sender, getRegionalSettingsLanguageCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRegionalSettingsLanguageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRegionalSettingsLanguageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 is cast to LinguisticWSLanguage after the error and cancel check; a wrong type
        /// there throws InvalidCastException.
        /// </summary>
        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    public delegate void getRegionalSettingsLanguage_CompletedEventHandler(object sender, getRegionalSettingsLanguage_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRegionalSettingsLanguage_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRegionalSettingsLanguage_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading Result inside a handler for a failed call throws out of that handler, so test
        /// e.Error first.
        /// </summary>
        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the roles lookup; Result is a UserWSRole array.
    /// </summary>
    public delegate void getRolesCompletedEventHandler1(object sender, getRolesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRolesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRolesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Error or cancel throws; otherwise slot 0 is returned as UserWSRole[], where a null slot
        /// yields null and an empty array stays empty.
        /// </summary>
        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    public delegate void getRoles_CompletedEventHandler(object sender, getRoles_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoles_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRoles_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Receives the workgroups lookup; Result is a UserWSWorkgroup array.
    /// </summary>
    public delegate void getWorkgroupsCompletedEventHandler1(object sender, getWorkgroupsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkgroupsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkgroupsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An IndexOutOfRangeException here means the results array was empty, and a
        /// NullReferenceException that it was null; both come only after the error and cancel check
        /// passes.
        /// </summary>
        public UserWSWorkgroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSWorkgroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore form of the workgroups handler, with its own arguments type.
    /// </summary>
    public delegate void getWorkgroups_CompletedEventHandler(object sender, getWorkgroups_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkgroups_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkgroups_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSWorkgroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// From here on every handler takes only the base arguments: there is no Result, so a failure
    /// appears only in e.Error and a cancel in e.Cancelled, and neither throws by itself.
    /// </summary>
    public delegate void removeFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeFromGroup_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of an attribute write; unlike the attribute read above, it brings no value back.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler20(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of a display language change; success is e.Error null and e.Cancelled false.
    /// </summary>
    public delegate void setDisplayLanguageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setDisplayLanguage_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of a file attribute write; like the plain attribute write, it carries no value.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler20(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of a password change; the arguments hold no data, only the outcome and UserState.
    /// </summary>
    public delegate void setPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPassword_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of a regional settings language change, with the outcome only.
    /// </summary>
    public delegate void setRegionalSettingsLanguageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setRegionalSettingsLanguage_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of an update call; as with the other setters, only Error, Cancelled and UserState
    /// are available.
    /// </summary>
    public delegate void updateCompletedEventHandler35(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
