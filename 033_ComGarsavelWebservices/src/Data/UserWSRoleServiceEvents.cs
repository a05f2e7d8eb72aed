// The completion events of UserWSRoleService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the addUser completion of this file; its Result is the group returned by the
    /// call.
    /// </summary>
    public delegate void addUserCompletedEventHandler(object sender, addUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Takes the raw reply array and stores it unchanged. Error and cancellation state live in
        /// the base class, and Result consults them before it reads this array.
        /// </summary>
        internal addUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A UserWSRole in the first slot comes back typed as UserWSGroup; casting it to
                // UserWSRole gives access to its attributes.
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for getAttribute, the only call in this file whose result is a string
    /// rather than a group.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler4(object sender, getAttributeCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the first slot holds a non-string object, the cast throws
                // InvalidCastException; a null slot gives null.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void removeUserCompletedEventHandler(object sender, removeUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same reading as addUser: check for error or cancellation first, then cast slot 0 to
        /// UserWSGroup.
        /// </summary>
        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The setAttribute, setFileAttribute and update completions use the base arguments, so they
    /// report only failure, cancellation and UserState.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler6(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
