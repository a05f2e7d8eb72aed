// The completion events of AisWSMetaDataNodeService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The 1 suffix appears on both this delegate and its argument type, so a handler must take
    /// getLockOwnerCompletedEventArgs1 exactly.
    /// </summary>
    public delegate void getLockOwnerCompletedEventHandler1(object sender, getLockOwnerCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLockOwnerCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Filled when the call completes, and only element 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only this assembly builds it. The base class keeps the failure,
        /// cancellation and user state that Result checks.
        /// </summary>
        internal getLockOwnerCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                // Rethrows the call's failure, wrapped in TargetInvocationException, or throws
                // InvalidOperationException on cancellation, before the owner is read.
                this.RaiseExceptionIfNecessary();
                // The lock owner arrives as a UserWSUser data object. WSUser.createWSUser can wrap
                // it for the client, and returns null when it is null.
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    public delegate void getPropertyCompletedEventHandler1(object sender, getPropertyCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPropertyCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPropertyCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The property value arrives as a string, and a null element passes the cast unchanged.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// lockNode and the delegates below report no result, so their handlers get plain
    /// AsyncCompletedEventArgs and must check Error and Cancelled themselves.
    /// </summary>
    public delegate void lockNodeCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void lockNode2CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPropertyCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setProperty2CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unlockNodeCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetPropertyCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetProperty2CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
