// The completion events of WorkflowWSWorkflowStepService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Signature of the handler raised when a getRoleAssignees asynchronous call finishes; it
    /// receives the typed arguments defined below.
    /// </summary>
    public delegate void getRoleAssigneesCompletedEventHandler3(object sender, getRoleAssigneesCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoleAssigneesCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Set once by the internal constructor, so only code in this assembly can build these
        /// arguments; only element 0 is ever read.
        /// </summary>
        private object[] results;

        internal getRoleAssigneesCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                // If the call failed, this rethrows its error wrapped in a
                // TargetInvocationException; if the call was cancelled, it throws
                // InvalidOperationException. Either way it happens before results is touched.
                this.RaiseExceptionIfNecessary();
                // If element 0 holds another type, the cast throws InvalidCastException. A null
                // element yields a null array, not an empty one.
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getTransitions and getTransitions_ each get their own delegate and argument class, although
    /// both results are the same transition array, so each completion event keeps a distinct
    /// handler type.
    /// </summary>
    public delegate void getTransitionsCompletedEventHandler(object sender, getTransitionsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTransitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTransitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowTransition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same order as above: the error and cancel check runs first, then element 0 is
                // cast to the transition array.
                return ((WorkflowWSWorkflowTransition[])(this.results[0]));
            }
        }
    }

    public delegate void getTransitions_CompletedEventHandler(object sender, getTransitions_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTransitions_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTransitions_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowTransition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSWorkflowTransition[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same pattern for user assignees; the result comes from element 0 after the error and cancel
    /// check.
    /// </summary>
    public delegate void getUserAssigneesCompletedEventHandler3(object sender, getUserAssigneesCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserAssigneesCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserAssigneesCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array; an element of another type throws
                // InvalidCastException.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

}
