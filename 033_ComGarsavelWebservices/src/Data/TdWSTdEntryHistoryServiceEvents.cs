// The completion events of TdWSTdEntryHistoryService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The suffix 7 is part of the type name, and the name differs from
    /// getAttributeCompletedEventHandler2 and 6, which have the same shape, so a handler has to be
    /// declared against this exact delegate.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler7(object sender, getAttributeCompletedEventArgs7 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs7 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly creates these arguments; the results array is
        /// kept by reference, and only its first slot is read, as the call's return value.
        /// </summary>
        internal getAttributeCompletedEventArgs7(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading Result on a cancelled or failed call throws through RaiseExceptionIfNecessary
        /// instead of returning a value, so a handler should check Cancelled and Error before it
        /// reads Result.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The suffix 1 separates this from getPredecessorCompletedEventHandler in the entry service's
    /// events, which also yields a single TdWSTdEntryHistory.
    /// </summary>
    public delegate void getPredecessorCompletedEventHandler1(object sender, getPredecessorCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPredecessorCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPredecessorCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntryHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntryHistory)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Calls with no return value complete with plain AsyncCompletedEventArgs, which has no Result,
    /// so the handler reads Error and Cancelled directly.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler7(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler7(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
