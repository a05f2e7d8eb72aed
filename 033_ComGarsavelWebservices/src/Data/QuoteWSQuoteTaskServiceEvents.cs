// The completion events of QuoteWSQuoteTaskService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Declares the callback types that report the end of each asynchronous call of
    /// QuoteWSQuoteTaskService. A call that returns nothing gets only a delegate over the plain
    /// AsyncCompletedEventArgs. A call that returns a value also gets an arguments class: it keeps
    /// the raw result array and exposes its first element, typed, through Result. Every constructor
    /// is internal, so only code in this assembly can build these arguments from a result array, an
    /// error, a cancel flag and a user state. Many operations come in two forms, with and without a
    /// trailing underscore, whose types match member for member but remain distinct types.
    /// </summary>
    public delegate void cancelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// cancel2 has no underscore twin. Like every delegate here that takes plain
    /// AsyncCompletedEventArgs, its handler gets no Result property. The handler must therefore
    /// read e.Error and e.Cancelled itself, because nothing throws on its behalf the way Result
    /// does on the typed arguments.
    /// </summary>
    public delegate void cancel2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStepCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStep2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// completeCurrentTaskStep comes as four delegate types: with and without 2, and with and
    /// without a trailing underscore. The signatures are identical, yet each is a distinct delegate
    /// type. A method group fits any of them, but a variable of one type cannot be assigned to an
    /// event of another unless it is wrapped in a new delegate.
    /// </summary>
    public delegate void completeCurrentTaskStep2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStep_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Unlike the delegates above, this one carries typed arguments, so a handler reads the
    /// returned AssetWSAssetTranslation through e.Result instead of indexing an object array.
    /// </summary>
    public delegate void getAssetTranslationCompletedEventHandler(object sender, getAssetTranslationCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them.
    /// DesignerCategory("code") keeps Visual Studio from opening the class in a designer view.
    /// Neither attribute changes run-time behaviour.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the raw return values of the call. The typed Result reads only index 0, so any
        /// further elements are kept but never exposed by this class.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build the arguments. The exception,
        /// cancelled flag and user state go to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState. Nothing here checks results for null or for its length.
        /// </summary>
        internal getAssetTranslationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the caller's array reference, not a copy, so a later write to that array by
            // whoever holds it changes what Result returns.
            this.results = results;
        }

        /// <summary>
        /// Result is computed on every read and never cached, so each access repeats the error
        /// check and the cast.
        /// </summary>
        public AssetWSAssetTranslation Result {
            get {
                // This check must run before the array is touched. AsyncCompletedEventArgs throws
                // InvalidOperationException when Cancelled is true, or a TargetInvocationException
                // wrapping Error when the call failed. A handler that reads Result after a failed
                // call therefore gets an exception rather than a default or stale value; checking
                // e.Error and e.Cancelled first avoids that.
                this.RaiseExceptionIfNecessary();
                // If results[0] holds another type, this cast throws InvalidCastException; a null
                // element comes back as null. A null array throws NullReferenceException and an
                // empty one throws IndexOutOfRangeException.
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getAssetTranslation_ is a separate type from getAssetTranslation, even though both carry an
    /// AssetWSAssetTranslation. A delegate instance of one cannot be passed where the other is
    /// expected without re-wrapping it.
    /// </summary>
    public delegate void getAssetTranslation_CompletedEventHandler(object sender, getAssetTranslation_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslation_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssetTranslation_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getAttributeCompletedEventHandler(object sender, getAttributeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getAutomaticStepsCompletedEventHandler(object sender, getAutomaticStepsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAutomaticStepsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAutomaticStepsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The constructor does no type or length check, so a wrong or short array is noticed
            // only when Result is read.
            this.results = results;
        }

        public WorkflowWSAutomaticTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Array covariance lets the single object slot hold a
                // WorkflowWSAutomaticTaskStep[]. The cast returns that same array, so a handler
                // that changes its elements changes what later reads of Result see.
                return ((WorkflowWSAutomaticTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getAutomaticSteps_CompletedEventHandler(object sender, getAutomaticSteps_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAutomaticSteps_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAutomaticSteps_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSAutomaticTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSAutomaticTaskStep[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same result type and shape as getAssetTranslationCompletedEventArgs, but the two classes
    /// share nothing beyond their common base, so one cannot be cast to the other.
    /// </summary>
    public delegate void getCompleteAssetTranslationCompletedEventHandler(object sender, getCompleteAssetTranslationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getCompleteAssetTranslation_CompletedEventHandler(object sender, getCompleteAssetTranslation_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslation_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslation_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getDurationCompletedEventHandler(object sender, getDurationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// getDuration and getExpectedDuration have no underscore twin; each has only this one
        /// delegate and arguments class.
        /// </summary>
        internal getDurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Result is an int, so this line unboxes instead of casting a reference. Unboxing
                // needs results[0] to be exactly a boxed int: a boxed long or short throws
                // InvalidCastException, and a null element throws NullReferenceException instead
                // of giving 0. Each read yields a fresh copy of the value.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getExpectedDurationCompletedEventHandler(object sender, getExpectedDurationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getHumanStepsCompletedEventHandler(object sender, getHumanStepsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanStepsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanStepsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty WorkflowWSHumanTaskStep array is returned as it is. Only a missing slot
                // 0 or a wrong element type throws here.
                return ((WorkflowWSHumanTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getHumanSteps_CompletedEventHandler(object sender, getHumanSteps_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanSteps_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanSteps_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSHumanTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getIncludeInCostCompletedEventHandler(object sender, getIncludeInCostCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIncludeInCostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIncludeInCostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes a bool. A null element throws NullReferenceException rather than
                // yielding false, so a missing value is never silently read as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void getIncludeInCost_CompletedEventHandler(object sender, getIncludeInCost_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIncludeInCost_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIncludeInCost_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void getIssuesCompletedEventHandler(object sender, getIssuesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIssuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIssuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the slot holds an array of a type unrelated to IssueWSDependentIssue, the
                // cast throws InvalidCastException at this point, inside the handler, not when the
                // arguments were built.
                return ((IssueWSDependentIssue[])(this.results[0]));
            }
        }
    }

    public delegate void getIssues_CompletedEventHandler(object sender, getIssues_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIssues_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIssues_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IssueWSDependentIssue[])(this.results[0]));
            }
        }
    }

    public delegate void getParentTaskCompletedEventHandler(object sender, getParentTaskCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getParentTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element passes the cast and reaches the handler as null; nothing here
                // turns it into an error.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    public delegate void getParentTask_CompletedEventHandler(object sender, getParentTask_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentTask_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getParentTask_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getProjectCompletedEventHandler(object sender, getProjectCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getProject_CompletedEventHandler(object sender, getProject_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProject_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProject_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getStepsCompletedEventHandler(object sender, getStepsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStepsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getStepsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getSteps_CompletedEventHandler(object sender, getSteps_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSteps_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSteps_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getTaskHistoryCompletedEventHandler(object sender, getTaskHistoryCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each read of Result returns the same WorkflowWSTaskHistory instance, because the
                // getter only casts the stored element and builds nothing new.
                return ((WorkflowWSTaskHistory)(this.results[0]));
            }
        }
    }

    public delegate void getTaskHistory_CompletedEventHandler(object sender, getTaskHistory_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskHistory_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskHistory_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskHistory)(this.results[0]));
            }
        }
    }

    public delegate void getTranslationProgressCompletedEventHandler(object sender, getTranslationProgressCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskTranslationProgress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskTranslationProgress)(this.results[0]));
            }
        }
    }

    public delegate void getTranslationProgress_CompletedEventHandler(object sender, getTranslationProgress_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgress_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgress_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskTranslationProgress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskTranslationProgress)(this.results[0]));
            }
        }
    }

    public delegate void isOnHoldCompletedEventHandler(object sender, isOnHoldCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isOnHoldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isOnHoldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Uses the same bool unboxing as getIncludeInCost. isOnHold, isSourceChanged and
        /// isUpdatePending each have two arguments classes, one per delegate, and these cannot
        /// stand in for each other.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isOnHold_CompletedEventHandler(object sender, isOnHold_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isOnHold_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isOnHold_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isSourceChangedCompletedEventHandler(object sender, isSourceChangedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isSourceChangedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isSourceChangedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isSourceChanged_CompletedEventHandler(object sender, isSourceChanged_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isSourceChanged_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isSourceChanged_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isUpdatePendingCompletedEventHandler(object sender, isUpdatePendingCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isUpdatePendingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isUpdatePendingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isUpdatePending_CompletedEventHandler(object sender, isUpdatePending_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isUpdatePending_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isUpdatePending_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// resumeExecution and resumeExecution_ return nothing, so their handlers receive the base
    /// AsyncCompletedEventArgs. Success can be told only from Error being null and Cancelled being
    /// false.
    /// </summary>
    public delegate void resumeExecutionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void resumeExecution_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setAttribute, setFileAttribute and update each have a single delegate with no underscore
    /// twin in this namespace's service list here. setClaimant, setIncludeInCost, unsetClaimant and
    /// updateTask come in pairs.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setClaimantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setClaimant_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIncludeInCostCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIncludeInCost_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetClaimantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetClaimant_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This is the last of the no-result delegates. Like the others, a handler of this type gets no
    /// typed result, only the state held by AsyncCompletedEventArgs.
    /// </summary>
    public delegate void updateTask_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
