// The completion events of WorkflowWSTaskStepService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A handler bound here must take exactly getDurationCompletedEventArgs4. It reads the call's
    /// int through e.Result and, through e.UserState, the token given when the call began.
    /// </summary>
    public delegate void getDurationCompletedEventHandler4(object sender, getDurationCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the array passed to the constructor itself, not a copy; only its first slot is
        /// ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. The base class keeps the
        /// error, the cancelled flag and the user state that RaiseExceptionIfNecessary later
        /// checks.
        /// </summary>
        internal getDurationCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // Throws before the results are touched: a TargetInvocationException wrapping
                // Error if the call failed, or an InvalidOperationException if it was cancelled.
                // The check runs again on every read.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed int in the first slot. A null there throws
                // NullReferenceException and a boxed long throws InvalidCastException, rather than
                // yielding zero.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getExpectedDurationCompletedEventHandler4(object sender, getExpectedDurationCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same checks as the duration result above: a failed or cancelled call throws
                // here, and the first slot must hold a boxed int.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getNextTaskStepCompletedEventHandler2(object sender, getNextTaskStepCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNextTaskStepCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNextTaskStepCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null result passes through as null. The object may be a
                // WorkflowWSHumanTaskStep or a WorkflowWSAutomaticTaskStep, which keep their
                // runtime type, so test for them with is or as.
                return ((WorkflowWSTaskStep)(this.results[0]));
            }
        }
    }

    public delegate void getPreviousTaskStepCompletedEventHandler2(object sender, getPreviousTaskStepCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTaskStepCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTaskStepCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As with the next step, a null here reaches the handler unchanged and has to be
                // checked before use.
                return ((WorkflowWSTaskStep)(this.results[0]));
            }
        }
    }

    public delegate void getPreviousTransitionCompletedEventHandler2(object sender, getPreviousTransitionCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTransitionCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTransitionCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowTransition Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting null to WorkflowWSWorkflowTransition yields null, while an object of an
                // unrelated type throws InvalidCastException.
                return ((WorkflowWSWorkflowTransition)(this.results[0]));
            }
        }
    }

    public delegate void getRoleAssigneesCompletedEventHandler2(object sender, getRoleAssigneesCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoleAssigneesCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRoleAssigneesCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array may be null or empty. Array covariance also lets this cast accept an
                // array whose element type derives from UserWSRole.
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    public delegate void getTaskCompletedEventHandler2(object sender, getTaskCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads only index 0, so an empty results array would throw
                // IndexOutOfRangeException here once the error check has passed.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    public delegate void getUserAssigneesCompletedEventHandler2(object sender, getUserAssigneesCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserAssigneesCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserAssigneesCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same handling as the role assignees: a null, empty or covariant UserWSUser array
                // all pass the cast.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// update reports no value, so its handler gets the plain AsyncCompletedEventArgs. Nothing
    /// calls RaiseExceptionIfNecessary for it, so the handler must test e.Error and e.Cancelled
    /// itself.
    /// </summary>
    public delegate void updateCompletedEventHandler21(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
