// The completion events of WorkflowWSAutomaticTaskStepService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the getDuration completion of this service. e.Result gives the duration as an
    /// int, and reading it throws when e.Error is set or the call was cancelled.
    /// </summary>
    public delegate void getDurationCompletedEventHandler2(object sender, getDurationCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values of the call, kept by reference. Element 0 must be a boxed int for Result to
        /// succeed.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The internal constructor passes the failure, the cancel flag and the caller's userState
        /// to the base, while the reply array stays here.
        /// </summary>
        internal getDurationCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs an exact int. A null element throws NullReferenceException, and a
                // boxed long or short throws InvalidCastException; this differs from the
                // reference-type results elsewhere, which pass null through.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getExpectedDuration has its own delegate and argument type, identical in shape to
    /// getDuration's; both read an int from element 0.
    /// </summary>
    public delegate void getExpectedDurationCompletedEventHandler2(object sender, getExpectedDurationCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same unboxing rule as getDuration applies: a missing or non-int element
                // throws rather than giving 0.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getNextTaskStep. This delegate and getNextTaskStep_CompletedEventHandler below
    /// are separate types with the same signature, so a method group converts to either, but an
    /// instance of one does not convert to the other.
    /// </summary>
    public delegate void getNextTaskStepCompletedEventHandler1(object sender, getNextTaskStepCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNextTaskStepCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNextTaskStepCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The result is typed as the base WorkflowWSTaskStep. The cast keeps the runtime type, so
        /// an is test can tell a WorkflowWSHumanTaskStep from a WorkflowWSAutomaticTaskStep in the
        /// reply.
        /// </summary>
        public WorkflowWSTaskStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element passes through as null rather than throwing.
                return ((WorkflowWSTaskStep)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getNextTaskStepCompletedEventHandler1 with its own argument type.
    /// </summary>
    public delegate void getNextTaskStep_CompletedEventHandler(object sender, getNextTaskStep_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNextTaskStep_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNextTaskStep_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                // RaiseExceptionIfNecessary runs first, so a failed or cancelled call throws here
                // and the cast is never reached.
                return ((WorkflowWSTaskStep)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getPreviousTaskStep. Its arguments mirror the next-step pair and also return a
    /// WorkflowWSTaskStep.
    /// </summary>
    public delegate void getPreviousTaskStepCompletedEventHandler1(object sender, getPreviousTaskStepCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTaskStepCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTaskStepCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Second delegate for the same call, paired with getPreviousTaskStep_CompletedEventArgs. A
    /// handler instance of one type cannot be attached where the other type is expected.
    /// </summary>
    public delegate void getPreviousTaskStep_CompletedEventHandler(object sender, getPreviousTaskStep_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTaskStep_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTaskStep_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Completion of getPreviousTransition, whose result is a WorkflowWSWorkflowTransition rather
    /// than a step.
    /// </summary>
    public delegate void getPreviousTransitionCompletedEventHandler1(object sender, getPreviousTransitionCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTransitionCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTransitionCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads element 0 as a transition; an element of any other type throws
        /// InvalidCastException.
        /// </summary>
        public WorkflowWSWorkflowTransition Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSWorkflowTransition)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore twin of the delegate above, with the same result type and the same throw rules.
    /// </summary>
    public delegate void getPreviousTransition_CompletedEventHandler(object sender, getPreviousTransition_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPreviousTransition_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPreviousTransition_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Completion of getRoleAssignees, carrying an array of UserWSRole.
    /// </summary>
    public delegate void getRoleAssigneesCompletedEventHandler1(object sender, getRoleAssigneesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoleAssigneesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRoleAssigneesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array comes back by reference, so a handler that changes it also changes
                // what every later read of Result returns for these arguments.
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same call result as above, with a separate delegate and argument type.
    /// </summary>
    public delegate void getRoleAssignees_CompletedEventHandler(object sender, getRoleAssignees_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRoleAssignees_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRoleAssignees_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSRole[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSRole[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of getTask, whose result is a WorkflowWSTask.
    /// </summary>
    public delegate void getTaskCompletedEventHandler1(object sender, getTaskCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Like each Result here, this throws first on failure or cancel, then does a
                // reference cast that passes null through.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Second getTask delegate. Handlers are not interchangeable between this type and
    /// getTaskCompletedEventHandler1 once wrapped in a delegate instance.
    /// </summary>
    public delegate void getTask_CompletedEventHandler(object sender, getTask_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTask_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTask_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Completion of getUserAssignees, with an array of UserWSUser; unlike getRoleAssignees, it
    /// yields users rather than roles.
    /// </summary>
    public delegate void getUserAssigneesCompletedEventHandler1(object sender, getUserAssigneesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserAssigneesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserAssigneesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array, not an empty one, so a handler that loops
                // over Result should test for null first.
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore twin of getUserAssigneesCompletedEventHandler1.
    /// </summary>
    public delegate void getUserAssignees_CompletedEventHandler(object sender, getUserAssignees_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserAssignees_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUserAssignees_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// update returns nothing. The handler gets plain AsyncCompletedEventArgs and must read e.Error
    /// and e.Cancelled itself, because nothing throws on its behalf.
    /// </summary>
    public delegate void updateCompletedEventHandler13(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
