// The completion events of WorkflowWSHumanTaskStepService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for getAllUserAssignees of the human task step service, which yields an array of
    /// UserWSUser.
    /// </summary>
    public delegate void getAllUserAssigneesCompletedEventHandler(object sender, getAllUserAssigneesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllUserAssigneesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values of the call; element 0 holds the result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly can construct these arguments; the reply array is stored as
        /// given, not copied.
        /// </summary>
        internal getAllUserAssigneesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This throws first if the call failed or was cancelled. Otherwise it casts
                // element 0, returning null for a null element and throwing InvalidCastException
                // for an element of another type.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore twin with the same signature; a delegate instance of one type cannot be assigned
    /// to the other.
    /// </summary>
    public delegate void getAllUserAssignees_CompletedEventHandler(object sender, getAllUserAssignees_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllUserAssignees_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllUserAssignees_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// getDuration completion for human steps. It is a distinct type from
    /// getDurationCompletedEventHandler2 of the automatic step service, though both return an int.
    /// </summary>
    public delegate void getDurationCompletedEventHandler1(object sender, getDurationCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0. A null element throws NullReferenceException and any boxed
                // type other than int throws InvalidCastException, so Result never yields a
                // default 0 for a missing value.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Expected-duration counterpart of getDuration, with the same int result and the same throw
    /// rules.
    /// </summary>
    public delegate void getExpectedDurationCompletedEventHandler1(object sender, getExpectedDurationCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getNextTaskStep completion for human steps; the automatic step service has its own numbered
    /// copies of this type.
    /// </summary>
    public delegate void getNextTaskStepCompletedEventHandler(object sender, getNextTaskStepCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNextTaskStepCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNextTaskStepCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The reply keeps its runtime type through this cast, so an is or as test tells
                // human steps from automatic ones.
                return ((WorkflowWSTaskStep)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getPreviousTaskStep, mirroring the next-step arguments above.
    /// </summary>
    public delegate void getPreviousTaskStepCompletedEventHandler(object sender, getPreviousTaskStepCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTaskStepCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTaskStepCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskStep)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getPreviousTransition. Result is a WorkflowWSWorkflowTransition, or null when
    /// the reply element is null.
    /// </summary>
    public delegate void getPreviousTransitionCompletedEventHandler(object sender, getPreviousTransitionCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTransitionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTransitionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowTransition Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSWorkflowTransition)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getRoleAssignees, with an array of UserWSRole.
    /// </summary>
    public delegate void getRoleAssigneesCompletedEventHandler(object sender, getRoleAssigneesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoleAssigneesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRoleAssigneesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, so changes one handler makes are seen by any
                // other handler reading the same arguments.
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getTask, whose result is a WorkflowWSTask.
    /// </summary>
    public delegate void getTaskCompletedEventHandler(object sender, getTaskCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getUserAssignees. Compare getAllUserAssignees above, which has its own types.
    /// </summary>
    public delegate void getUserAssigneesCompletedEventHandler(object sender, getUserAssigneesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserAssigneesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserAssigneesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null array comes back as null rather than empty, so test it before iterating.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setUserAssignees returns nothing, so the handler gets the plain base arguments. It must
    /// check e.Error and e.Cancelled itself, because no Result getter throws for it.
    /// </summary>
    public delegate void setUserAssigneesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Second setUserAssignees delegate with the same signature.
    /// </summary>
    public delegate void setUserAssignees_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of update with no result; failures appear only in e.Error.
    /// </summary>
    public delegate void updateCompletedEventHandler12(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
