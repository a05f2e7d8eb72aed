// The completion events of UserWSLocaleService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the addUser completion. Its arguments differ from addUser_CompletedEventArgs
    /// below only in name, and both return a UserWSGroup.
    /// </summary>
    public delegate void addUserCompletedEventHandler2(object sender, addUserCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addUserCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Stores results without checking its length; an empty or null array fails only later,
        /// when Result is read.
        /// </summary>
        internal addUserCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                // Reading Result after a cancelled call throws, so handlers test Cancelled and
                // Error before they touch it.
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Second handler type for adding a user, told apart from addUserCompletedEventHandler2 only by
    /// the underscore in its name. The two are distinct delegate types and cannot be assigned to
    /// each other.
    /// </summary>
    public delegate void addUser_CompletedEventHandler(object sender, addUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal addUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the object typed as UserWSGroup. If the first slot holds a UserWSLocale, the
        /// caller must cast it back to reach its language.
        /// </summary>
        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    public delegate void removeUserCompletedEventHandler2(object sender, removeUserCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeUserCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Like the constructors above, this one does not copy results; the same array object backs
        /// every later read of Result.
        /// </summary>
        internal removeUserCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    public delegate void removeUser_CompletedEventHandler(object sender, removeUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads results[0] on every access, so repeated reads rerun the error check and return the
        /// same object.
        /// </summary>
        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The update completion carries no result value, so Error is the only way for a handler to
    /// learn that the call failed.
    /// </summary>
    public delegate void updateCompletedEventHandler20(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
