// The completion events of WorkflowWSProjectGroupService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Shape of a handler for a completion that carries no value. The handler can read only Error,
    /// Cancelled and UserState from the base AsyncCompletedEventArgs, so no results array is
    /// involved.
    /// </summary>
    public delegate void cancelCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Has the same no-result signature as the delegate above but is a distinct type. A method
    /// group converts to either one, yet an instance of one cannot be assigned to a variable of the
    /// other.
    /// </summary>
    public delegate void cancel2CompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Another no-result completion handler. Nothing on these arguments throws for the subscriber,
    /// so a failure is visible only by checking Error and Cancelled.
    /// </summary>
    public delegate void cancel2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler whose arguments expose, through Result, the single project returned by the call.
    /// </summary>
    public delegate void createProjectCompletedEventHandler(object sender, createProjectCompletedEventArgs e);

    /// <summary>
    /// These attributes make the debugger step over the type's members and make designers open it
    /// as code; neither one changes run-time behavior.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values. Only element 0 is read, so any further elements are ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments. The exception,
        /// cancelled flag and userState go to the base class, which backs Error, Cancelled and
        /// UserState.
        /// </summary>
        internal createProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array reference, not a copy, so a later change to the caller's array
            // shows through Result.
            this.results = results;
        }

        /// <summary>
        /// Reading Result is where a failed or cancelled call surfaces as an exception. Check Error
        /// and Cancelled first to read the outcome without a throw.
        /// </summary>
        public WorkflowWSProject Result {
            get {
                // Throws a TargetInvocationException wrapping Error when Error is set, otherwise
                // an InvalidOperationException when Cancelled is true. Only on success does
                // control reach the cast below.
                this.RaiseExceptionIfNecessary();
                // A null element comes back as null, and an element of any other type throws
                // InvalidCastException. A null results array throws NullReferenceException, and an
                // empty one throws IndexOutOfRangeException.
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a second project-returning completion, with the same Result contract as
    /// createProjectCompletedEventArgs.
    /// </summary>
    public delegate void createProject2CompletedEventHandler(object sender, createProject2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProject2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProject2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The constructor checks neither length nor content, so a malformed array goes
            // unnoticed until Result is read.
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Keeps the same order: check the outcome first, then cast element 0 to a single
                // project.
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Project-returning handler whose arguments behave exactly like those of the two types above.
    /// </summary>
    public delegate void createProject2_CompletedEventHandler(object sender, createProject2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProject2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProject2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler with the same single-project Result; its arguments type is separate, so handlers are
    /// not interchangeable across these delegates.
    /// </summary>
    public delegate void createProject_CompletedEventHandler(object sender, createProject_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProject_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProject_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a completion whose value is an array of projects rather than one project.
    /// </summary>
    public delegate void createProjectsCompletedEventHandler(object sender, createProjectsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Null and an empty array are distinct results. The cast passes null through unchanged, so
        /// code that loops over Result must test for null.
        /// </summary>
        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Array covariance lets an array whose element type derives from WorkflowWSProject
                // pass this cast. An object[] fails with InvalidCastException even if every item
                // in it is a project.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Array-returning handler with the same Result rules as createProjectsCompletedEventArgs.
    /// </summary>
    public delegate void createProjects2CompletedEventHandler(object sender, createProjects2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjects2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjects2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Array-returning handler; Result again throws before the cast when the call failed or was
    /// cancelled.
    /// </summary>
    public delegate void createProjects2_CompletedEventHandler(object sender, createProjects2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjects2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjects2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Another handler whose Result is a WorkflowWSProject array taken from element 0.
    /// </summary>
    public delegate void createProjects3CompletedEventHandler(object sender, createProjects3CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjects3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjects3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Array-returning handler paired with the one above under a separate arguments type.
    /// </summary>
    public delegate void createProjects3_CompletedEventHandler(object sender, createProjects3_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjects3_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjects3_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Array-returning handler; the same null, empty and covariance rules apply to its Result.
    /// </summary>
    public delegate void createProjects_CompletedEventHandler(object sender, createProjects_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjects_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjects_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a completion whose value is an integer.
    /// </summary>
    public delegate void getDurationCompletedEventHandler5(object sender, getDurationCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result is a non-nullable int, so it has no way to report "no value" other than by
        /// throwing.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs the exact boxed type: a boxed int 42 gives 42, but a boxed long
                // 42 or the string "42" throws InvalidCastException. A null element throws
                // NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Integer-valued handler with the same unboxing rules as getDurationCompletedEventArgs5.
    /// </summary>
    public delegate void getDuration_CompletedEventHandler(object sender, getDuration_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDuration_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDuration_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Another integer-valued handler; its Result throws on error or cancellation before any
    /// unboxing.
    /// </summary>
    public delegate void getExpectedDurationCompletedEventHandler5(object sender, getExpectedDurationCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getExpectedDuration_CompletedEventHandler(object sender, getExpectedDuration_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDuration_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDuration_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same exact-type unboxing as the other int results, so only a boxed int passes.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one WorkflowWSProject read from element 0.
    /// </summary>
    public delegate void getProjectCompletedEventHandler2(object sender, getProjectCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through as null here, unlike the int results above, where null
                // throws.
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single-project handler with the same check-then-cast Result as
    /// getProjectCompletedEventArgs2.
    /// </summary>
    public delegate void getProject_CompletedEventHandler1(object sender, getProject_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProject_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProject_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for an update that returns no value. Success means Error is null and Cancelled is
    /// false, because there is no Result to throw on.
    /// </summary>
    public delegate void updateCompletedEventHandler22(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
