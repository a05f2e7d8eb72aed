// The completion events of IssueWSIssueManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers for createDependentIssue must take this typed argument class; each create call
    /// variant below has its own delegate and argument pair.
    /// </summary>
    public delegate void createDependentIssueCompletedEventHandler(object sender, createDependentIssueCompletedEventArgs e);

    /// <summary>
    /// Delivers the outcome of a createDependentIssue call: the decoded response parts arrive in
    /// results, and Result returns element 0 as the new dependent issue.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createDependentIssueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The array is stored by reference as given, and only its first element is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments;
        /// error, cancellation and user state go to the base class, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal createDependentIssueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue Result {
            get {
                // Reading Result after a failed call throws a TargetInvocationException with the
                // failure as its inner exception, and after a cancelled call an
                // InvalidOperationException, so handlers should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // A null element 0 yields null, while an IssueWSIndependentIssue or any other type
                // there raises InvalidCastException, because the two issue kinds are siblings.
                return ((IssueWSDependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createDependentIssue2 returns the same issue type; only the delegate and the argument class
    /// differ.
    /// </summary>
    public delegate void createDependentIssue2CompletedEventHandler(object sender, createDependentIssue2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createDependentIssue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createDependentIssue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unwraps the result the same way as createDependentIssue: the checks run first, then
        /// element 0 is cast to a dependent issue.
        /// </summary>
        public IssueWSDependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSDependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore variant of createDependentIssue2 also yields a dependent issue.
    /// </summary>
    public delegate void createDependentIssue2_CompletedEventHandler(object sender, createDependentIssue2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createDependentIssue2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createDependentIssue2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSDependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore variant of createDependentIssue has the same result type and checks.
    /// </summary>
    public delegate void createDependentIssue_CompletedEventHandler(object sender, createDependentIssue_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createDependentIssue_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createDependentIssue_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSDependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The create calls for independent issues follow the same pattern, but Result casts element 0
    /// to IssueWSIndependentIssue, so a dependent issue there raises InvalidCastException.
    /// </summary>
    public delegate void createIndependentIssueCompletedEventHandler(object sender, createIndependentIssueCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createIndependentIssueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createIndependentIssueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the instance stored in the results array, so any change a handler makes to it is
        /// seen by every later read of Result.
        /// </summary>
        public IssueWSIndependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws instead of returning when Error is set or Cancelled is true.
                return ((IssueWSIndependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createIndependentIssue2 has its own delegate and argument class with the same independent
    /// result.
    /// </summary>
    public delegate void createIndependentIssue2CompletedEventHandler(object sender, createIndependentIssue2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createIndependentIssue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createIndependentIssue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSIndependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSIndependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore variant of createIndependentIssue2.
    /// </summary>
    public delegate void createIndependentIssue2_CompletedEventHandler(object sender, createIndependentIssue2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createIndependentIssue2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createIndependentIssue2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSIndependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSIndependentIssue)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore variant of createIndependentIssue; like every argument class in this file, it
    /// reads only element 0 of results.
    /// </summary>
    public delegate void createIndependentIssue_CompletedEventHandler(object sender, createIndependentIssue_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createIndependentIssue_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createIndependentIssue_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSIndependentIssue Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null results array makes this line throw NullReferenceException, and an empty
                // one makes it throw IndexOutOfRangeException, rather than returning null.
                return ((IssueWSIndependentIssue)(this.results[0]));
            }
        }
    }

}
