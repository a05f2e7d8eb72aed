// The completion events of IssueWSDependentIssueService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getAttributeCompletedEventHandler18(object sender, getAttributeCompletedEventArgs18 e);

    /// <summary>
    /// Delivers a finished getAttribute call to its handler: the code that builds these arguments
    /// passes the decoded response parts as results, and Result unboxes the first element as a
    /// string.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs18 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the decoded response parts; only element 0 is ever read.
        /// </summary>
        private object[] results;

        internal getAttributeCompletedEventArgs18(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws before any result is read: a TargetInvocationException wrapping Error if
                // the call failed, or an InvalidOperationException if it was cancelled, so
                // handlers should check Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // A null element 0 comes back as null, and an element of any other type raises
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getHistoryCompletedEventHandler3(object sender, getHistoryCompletedEventArgs3 e);

    /// <summary>
    /// Follows the same pattern for getHistory, but element 0 is cast to an array of history
    /// entries and returned as stored, so a handler that changes the array changes what later reads
    /// of Result see.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistoryCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSIssueHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSIssueHistory[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore form has its own delegate and argument class even though its Result matches
    /// getHistory's.
    /// </summary>
    public delegate void getHistory_CompletedEventHandler1(object sender, getHistory_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistory_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistory_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSIssueHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSIssueHistory[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Calls with no result pass the plain AsyncCompletedEventArgs, so their handlers get only
    /// Error, Cancelled and UserState.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler18(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler18(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler32(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void update2CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void update2_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
