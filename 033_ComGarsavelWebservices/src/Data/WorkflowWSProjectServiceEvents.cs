// The completion events of WorkflowWSProjectService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for a completion with no value. Subscribers learn of failure only through Error and
    /// Cancelled, since these arguments have no throwing Result.
    /// </summary>
    public delegate void addTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same no-result signature as the delegate above, but a distinct type, so an instance of one
    /// cannot be stored in a variable of the other.
    /// </summary>
    public delegate void addTask_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler. The base arguments still carry UserState, which lets a subscriber tell
    /// apart several calls that are in flight at once.
    /// </summary>
    public delegate void addTasksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Another no-result handler with the same contract as the three above.
    /// </summary>
    public delegate void addTasks_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler whose outcome must be read from Error and Cancelled.
    /// </summary>
    public delegate void cancelCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler; it has the same signature as the one above but a separate delegate type.
    /// </summary>
    public delegate void cancel2CompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler whose arguments expose the single task returned by the call through Result.
    /// </summary>
    public delegate void createTaskCompletedEventHandler(object sender, createTaskCompletedEventArgs e);

    /// <summary>
    /// These attributes make the debugger step over this type's members and make designers show it
    /// as code; run-time behavior is unaffected.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values for this completion. Only index 0 is read, and nothing checks the array's
        /// length.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor, so only code in this assembly can create these arguments. Error,
        /// Cancelled and UserState are handed to AsyncCompletedEventArgs.
        /// </summary>
        internal createTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the caller's array reference rather than a copy, so changes made to that array
            // afterwards are visible through Result.
            this.results = results;
        }

        /// <summary>
        /// Reading Result throws when the call did not succeed. Check Error and Cancelled first to
        /// find the outcome without catching.
        /// </summary>
        public WorkflowWSTask Result {
            get {
                // When Error is set this throws a TargetInvocationException wrapping it, otherwise
                // an InvalidOperationException when Cancelled is true. Only a successful call
                // reaches the cast.
                this.RaiseExceptionIfNecessary();
                // A null element gives null, and an element of an unrelated type throws
                // InvalidCastException. A null or empty results array throws
                // NullReferenceException or IndexOutOfRangeException.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Single-task handler whose arguments behave the same as createTaskCompletedEventArgs.
    /// </summary>
    public delegate void createTask_CompletedEventHandler(object sender, createTask_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTask_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTask_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same order as every Result here: RaiseExceptionIfNecessary runs first, then
                // element 0 is cast.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a completion that returns an array of tasks.
    /// </summary>
    public delegate void createTasksCompletedEventHandler(object sender, createTasksCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Null and an empty array are different results, and null passes the cast unchanged, so
        /// guard against it before looping.
        /// </summary>
        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // By array covariance, an array typed with a class derived from WorkflowWSTask
                // passes this cast, while an object[] of tasks throws InvalidCastException.
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Task-array handler with the same Result rules as createTasksCompletedEventArgs.
    /// </summary>
    public delegate void createTasks2CompletedEventHandler(object sender, createTasks2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTasks2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTasks2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Another task-array handler; its arguments type is separate from the others, so handlers
    /// cannot be swapped between them.
    /// </summary>
    public delegate void createTasks2_CompletedEventHandler(object sender, createTasks2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTasks2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTasks2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Task-array handler with the same check-then-cast Result.
    /// </summary>
    public delegate void createTasks_CompletedEventHandler(object sender, createTasks_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTasks_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTasks_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose Result is a WorkflowWSTask array, read with the same null and covariance rules
    /// as the create variants.
    /// </summary>
    public delegate void getActiveTasksCompletedEventHandler(object sender, getActiveTasksCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getActiveTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getActiveTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This throws before the cast if the call failed or was cancelled, so an empty
                // array here always means a successful reply.
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Task-array handler under a separate arguments type from the one above.
    /// </summary>
    public delegate void getActiveTasks_CompletedEventHandler(object sender, getActiveTasks_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getActiveTasks_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getActiveTasks_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a completion whose value is a double.
    /// </summary>
    public delegate void getAdjustmentCompletedEventHandler(object sender, getAdjustmentCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAdjustmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAdjustmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result is a non-nullable double, so a missing value can only show up as an exception.
        /// </summary>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs an exact boxed double: a boxed 0.25 gives 0.25, but a boxed float
                // 0.25f or int 1 throws InvalidCastException. A null element throws
                // NullReferenceException.
                return ((double)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Double-valued handler with the same unboxing rules as getAdjustmentCompletedEventArgs.
    /// </summary>
    public delegate void getAdjustment_CompletedEventHandler(object sender, getAdjustment_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAdjustment_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAdjustment_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Again only a boxed double passes, with no widening from other numeric types.
                return ((double)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return a string.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler13(object sender, getAttributeCompletedEventArgs13 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs13 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs13(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null string, and a non-string element throws
                // InvalidCastException. An empty string passes through as it is.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one CostmodelWSCostModel.
    /// </summary>
    public delegate void getCostModelCompletedEventHandler2(object sender, getCostModelCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reference-type cast, so null passes through, while an object of an unrelated
                // type throws InvalidCastException.
                return ((CostmodelWSCostModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// CostmodelWSCostModel handler with the same Result contract as
    /// getCostModelCompletedEventArgs2.
    /// </summary>
    public delegate void getCostModel_CompletedEventHandler1(object sender, getCostModel_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModel_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModel_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-valued handler; Result follows the same null-passing cast as
    /// getAttributeCompletedEventArgs13.
    /// </summary>
    public delegate void getCustomerNotesCompletedEventHandler(object sender, getCustomerNotesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCustomerNotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCustomerNotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The outcome is checked before the cast, so a null here comes from a successful
                // reply, not from a failed call.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-valued handler paired with the one above under a separate arguments type.
    /// </summary>
    public delegate void getCustomerNotes_CompletedEventHandler(object sender, getCustomerNotes_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCustomerNotes_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCustomerNotes_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler for a completion whose value is an int.
    /// </summary>
    public delegate void getDurationCompletedEventHandler7(object sender, getDurationCompletedEventArgs7 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs7 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs7(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Needs an exact boxed int: 7 unboxes to 7, a boxed short 7 throws
                // InvalidCastException, and null throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Another int-valued handler with the same exact-type unboxing as
    /// getDurationCompletedEventArgs7.
    /// </summary>
    public delegate void getExpectedDurationCompletedEventHandler7(object sender, getExpectedDurationCompletedEventArgs7 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs7 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs7(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The check-then-unbox order matches every other value-typed Result here.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one WorkflowWSProjectGroup.
    /// </summary>
    public delegate void getProjectGroupCompletedEventHandler(object sender, getProjectGroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes the cast as null, and an element of another class throws
                // InvalidCastException.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// WorkflowWSProjectGroup handler with the same contract as getProjectGroupCompletedEventArgs.
    /// </summary>
    public delegate void getProjectGroup_CompletedEventHandler(object sender, getProjectGroup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectGroup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectGroup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one ScopingWSAggregateTranslationScope.
    /// </summary>
    public delegate void getProjectScopeCompletedEventHandler(object sender, getProjectScopeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectScopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectScopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The outcome check runs first, then element 0 is cast; null passes through
                // unchanged.
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ScopingWSAggregateTranslationScope handler under a separate arguments type from the one
    /// above.
    /// </summary>
    public delegate void getProjectScope_CompletedEventHandler(object sender, getProjectScope_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectScope_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectScope_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one ReviewWSQualityModel.
    /// </summary>
    public delegate void getReviewModelCompletedEventHandler(object sender, getReviewModelCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getReviewModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getReviewModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reference cast, so null comes back as null and a mismatched type throws
                // InvalidCastException.
                return ((ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ReviewWSQualityModel handler with the same Result contract as
    /// getReviewModelCompletedEventArgs.
    /// </summary>
    public delegate void getReviewModel_CompletedEventHandler(object sender, getReviewModel_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getReviewModel_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getReviewModel_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one ScopingWSScopingConfiguration.
    /// </summary>
    public delegate void getScopingConfigurationCompletedEventHandler2(object sender, getScopingConfigurationCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfigurationCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSScopingConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws on error or cancellation before casting, as every Result here does.
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a completion that returns a WorkflowWSTask array.
    /// </summary>
    public delegate void getTasksCompletedEventHandler(object sender, getTasksCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null is passed through as null, and a derived-element array passes by
                // covariance.
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Task-array handler with the same Result rules as getTasksCompletedEventArgs.
    /// </summary>
    public delegate void getTasks_CompletedEventHandler(object sender, getTasks_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTasks_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTasks_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose arguments return one WorkflowWSProjectTranslationProgress.
    /// </summary>
    public delegate void getTranslationProgressCompletedEventHandler3(object sender, getTranslationProgressCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgressCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgressCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectTranslationProgress Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through as null, and an element of another type throws
                // InvalidCastException.
                return ((WorkflowWSProjectTranslationProgress)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// WorkflowWSProjectTranslationProgress handler paired with the one above under a separate
    /// arguments type.
    /// </summary>
    public delegate void getTranslationProgress_CompletedEventHandler1(object sender, getTranslationProgress_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgress_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgress_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectTranslationProgress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProjectTranslationProgress)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-valued handler with the same contract as the other string results.
    /// </summary>
    public delegate void getVendorNotesCompletedEventHandler(object sender, getVendorNotesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendorNotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendorNotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null comes back as null, while any non-string element throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-valued handler under a separate arguments type from getVendorNotesCompletedEventArgs.
    /// </summary>
    public delegate void getVendorNotes_CompletedEventHandler(object sender, getVendorNotes_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendorNotes_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendorNotes_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The check-then-cast order is the same as in the other string results.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No-result handler, so Error and Cancelled are the only outcome it sees.
    /// </summary>
    public delegate void setAdjustmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same no-result signature as the delegate above, as a distinct delegate type.
    /// </summary>
    public delegate void setAdjustment_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler; nothing on its arguments throws, so an unchecked Error goes unnoticed.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler13(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler with only the base outcome and UserState.
    /// </summary>
    public delegate void setCostModelCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler paired with the one above.
    /// </summary>
    public delegate void setCostModel_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler; success means Error is null and Cancelled is false.
    /// </summary>
    public delegate void setCustomerNotesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler with the same signature as the one above but a separate type.
    /// </summary>
    public delegate void setCustomerNotes_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler carrying only the base completion state.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler13(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler; subscribers read Error and Cancelled to learn the outcome.
    /// </summary>
    public delegate void setQualityModelCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler paired with the one above.
    /// </summary>
    public delegate void setQualityModel_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler with the same contract as the other setter completions here.
    /// </summary>
    public delegate void setVendorNotesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No-result handler paired with the one above under a separate delegate type.
    /// </summary>
    public delegate void setVendorNotes_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for an update that returns no value; only Error and Cancelled tell whether it
    /// succeeded.
    /// </summary>
    public delegate void updateCompletedEventHandler24(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
