// The completion events of AssetWSAssetTaskService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers of this delegate get the plain AsyncCompletedEventArgs, which has no Result. A
    /// handler must check e.Error and e.Cancelled itself, because nothing here calls
    /// RaiseExceptionIfNecessary on its behalf.
    /// </summary>
    public delegate void cancelCompletedEventHandler7(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Has the same signature as cancelCompletedEventHandler7, so one method can be attached to
    /// both. Success shows only as Error being null and Cancelled being false.
    /// </summary>
    public delegate void cancel2CompletedEventHandler6(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStepCompletedEventHandler5(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Any method with the signature (object, AsyncCompletedEventArgs) converts to this delegate
    /// and to every other result-less one here. Instances of different delegate types still cannot
    /// be assigned to each other directly.
    /// </summary>
    public delegate void completeCurrentTaskStep2CompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Unlike the result-less delegates above, the second parameter here is a derived args type, so
    /// the handler reads the returned scope through e.Result rather than from the base class.
    /// </summary>
    public delegate void getAssetScopeCompletedEventHandler(object sender, getAssetScopeCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members instead of into them,
    /// and DesignerCategory("code") makes the designer open the class in code view.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetScopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Keeps the array reference exactly as passed in, without copying. Result reads element 0
        /// of it, and nothing else in the class touches it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so code in other assemblies cannot build these args
        /// directly. The error, cancellation flag and user state go to the base class, which
        /// exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal getAssetScopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Nothing checks the array here, so a null, empty or mistyped array goes unnoticed
            // until Result is read.
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                // This runs before the array is touched. A non-null Error is thrown again wrapped
                // in TargetInvocationException, and Cancelled set to true throws
                // InvalidOperationException, so a failed or cancelled call can never be read as a
                // null scope.
                this.RaiseExceptionIfNecessary();
                // If the first element is null, Result is null, and if it holds another type, the
                // cast throws InvalidCastException. A null array throws NullReferenceException and
                // an empty one throws IndexOutOfRangeException.
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This delegate and its args type match getAssetScope's member for member, down to the
    /// ScopingWSAssetTranslationScope result. A handler typed on one args class cannot be attached
    /// to the other's delegate, though a handler taking AsyncCompletedEventArgs fits both through
    /// parameter contravariance.
    /// </summary>
    public delegate void getAssetScope_CompletedEventHandler(object sender, getAssetScope_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetScope_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssetScope_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: with Error null, Cancelled false and results = { scope }, Result
                // returns that same scope object. With Error set, the getter throws and results is
                // never read.
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The result is an AssetWSAssetTranslation, so a handler reaches the translation's paths,
    /// languages and segment arrays through e.Result.
    /// </summary>
    public delegate void getAssetTranslationCompletedEventHandler5(object sender, getAssetTranslationCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslationCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssetTranslationCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the object held in the array, not a copy, so changes made through Result
                // are seen by any other code reading the same args.
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getAttributeCompletedEventHandler26(object sender, getAttributeCompletedEventArgs26 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs26 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs26(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first element yields a null string rather than an empty one, so string
                // comparisons on Result must allow for null.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getAutomaticStepsCompletedEventHandler4(object sender, getAutomaticStepsCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAutomaticStepsCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAutomaticStepsCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSAutomaticTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast does not copy the array: the handler gets the same
                // WorkflowWSAutomaticTaskStep[] stored in results, and an empty array comes back
                // empty, not null.
                return ((WorkflowWSAutomaticTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getCompleteAssetTranslationCompletedEventHandler5(object sender, getCompleteAssetTranslationCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslationCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslationCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getDurationCompletedEventHandler9(object sender, getDurationCompletedEventArgs9 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs9 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs9(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast unboxes, so the element must be a boxed int. For example, results = {
                // 90 } gives 90, results = { 90L } throws InvalidCastException, and a null element
                // throws NullReferenceException instead of giving 0.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getExpectedDurationCompletedEventHandler9(object sender, getExpectedDurationCompletedEventArgs9 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs9 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs9(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same unboxing rule as getDuration's Result applies: only a boxed int works.
                // There is no fallback value for a failed call, since RaiseExceptionIfNecessary
                // throws first.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getHumanStepsCompletedEventHandler4(object sender, getHumanStepsCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanStepsCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanStepsCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is read after the error check, so a null here means the call succeeded with
                // a null array, not that it failed.
                return ((WorkflowWSHumanTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getIncludeInCostCompletedEventHandler4(object sender, getIncludeInCostCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIncludeInCostCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIncludeInCostCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to bool means a null element throws NullReferenceException rather than
                // reading as false, so a missing value cannot pass for false.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void getIssuesCompletedEventHandler4(object sender, getIssuesCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIssuesCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIssuesCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If results[0] holds an array whose element type derives from
                // IssueWSDependentIssue, the cast still succeeds through array covariance. Storing
                // a plain IssueWSDependentIssue into that array later throws
                // ArrayTypeMismatchException.
                return ((IssueWSDependentIssue[])(this.results[0]));
            }
        }
    }

    public delegate void getParentTaskCompletedEventHandler4(object sender, getParentTaskCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentTaskCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getParentTaskCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The declared type is WorkflowWSTask, so an AssetWSAssetTask instance, which
                // derives from it, passes this cast. A handler needing the asset task has to test
                // or cast again.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    public delegate void getProjectCompletedEventHandler6(object sender, getProjectCompletedEventArgs6 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs6 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs6(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Once the call has neither failed nor been cancelled, a null project in
                // results[0] comes back as null rather than as an exception.
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    public delegate void getStepsCompletedEventHandler4(object sender, getStepsCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStepsCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getStepsCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The property is read-only and has no setter, so a different result needs new args built
        /// through the internal constructor.
        /// </summary>
        public WorkflowWSTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getTaskHistoryCompletedEventHandler4(object sender, getTaskHistoryCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskHistoryCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskHistoryCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each read repeats the error check and the cast rather than caching the value.
                // This is cheap because results is only assigned in the constructor.
                return ((WorkflowWSTaskHistory)(this.results[0]));
            }
        }
    }

    public delegate void getTranslationProgressCompletedEventHandler5(object sender, getTranslationProgressCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgressCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgressCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void isOnHoldCompletedEventHandler4(object sender, isOnHoldCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isOnHoldCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isOnHoldCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes to bool as getIncludeInCost does: true or false come through, and null
                // throws NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isSourceChangedCompletedEventHandler4(object sender, isSourceChangedCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isSourceChangedCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isSourceChangedCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void isUpdatePendingCompletedEventHandler4(object sender, isUpdatePendingCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isUpdatePendingCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isUpdatePendingCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // RaiseExceptionIfNecessary throws on error or cancellation before unboxing, so
                // any value read here comes from a completed, uncancelled call.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// From here to the end of the namespace the delegates carry no result, so handlers get only
    /// the base args. As with the cancel handlers above, the handler must check Error and
    /// Cancelled.
    /// </summary>
    public delegate void resumeExecutionCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setAttributeCompletedEventHandler26(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setClaimantCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same shape as setAttributeCompletedEventHandler26: a handler only needs to see whether Error
    /// is null, because there is no value to read.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler26(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIncludeInCostCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setSourcePathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetClaimantCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler43(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This is the last of the result-less delegates. A handler that ignores e.Error would treat a
    /// failed update as done, since no property here throws on its behalf.
    /// </summary>
    public delegate void updateTaskCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
