// The completion events of WorkflowWSTaskService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The cancel completion returns nothing, so the base AsyncCompletedEventArgs is used. A failed
    /// cancel shows up only in Error, and nothing throws unless the handler does.
    /// </summary>
    public delegate void cancelCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of cancel2; same result-less shape as the cancel delegate, but a distinct
    /// delegate type.
    /// </summary>
    public delegate void cancel2CompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of completeCurrentTaskStep, with no result value.
    /// </summary>
    public delegate void completeCurrentTaskStepCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of completeCurrentTaskStep2, a distinct result-less delegate type.
    /// </summary>
    public delegate void completeCurrentTaskStep2CompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler type for getAssetTranslation; its arguments return an AssetWSAssetTranslation.
    /// </summary>
    public delegate void getAssetTranslationCompletedEventHandler2(object sender, getAssetTranslationCompletedEventArgs2 e);

    /// <summary>
    /// The debugger steps over this class and the designer opens it as code; every arguments class
    /// in this file has the same pair of attributes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslationCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw reply values; only element 0 is ever read, by Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor, so only code in this assembly can create these arguments; error,
        /// cancel flag and user state are handed to the base class.
        /// </summary>
        internal getAssetTranslationCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array reference, not a copy.
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                // Throws a TargetInvocationException wrapping Error if the call failed, or an
                // InvalidOperationException if it was cancelled, before element 0 is touched.
                this.RaiseExceptionIfNecessary();
                // Reference cast: null passes through as null, while a value of another type
                // throws InvalidCastException.
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getAttribute; the value arrives as a string.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler12(object sender, getAttributeCompletedEventArgs12 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs12 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs12(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 yields a null string rather than an empty one; callers that
                // need text must check for null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getAutomaticSteps; its Result is an array of WorkflowWSAutomaticTaskStep.
    /// </summary>
    public delegate void getAutomaticStepsCompletedEventHandler2(object sender, getAutomaticStepsCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAutomaticStepsCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAutomaticStepsCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSAutomaticTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 yields a null array, which is not the same as an empty one;
                // iterating it without a check throws.
                return ((WorkflowWSAutomaticTaskStep[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getCompleteAssetTranslation; it returns the same AssetWSAssetTranslation
    /// type as getAssetTranslation, but through a separate arguments class.
    /// </summary>
    public delegate void getCompleteAssetTranslationCompletedEventHandler2(object sender, getCompleteAssetTranslationCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslationCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslationCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type for getDuration; the value is an int.
    /// </summary>
    public delegate void getDurationCompletedEventHandler6(object sender, getDurationCompletedEventArgs6 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs6 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs6(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing, not a reference cast: a null element 0 throws NullReferenceException,
                // and a boxed value of another numeric type, such as a long, throws
                // InvalidCastException; there is no fallback to zero.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getExpectedDuration, also returning an int.
    /// </summary>
    public delegate void getExpectedDurationCompletedEventHandler6(object sender, getExpectedDurationCompletedEventArgs6 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs6 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs6(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same unboxing rules as getDuration: only a boxed int succeeds.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getHumanSteps; its Result is an array of WorkflowWSHumanTaskStep.
    /// </summary>
    public delegate void getHumanStepsCompletedEventHandler2(object sender, getHumanStepsCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanStepsCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanStepsCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type for getIncludeInCost, returning a bool.
    /// </summary>
    public delegate void getIncludeInCostCompletedEventHandler2(object sender, getIncludeInCostCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIncludeInCostCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIncludeInCostCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes a bool: null throws NullReferenceException rather than reading as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getIssues; its Result is an array of IssueWSDependentIssue.
    /// </summary>
    public delegate void getIssuesCompletedEventHandler2(object sender, getIssuesCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIssuesCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIssuesCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type for getParentTask, returning a WorkflowWSTask.
    /// </summary>
    public delegate void getParentTaskCompletedEventHandler2(object sender, getParentTaskCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentTaskCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getParentTaskCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 comes back as null, so a handler cannot tell "no parent" from a
                // null reply by this property alone.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getProject; its arguments return a WorkflowWSProject.
    /// </summary>
    public delegate void getProjectCompletedEventHandler3(object sender, getProjectCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler type for getSteps; its Result is an array of WorkflowWSTaskStep, the general step
    /// type beside the automatic and human step arrays above.
    /// </summary>
    public delegate void getStepsCompletedEventHandler2(object sender, getStepsCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStepsCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getStepsCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type for getTaskHistory; a single WorkflowWSTaskHistory is returned, not an array.
    /// </summary>
    public delegate void getTaskHistoryCompletedEventHandler2(object sender, getTaskHistoryCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskHistoryCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskHistoryCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type for getTranslationProgress, returning a WorkflowWSTaskTranslationProgress.
    /// </summary>
    public delegate void getTranslationProgressCompletedEventHandler2(object sender, getTranslationProgressCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgressCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgressCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Handler type for isOnHold; the reply is unboxed to bool.
    /// </summary>
    public delegate void isOnHoldCompletedEventHandler2(object sender, isOnHoldCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isOnHoldCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isOnHoldCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Error or cancellation throws first; after that, a null element 0 throws
                // NullReferenceException on unboxing.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for isSourceChanged, returning a bool with the same unboxing rules.
    /// </summary>
    public delegate void isSourceChangedCompletedEventHandler2(object sender, isSourceChangedCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isSourceChangedCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isSourceChangedCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler type for isUpdatePending, another bool reply.
    /// </summary>
    public delegate void isUpdatePendingCompletedEventHandler2(object sender, isUpdatePendingCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isUpdatePendingCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isUpdatePendingCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same check-then-unbox pattern as isOnHold and isSourceChanged.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion of resumeExecution, result-less; the handler checks Error and Cancelled itself.
    /// </summary>
    public delegate void resumeExecutionCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setAttribute; unlike getAttribute, there is no string to read back.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler12(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setClaimant, carrying no result.
    /// </summary>
    public delegate void setClaimantCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setFileAttribute, carrying no result.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler12(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setIncludeInCost; the stored value is not echoed back, so a handler that needs
    /// it must call getIncludeInCost.
    /// </summary>
    public delegate void setIncludeInCostCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of unsetClaimant, carrying no result.
    /// </summary>
    public delegate void unsetClaimantCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of update, result-less like the other set and update delegates.
    /// </summary>
    public delegate void updateCompletedEventHandler23(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of updateTask; as with every result-less delegate here, success can be inferred
    /// only from a null Error and a false Cancelled.
    /// </summary>
    public delegate void updateTaskCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
