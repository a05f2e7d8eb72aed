// The completion events of UserWSUserManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the createClient completion; it receives arguments whose Result is the
    /// UserWSClient the call produced.
    /// </summary>
    public delegate void createClientCompletedEventHandler(object sender, createClientCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the raw reply array by reference. Only index 0 is read, and any further slots are
        /// ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code inside this assembly can construct these arguments, and the results field is
        /// not reassigned after construction.
        /// </summary>
        internal createClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSClient Result {
            get {
                // Must run before the read. If a failed call were given a null or empty results
                // array, skipping this check would turn the server error into a
                // NullReferenceException or IndexOutOfRangeException.
                this.RaiseExceptionIfNecessary();
                // For example, results = { c } with c a UserWSClient gives Result == c, and
                // results = { null } gives null. An empty array throws IndexOutOfRangeException.
                return ((UserWSClient)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore variant of the createClient handler. Its arguments type is separate, so a handler
    /// written for one cannot be attached where the other delegate type is expected.
    /// </summary>
    public delegate void createClient_CompletedEventHandler(object sender, createClient_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createClient_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createClient_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads the same way as createClientCompletedEventArgs.Result: check for error or
        /// cancellation, then cast slot 0 to UserWSClient.
        /// </summary>
        public UserWSClient Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSClient)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the createLocale completion. The result is typed as UserWSLocale, so its
    /// language is reachable without a cast.
    /// </summary>
    public delegate void createLocaleCompletedEventHandler(object sender, createLocaleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createLocaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createLocaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the reply object is a plain UserWSGroup rather than a UserWSLocale, this cast
                // throws InvalidCastException, because a base instance cannot be cast down.
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore twin of createLocaleCompletedEventHandler, with the same result type under a
    /// separate arguments class.
    /// </summary>
    public delegate void createLocale_CompletedEventHandler(object sender, createLocale_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createLocale_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createLocale_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the createRole completion; unlike client, locale and user, it has no underscore
    /// twin in this file.
    /// </summary>
    public delegate void createRoleCompletedEventHandler(object sender, createRoleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createRoleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast narrows to UserWSRole, so attributes is available directly. An object
                // in slot 0 that is not a UserWSRole makes this line throw.
                return ((UserWSRole)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the createUser completion; the result is a single UserWSUser.
    /// </summary>
    public delegate void createUserCompletedEventHandler(object sender, createUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore twin of createUserCompletedEventHandler; handlers for the two must be written
    /// against their own arguments types.
    /// </summary>
    public delegate void createUser_CompletedEventHandler(object sender, createUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first slot gives a null user rather than an exception, so handlers check
                // for null after Error and Cancelled.
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The createUserType completion has no underscore twin, and its result is a UserWSUserType.
    /// </summary>
    public delegate void createUserTypeCompletedEventHandler(object sender, createUserTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createUserTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createUserTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUserType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same result type is returned by getUserType and getUserType2 below, so one
                // helper taking UserWSUserType can serve all three handlers.
                return ((UserWSUserType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The createVendor completion likewise has no underscore twin; its result is a UserWSVendor.
    /// </summary>
    public delegate void createVendorCompletedEventHandler(object sender, createVendorCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createVendorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createVendorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the createWorkgroup completion, whose Result is typed as UserWSWorkgroup.
    /// </summary>
    public delegate void createWorkgroupCompletedEventHandler(object sender, createWorkgroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createWorkgroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createWorkgroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold a UserWSWorkgroup or a type derived from it; otherwise this
                // throws InvalidCastException.
                return ((UserWSWorkgroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The delete completions from here on take the base AsyncCompletedEventArgs, so a handler
    /// learns only Error, Cancelled and the UserState passed at completion.
    /// </summary>
    public delegate void deleteClientCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Each delete has a plain and an underscore delegate. The two share a signature but are
    /// distinct types, so one cannot be assigned where the other is expected.
    /// </summary>
    public delegate void deleteClient_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteLocaleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteLocale_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Roles get both a plain and an underscore delete delegate, although createRole has only the
    /// plain one.
    /// </summary>
    public delegate void deleteRoleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteRole_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteUser_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The vendor delete pair, like the others, carries no Result; a successful call shows as Error
    /// null and Cancelled false.
    /// </summary>
    public delegate void deleteVendorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteVendor_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteWorkgroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Last of the delete delegates; the get completions that follow carry typed results again.
    /// </summary>
    public delegate void deleteWorkgroup_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for the getClient completion, which returns one UserWSClient.
    /// </summary>
    public delegate void getClientCompletedEventHandler(object sender, getClientCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given, so any change to its first slot made through another
            // reference before Result is read changes what Result returns.
            this.results = results;
        }

        public UserWSClient Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSClient)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getClient2, a separate call with the same UserWSClient result type and its own
    /// arguments class.
    /// </summary>
    public delegate void getClient2CompletedEventHandler(object sender, getClient2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClient2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClient2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSClient Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSClient)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getClients; the trailing 1 in its name is part of the type name that callers
    /// must use.
    /// </summary>
    public delegate void getClientsCompletedEventHandler1(object sender, getClientsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClientsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClientsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns an array rather than a single client; null and zero-length arrays both pass
        /// through unchanged.
        /// </summary>
        public UserWSClient[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast checks the array's own element type, not its contents. An object[] that
                // holds only UserWSClient items still throws InvalidCastException, while an array
                // whose element type derives from UserWSClient passes.
                return ((UserWSClient[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getClients2, another call that returns a UserWSClient array.
    /// </summary>
    public delegate void getClients2CompletedEventHandler(object sender, getClients2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClients2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClients2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSClient[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSClient[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore twin of getClients2CompletedEventHandler; among the get calls in this file, only
    /// getClients2 has such a twin.
    /// </summary>
    public delegate void getClients2_CompletedEventHandler(object sender, getClients2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClients2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getClients2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSClient[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the array object itself, so a handler that edits its elements edits the
                // same array that every later read of Result returns.
                return ((UserWSClient[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the getLocale completion, whose result is one UserWSLocale.
    /// </summary>
    public delegate void getLocaleCompletedEventHandler(object sender, getLocaleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getLocale2, a second locale lookup with the same result type.
    /// </summary>
    public delegate void getLocale2CompletedEventHandler(object sender, getLocale2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocale2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocale2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getLocales, whose Result is an array of UserWSLocale.
    /// </summary>
    public delegate void getLocalesCompletedEventHandler(object sender, getLocalesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If Error and Cancelled are clear, results = { arr } with arr a UserWSLocale
                // array of length 3 gives a Result of length 3, and results = { null } gives null.
                return ((UserWSLocale[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the getRole completion, returning one UserWSRole with its attributes.
    /// </summary>
    public delegate void getRoleCompletedEventHandler(object sender, getRoleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRoleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSRole)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getRole2, the second role lookup, with the same result type.
    /// </summary>
    public delegate void getRole2CompletedEventHandler(object sender, getRole2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRole2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRole2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSRole)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getRoles, whose Result is an array of UserWSRole.
    /// </summary>
    public delegate void getRolesCompletedEventHandler(object sender, getRolesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An array with a plain UserWSGroup element type fails this cast even if every
                // element is a role, because the element type is what is checked.
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the getUser completion, returning one UserWSUser.
    /// </summary>
    public delegate void getUserCompletedEventHandler(object sender, getUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getUser2, the second user lookup, with the same result type.
    /// </summary>
    public delegate void getUser2CompletedEventHandler(object sender, getUser2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUser2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUser2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getUsers, whose Result is an array of UserWSUser, the same element type as the
    /// users field of UserWSGroup.
    /// </summary>
    public delegate void getUsersCompletedEventHandler(object sender, getUsersCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Like the other array results, a null slot gives a null array rather than an
                // empty one, so a handler that loops over it checks for null first.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the getUserType completion, returning one UserWSUserType.
    /// </summary>
    public delegate void getUserTypeCompletedEventHandler(object sender, getUserTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUserType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUserType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getUserType2, the second user type lookup.
    /// </summary>
    public delegate void getUserType2CompletedEventHandler(object sender, getUserType2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserType2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserType2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUserType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUserType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getUserTypes, whose Result is an array of UserWSUserType.
    /// </summary>
    public delegate void getUserTypesCompletedEventHandler(object sender, getUserTypesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUserType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUserType[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the getVendor completion; as with getClients, the trailing 1 is part of the type
    /// name.
    /// </summary>
    public delegate void getVendorCompletedEventHandler1(object sender, getVendorCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendorCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendorCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getVendor2, the second vendor lookup, returning one UserWSVendor.
    /// </summary>
    public delegate void getVendor2CompletedEventHandler(object sender, getVendor2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendor2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendor2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getVendors, whose Result is an array of UserWSVendor.
    /// </summary>
    public delegate void getVendorsCompletedEventHandler(object sender, getVendorsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws on a failed or cancelled call before the cast, so a handler that reads
                // Result inside a try block catches TargetInvocationException or
                // InvalidOperationException.
                return ((UserWSVendor[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the getWorkgroup completion, returning one UserWSWorkgroup.
    /// </summary>
    public delegate void getWorkgroupCompletedEventHandler(object sender, getWorkgroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkgroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkgroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSWorkgroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getWorkgroup2, the second workgroup lookup, with the same result type.
    /// </summary>
    public delegate void getWorkgroup2CompletedEventHandler(object sender, getWorkgroup2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkgroup2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkgroup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSWorkgroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getWorkgroups, the last completion in this file, whose Result is an array of
    /// UserWSWorkgroup.
    /// </summary>
    public delegate void getWorkgroupsCompletedEventHandler(object sender, getWorkgroupsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkgroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkgroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same rules hold here as for the other array results: the error check comes
                // first, then a cast of slot 0 that checks the array's element type, with null
                // passed through.
                return ((UserWSWorkgroup[])(this.results[0]));
            }
        }
    }

}
