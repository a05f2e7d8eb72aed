// The completion events of TdWSTdTermHistoryService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getAttributeCompletedEventHandler15(object sender, getAttributeCompletedEventArgs15 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs15 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw values from the completed call; only element 0 is read, as the call's return value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build it. The error, cancel flag and
        /// caller's state go to the base class, which Result checks before it reads the results.
        /// </summary>
        internal getAttributeCompletedEventArgs15(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws if the call failed, wrapping Error in a TargetInvocationException, or if
                // it was cancelled, with InvalidOperationException, so a value is returned only
                // from a call that finished normally.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getPredecessorCompletedEventHandler2(object sender, getPredecessorCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPredecessorCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPredecessorCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTermHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 comes back as null here, since a cast to a reference type lets
                // null through.
                return ((TdWSTdTermHistory)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Calls with no return value use the base AsyncCompletedEventArgs, which carries only the
    /// error, the cancel flag and the user state.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler15(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler15(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
