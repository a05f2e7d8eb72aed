// The completion events of TmWSTmHistoryService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The same namespace also declares getAttributeCompletedEventHandler11 with its own argument
    /// type, so these numbered names are separate delegate types and must not be mixed up when
    /// attaching handlers.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler28(object sender, getAttributeCompletedEventArgs28 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs28 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Only code in this assembly can build these arguments. The array is stored as given, not
        /// copied or checked, so a null or empty array fails only later, when Result indexes it.
        /// </summary>
        internal getAttributeCompletedEventArgs28(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws before any value is read: a TargetInvocationException wrapping Error if
                // the call failed, or InvalidOperationException if it was cancelled.
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read. Null there gives a null string, and a non-string value
                // throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getPredecessorCompletedEventHandler4(object sender, getPredecessorCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPredecessorCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPredecessorCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHistory)(this.results[0]));
            }
        }
    }

    public delegate void getPredecessor_CompletedEventHandler(object sender, getPredecessor_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPredecessor_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPredecessor_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHistory)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A call with no reply value gets the plain base arguments, so nothing throws for it; a
    /// handler must check e.Error and e.Cancelled itself.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler28(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler28(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
