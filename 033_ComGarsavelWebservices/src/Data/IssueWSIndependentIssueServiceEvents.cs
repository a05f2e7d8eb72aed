// The completion events of IssueWSIndependentIssueService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The signature a handler must match to receive a finished getAllAssignees call with its typed
    /// arguments.
    /// </summary>
    public delegate void getAllAssigneesCompletedEventHandler(object sender, getAllAssigneesCompletedEventArgs e);

    /// <summary>
    /// Wraps a finished getAllAssignees call: the decoded response arrives as results, and Result
    /// casts element 0 to an array of users.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllAssigneesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The constructor stores the caller's array itself, not a copy.
        /// </summary>
        private object[] results;

        internal getAllAssigneesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                // Throws a TargetInvocationException holding Error if the call failed, and an
                // InvalidOperationException if Cancelled is true, so Result can be read only after
                // a successful call.
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself: an empty array means no assignees, and a null
                // element is passed through unchanged.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore variant repeats the same shape with separate types, so the two events take
    /// different delegate types.
    /// </summary>
    public delegate void getAllAssignees_CompletedEventHandler(object sender, getAllAssignees_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllAssignees_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllAssignees_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    public delegate void getAttributeCompletedEventHandler17(object sender, getAttributeCompletedEventArgs17 e);

    /// <summary>
    /// Holds the getAttribute result: element 0 is unboxed as a string after the same error and
    /// cancellation checks.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs17 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs17(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getHistoryCompletedEventHandler2(object sender, getHistoryCompletedEventArgs2 e);

    /// <summary>
    /// Holds the getHistory result: element 0 is cast to an array of the issue's history entries.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistoryCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// These five calls return nothing, so their handlers take the base event arguments, which have
    /// no Result.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler17(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler17(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler31(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void update2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void update2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
