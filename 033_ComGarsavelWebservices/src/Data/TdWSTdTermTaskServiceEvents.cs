// The completion events of TdWSTdTermTaskService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The cancel call returns nothing, so its handler gets the plain AsyncCompletedEventArgs and
    /// must check e.Error and e.Cancelled itself; no Result getter exists to throw for it.
    /// </summary>
    public delegate void cancelCompletedEventHandler6(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This is a separate delegate type from cancelCompletedEventHandler6, even though the
    /// signatures match. C# never converts between delegate types, so a handler held in one cannot
    /// be added to an event typed with the other unless it is wrapped.
    /// </summary>
    public delegate void cancel2CompletedEventHandler5(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStepCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void completeCurrentTaskStep2CompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The handler receives getAssetTranslationCompletedEventArgs3 and should test e.Error and
    /// e.Cancelled before reading e.Result, because that getter throws in either case.
    /// </summary>
    public delegate void getAssetTranslationCompletedEventHandler3(object sender, getAssetTranslationCompletedEventArgs3 e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over the members of these argument classes, and
    /// DesignerCategory code keeps Visual Studio from opening them in a designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslationCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw reply values handed in when the call ends; Result reads only index 0, so any further
        /// elements are ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build the arguments; exception, cancelled
        /// and userState go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal getAssetTranslationCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Typed view of the first reply value; callers can read the base-class Error and Cancelled
        /// without a throw, but only this getter enforces them.
        /// </summary>
        public AssetWSAssetTranslation Result {
            get {
                // Throws before the array is read: a TargetInvocationException wrapping Error when
                // the call failed, otherwise an InvalidOperationException when it was cancelled,
                // so no value of a failed call is ever returned.
                this.RaiseExceptionIfNecessary();
                // Reference cast: a null element gives null, and an element of any other type
                // throws InvalidCastException.
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The attribute value arrives as a string; getAttributeCompletedEventArgs22 hands it out
    /// through Result only once the call has completed without error or cancellation.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler22(object sender, getAttributeCompletedEventArgs22 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs22 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs22(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element yields a null string; it is not turned into an empty string here.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getAutomaticStepsCompletedEventHandler3(object sender, getAutomaticStepsCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAutomaticStepsCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAutomaticStepsCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSAutomaticTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is returned as the reply stored it, not copied, so every caller
                // reading Result gets the same array object.
                return ((WorkflowWSAutomaticTaskStep[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same result type as getAssetTranslationCompletedEventArgs3, but a distinct class and
    /// delegate, so handlers for the two events are not interchangeable.
    /// </summary>
    public delegate void getCompleteAssetTranslationCompletedEventHandler3(object sender, getCompleteAssetTranslationCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslationCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslationCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads index 0 exactly as the getAssetTranslation arguments do; a reply whose
                // first element is another type throws InvalidCastException here, not when the
                // event is raised.
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getDurationCompletedEventHandler8(object sender, getDurationCompletedEventArgs8 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDurationCompletedEventArgs8 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDurationCompletedEventArgs8(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing: the element must be a boxed int. A boxed 90 returns 90, a null element
                // throws NullReferenceException instead of giving 0, and a boxed long throws
                // InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getExpectedDurationCompletedEventHandler8(object sender, getExpectedDurationCompletedEventArgs8 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getExpectedDurationCompletedEventArgs8 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getExpectedDurationCompletedEventArgs8(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed the same way as the getDuration result, with the same failures on null
                // or on a boxed value of another type.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getHumanStepsCompletedEventHandler3(object sender, getHumanStepsCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanStepsCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanStepsCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanTaskStep[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Human, automatic and plain steps each come back with their own array type:
                // WorkflowWSHumanTaskStep, WorkflowWSAutomaticTaskStep and WorkflowWSTaskStep. A
                // reply array of a different element type makes this cast throw.
                return ((WorkflowWSHumanTaskStep[])(this.results[0]));
            }
        }
    }

    public delegate void getIncludeInCostCompletedEventHandler3(object sender, getIncludeInCostCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIncludeInCostCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIncludeInCostCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A bool is unboxed, so a null element throws NullReferenceException rather than
                // reading as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void getIssuesCompletedEventHandler3(object sender, getIssuesCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getIssuesCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getIssuesCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSDependentIssue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty array and a null element both pass through unchanged, so callers must
                // handle both.
                return ((IssueWSDependentIssue[])(this.results[0]));
            }
        }
    }

    public delegate void getParentTaskCompletedEventHandler3(object sender, getParentTaskCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentTaskCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getParentTaskCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Declared as the base class WorkflowWSTask, of which TdWSTdTermTask is one
                // subclass. A caller that needs the term must first test the runtime type, for
                // example with as.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    public delegate void getProjectCompletedEventHandler4(object sender, getProjectCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returned by reference as stored; Result does not build a new WorkflowWSProject
                // on each read.
                return ((WorkflowWSProject)(this.results[0]));
            }
        }
    }

    public delegate void getStepsCompletedEventHandler3(object sender, getStepsCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStepsCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getStepsCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getTaskHistoryCompletedEventHandler3(object sender, getTaskHistoryCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskHistoryCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskHistoryCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                // One history object per completion; the getter never combines several replies and
                // only returns element 0.
                return ((WorkflowWSTaskHistory)(this.results[0]));
            }
        }
    }

    public delegate void getTranslationProgressCompletedEventHandler4(object sender, getTranslationProgressCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTranslationProgressCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTranslationProgressCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTaskTranslationProgress Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returned as stored, so every read of Result after a successful call gives the
                // same object.
                return ((WorkflowWSTaskTranslationProgress)(this.results[0]));
            }
        }
    }

    public delegate void isOnHoldCompletedEventHandler3(object sender, isOnHoldCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isOnHoldCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isOnHoldCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // isOnHold, isSourceChanged and isUpdatePending each unbox a bool this way, so a
                // missing reply throws instead of reading as false; a handler that wants false on
                // failure must catch and map it itself.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isSourceChangedCompletedEventHandler3(object sender, isSourceChangedCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isSourceChangedCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isSourceChangedCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void isUpdatePendingCompletedEventHandler3(object sender, isUpdatePendingCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isUpdatePendingCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isUpdatePendingCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// From here to the end the calls return nothing: each delegate takes the base
    /// AsyncCompletedEventArgs, whose UserState is the only value passed back besides Error and
    /// Cancelled.
    /// </summary>
    public delegate void resumeExecutionCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setAttributeCompletedEventHandler22(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setClaimantCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setAttribute and setFileAttribute share the 22 suffix with getAttribute above; of the three,
    /// only getAttribute brings a value back.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler22(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setIncludeInCost pairs with getIncludeInCost above; its completion carries no value, so
    /// learning the stored flag afterwards takes a separate get call.
    /// </summary>
    public delegate void setIncludeInCostCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void unsetClaimantCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler37(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Last delegate of the set: like the others without a result, its handler sees only Error,
    /// Cancelled and UserState.
    /// </summary>
    public delegate void updateTaskCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
