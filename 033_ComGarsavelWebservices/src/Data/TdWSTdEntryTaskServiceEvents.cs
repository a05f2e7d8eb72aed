// The completion events of TdWSTdEntryTaskService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// cancel and cancel2 are separate calls, each with its own delegate; neither carries a result,
    /// so handlers read Error and Cancelled from the base arguments.
    /// </summary>
    public delegate void cancelCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void cancel2CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// completeCurrentTaskStep and completeCurrentTaskStep2 likewise report only completion, error
    /// or cancellation.
    /// </summary>
    public delegate void completeCurrentTaskStepCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStep2CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// getAssetTranslation and getCompleteAssetTranslation both deliver an AssetWSAssetTranslation,
    /// but through separate argument classes, so a handler written for one cannot be attached to
    /// the other's event.
    /// </summary>
    public delegate void getAssetTranslationCompletedEventHandler1(object sender, getAssetTranslationCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslationCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Kept by reference from the constructor; nothing copies it, so the code that built the
        /// array shares it with these arguments.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The base constructor records the exception, cancelled flag and caller state; Result
        /// depends on them through RaiseExceptionIfNecessary.
        /// </summary>
        internal getAssetTranslationCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws InvalidOperationException when the call was cancelled, and a
        /// TargetInvocationException wrapping Error when it failed; only otherwise is slot 0 cast
        /// and returned.
        /// </summary>
        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The suffix 6 separates this from the getAttribute handlers with suffixes 2 and 7; it too
    /// yields a string, which may be null.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler6(object sender, getAttributeCompletedEventArgs6 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs6 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs6(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 is cast to string, so a null slot is returned as null and a non-string object
        /// throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Returns the automatic steps as WorkflowWSAutomaticTaskStep[]; getHumanSteps and getSteps
    /// below return the human and general step arrays through their own classes.
    /// </summary>
    public delegate void getAutomaticStepsCompletedEventHandler1(object sender, getAutomaticStepsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAutomaticStepsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAutomaticStepsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Has the same result type and reading rules as getAssetTranslationCompletedEventArgs1, but a
    /// distinct type, so the two events cannot share a handler.
    /// </summary>
    public delegate void getCompleteAssetTranslationCompletedEventHandler1(object sender, getCompleteAssetTranslationCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslationCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslationCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// getDuration and getExpectedDuration both unbox an int from slot 0 and carry suffix 3; a null
    /// slot throws rather than reading as 0.
    /// </summary>
    public delegate void getDurationCompletedEventHandler3(object sender, getDurationCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxing needs the exact type: results holding a boxed int 42 gives 42, while a boxed
        /// long 42 throws InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The same reading rules as getDuration, including that a missing value throws rather than
    /// giving 0.
    /// </summary>
    public delegate void getExpectedDurationCompletedEventHandler3(object sender, getExpectedDurationCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Returns the human steps as WorkflowWSHumanTaskStep[]; a null slot gives a null array.
    /// </summary>
    public delegate void getHumanStepsCompletedEventHandler1(object sender, getHumanStepsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanStepsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanStepsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// getIncludeInCost reads a bool; setIncludeInCost further down is its write counterpart and
    /// completes without a result.
    /// </summary>
    public delegate void getIncludeInCostCompletedEventHandler1(object sender, getIncludeInCostCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIncludeInCostCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIncludeInCostCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool is unboxed, so a null slot throws NullReferenceException rather than reading as
        /// false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes getIssues, whose result is an array of IssueWSDependentIssue.
    /// </summary>
    public delegate void getIssuesCompletedEventHandler1(object sender, getIssuesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIssuesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIssuesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// The cast accepts any WorkflowWSTask, including a derived type such as TdWSTdEntryTask, so
    /// callers may need a type check to reach the entry.
    /// </summary>
    public delegate void getParentTaskCompletedEventHandler1(object sender, getParentTaskCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentTaskCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getParentTaskCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot passes through as null, so a task without a parent can show up here as a
        /// null Result.
        /// </summary>
        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes getProject with a single WorkflowWSProject.
    /// </summary>
    public delegate void getProjectCompletedEventHandler1(object sender, getProjectCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Completes getSteps with a WorkflowWSTaskStep[] that is not limited to automatic or human
    /// steps by anything in this code.
    /// </summary>
    public delegate void getStepsCompletedEventHandler1(object sender, getStepsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStepsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getStepsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Completes getTaskHistory with one WorkflowWSTaskHistory object rather than an array.
    /// </summary>
    public delegate void getTaskHistoryCompletedEventHandler1(object sender, getTaskHistoryCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskHistoryCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskHistoryCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Completes getTranslationProgress with a WorkflowWSTaskTranslationProgress object.
    /// </summary>
    public delegate void getTranslationProgressCompletedEventHandler1(object sender, getTranslationProgressCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgressCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgressCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// isOnHold, isSourceChanged and isUpdatePending each yield a bool through their own arguments
    /// class, with the same unboxing rules.
    /// </summary>
    public delegate void isOnHoldCompletedEventHandler1(object sender, isOnHoldCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isOnHoldCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isOnHoldCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws on cancellation or error first; only then is slot 0 unboxed to bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isSourceChangedCompletedEventHandler1(object sender, isSourceChangedCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isSourceChangedCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isSourceChangedCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A boxed value of any type other than bool, even an int 1, throws InvalidCastException
        /// here.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isUpdatePendingCompletedEventHandler1(object sender, isUpdatePendingCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isUpdatePendingCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isUpdatePendingCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Like the other bool results, a null slot throws NullReferenceException instead of
        /// returning false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// resumeExecution completes without a result; its handler gets only the base arguments.
    /// </summary>
    public delegate void resumeExecutionCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setAttribute and setFileAttribute carry suffix 6 here, matching
    /// getAttributeCompletedEventHandler6.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler6(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setClaimant and unsetClaimant are separate calls with separate delegates, both without a
    /// result.
    /// </summary>
    public delegate void setClaimantCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler6(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIncludeInCostCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetClaimantCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The suffix 14 separates this update handler from updateCompletedEventHandler3 in the entry
    /// service's events.
    /// </summary>
    public delegate void updateCompletedEventHandler14(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// updateTask has its own delegate apart from update; both report only completion, error or
    /// cancellation.
    /// </summary>
    public delegate void updateTaskCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
