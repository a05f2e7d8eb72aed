// The completion events of UserWSClientService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A subscriber must match this signature to receive addUserCompletedEventArgs4. The numeric
    /// suffix is part of the type name, so a delegate instance of a similarly named type without it
    /// cannot be assigned here, even though a method with the right parameters fits both.
    /// </summary>
    public delegate void addUserCompletedEventHandler4(object sender, addUserCompletedEventArgs4 e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members instead of stopping
    /// inside them, so stepping into Result lands back in the calling handler.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addUserCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw values passed in by whoever builds the arguments; only element 0 is ever read, as
        /// the typed result. The array is kept as given, not copied, so later changes to it show
        /// through Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in the same assembly can create these arguments. exception,
        /// cancelled and userState go to AsyncCompletedEventArgs, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal addUserCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                // If Error is set, this throws a TargetInvocationException wrapping it; otherwise,
                // if Cancelled is true, it throws an InvalidOperationException. A handler that
                // does not want to catch should test e.Error and e.Cancelled before touching
                // Result.
                this.RaiseExceptionIfNecessary();
                // A checked cast: a null element gives null, an element of any other type throws
                // InvalidCastException, and an empty results array throws
                // IndexOutOfRangeException. For example, results = { group } returns group, while
                // results = { } fails before any cast.
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The WorkflowWSWorkflow events come as a pair with and without the underscore. Their delegate
    /// types are distinct, so one method can handle both, but a delegate of one type cannot be
    /// stored as the other.
    /// </summary>
    public delegate void getApprovalWorkflowCompletedEventHandler(object sender, getApprovalWorkflowCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getApprovalWorkflowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getApprovalWorkflowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same guard-then-cast order as in addUserCompletedEventArgs4: results[0] is cast
                // to WorkflowWSWorkflow only after the error and cancellation checks pass.
                return ((WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    public delegate void getApprovalWorkflow_CompletedEventHandler(object sender, getApprovalWorkflow_CompletedEventArgs e);

    /// <summary>
    /// Has the same members as getApprovalWorkflowCompletedEventArgs but is a separate type, so an
    /// instance of one cannot be passed where the other is expected.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getApprovalWorkflow_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getApprovalWorkflow_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    public delegate void getApprovalWorkgroupCompletedEventHandler(object sender, getApprovalWorkgroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getApprovalWorkgroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getApprovalWorkgroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The run-time cast accepts only a UserWSWorkgroup or a type derived from it; any
                // other non-null element throws InvalidCastException.
                return ((UserWSWorkgroup)(this.results[0]));
            }
        }
    }

    public delegate void getApprovalWorkgroup_CompletedEventHandler(object sender, getApprovalWorkgroup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getApprovalWorkgroup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getApprovalWorkgroup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSWorkgroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSWorkgroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Part of a matched pair with setAttributeCompletedEventHandler24 further down: the get side
    /// carries a string result, and the set side only reports the outcome.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler24(object sender, getAttributeCompletedEventArgs24 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs24 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs24(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null in results[0] comes back as null rather than as an empty string, so
                // callers must handle both.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getProjectTypesCompletedEventHandler1(object sender, getProjectTypesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectTypesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectTypesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast returns the stored array itself, not a copy. Every handler on the event
                // receives the same arguments object, so changes one handler makes to this array
                // are seen by the next.
                return ((WorkflowWSProjectType[])(this.results[0]));
            }
        }
    }

    public delegate void getProjectTypes_CompletedEventHandler(object sender, getProjectTypes_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectTypes_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectTypes_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null and empty arrays pass through exactly as stored; a handler that loops over
                // Result needs its own null check.
                return ((WorkflowWSProjectType[])(this.results[0]));
            }
        }
    }

    public delegate void getQuotesCompletedEventHandler1(object sender, getQuotesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuotesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuotesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // QuoteWSQuote[] works like the project-type arrays: results[0] must be a
                // QuoteWSQuote[] (or null). An element typed as any other array fails the cast.
                return ((QuoteWSQuote[])(this.results[0]));
            }
        }
    }

    public delegate void getQuotes_CompletedEventHandler(object sender, getQuotes_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuotes_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuotes_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Identical to getQuotesCompletedEventArgs1.Result; only the enclosing type
                // differs.
                return ((QuoteWSQuote[])(this.results[0]));
            }
        }
    }

    public delegate void getTdCompletedEventHandler2(object sender, getTdCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTdCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTdCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTd Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns TdWSTd through the same checks: Error first, then Cancelled, then the
                // cast of element 0.
                return ((TdWSTd)(this.results[0]));
            }
        }
    }

    public delegate void getTd_CompletedEventHandler1(object sender, getTd_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTd_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTd_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTd Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Matches getTdCompletedEventArgs2.Result step for step; only the enclosing type
                // and its delegate differ.
                return ((TdWSTd)(this.results[0]));
            }
        }
    }

    public delegate void getTmCompletedEventHandler2(object sender, getTmCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTm Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast result is the object held in results[0], so a handler reading Result
                // twice gets the same instance both times.
                return ((TmWSTm)(this.results[0]));
            }
        }
    }

    public delegate void getTm_CompletedEventHandler1(object sender, getTm_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTm_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTm_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTm Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same path as getTmCompletedEventArgs2.Result: either it throws on failure or
                // cancellation, or it yields element 0 as TmWSTm.
                return ((TmWSTm)(this.results[0]));
            }
        }
    }

    public delegate void removeUserCompletedEventHandler4(object sender, removeUserCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeUserCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeUserCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Typed UserWSGroup like the addUser result, so a UserWSClient or other subclass
                // comes back through the base type and needs a type test to reach its own members.
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// From here on, each delegate takes plain AsyncCompletedEventArgs with no Result. A handler
    /// learns the outcome only from Error and Cancelled, and one that reads neither lets a failure
    /// pass unnoticed.
    /// </summary>
    public delegate void setApprovalWorkflowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setApprovalWorkflow_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The workgroup setters split into underscore and plain names like the getters, each with its
    /// own delegate type over the same argument class.
    /// </summary>
    public delegate void setApprovalWorkgroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setApprovalWorkgroup_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setAttributeCompletedEventHandler24(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setFileAttribute shares the numeric suffix of setAttribute but is a separate delegate type;
    /// both take the same argument class and report only the outcome.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler24(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setProjectTypesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Project types are also set with no result; whether anything was stored shows only as Error
    /// being null and Cancelled being false.
    /// </summary>
    public delegate void setProjectTypes_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setTdCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Underscore and plain setTd handlers are distinct types, so subscribing to one event never
    /// attaches the handler to the other.
    /// </summary>
    public delegate void setTd_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setTmCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Like every setter delegate here, no value comes back beyond Error, Cancelled and UserState.
    /// </summary>
    public delegate void setTm_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// UserState carries whatever object the caller supplied with the call, or null, so one handler
    /// can tell apart the several completions it receives.
    /// </summary>
    public delegate void updateCompletedEventHandler40(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
