// The completion events of WorkflowWSProjectTypeService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler type for the getClients completion: e carries the outcome, and on success its Result
    /// holds the returned UserWSClient array.
    /// </summary>
    public delegate void getClientsCompletedEventHandler(object sender, getClientsCompletedEventArgs e);

    /// <summary>
    /// The debugger steps over this class's members instead of into them, and the designer category
    /// makes the designer open the class as code rather than as a design surface; every arguments
    /// class below carries the same two attributes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw reply values from the call; Result reads only element 0, so any further elements
        /// stay in the array but this class never exposes them.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments; the exception, cancel
        /// flag and user state go to the base class, which reports them through Error, Cancelled
        /// and UserState.
        /// </summary>
        internal getClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the caller's array reference itself, not a copy, so if its owner later writes
            // to element 0, Result returns the new value.
            this.results = results;
        }

        public UserWSClient[] Result {
            get {
                // Throws before any value is read: a TargetInvocationException wrapping Error if
                // the call failed, or an InvalidOperationException if it was cancelled. A handler
                // that does not want to catch should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // Reference cast: a null element 0 comes back as null without an exception, an
                // element of another type throws InvalidCastException, and a null results array
                // throws NullReferenceException.
                return ((UserWSClient[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the getCostModel completion; its arguments expose the returned
    /// CostmodelWSCostModel through Result.
    /// </summary>
    public delegate void getCostModelCompletedEventHandler(object sender, getCostModelCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as in the getClients arguments: only element 0 is read.
        /// </summary>
        private object[] results;

        internal getCostModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.CostmodelWSCostModel Result {
            get {
                // As with getClients, a failed or cancelled call throws here, so Result is only
                // usable after a successful completion.
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.CostmodelWSCostModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A separate delegate type with the same shape as getCostModelCompletedEventHandler. One
    /// method can be attached to both events, but a delegate instance of one type cannot be
    /// assigned to the other's event without wrapping it.
    /// </summary>
    public delegate void getCostModel_CompletedEventHandler(object sender, getCostModel_CompletedEventArgs e);

    /// <summary>
    /// Unrelated to getCostModelCompletedEventArgs apart from the shared base class, so code cannot
    /// cast one to the other even though both Result properties have the same type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModel_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModel_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.CostmodelWSCostModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.CostmodelWSCostModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the getMTService completion, whose arguments return an MtWSMTService.
    /// </summary>
    public delegate void getMTServiceCompletedEventHandler(object sender, getMTServiceCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMTServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null element 0 gives null here; a value of another type throws InvalidCastException.
        /// </summary>
        public Com.Garsavel.Webservices.Data.MtWSMTService Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.MtWSMTService)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getMTServiceCompletedEventHandler with its own arguments class; the two are not
    /// interchangeable.
    /// </summary>
    public delegate void getMTService_CompletedEventHandler(object sender, getMTService_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMTService_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTService_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.MtWSMTService Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.MtWSMTService)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the getQualityModel completion; the returned model is a
    /// ReviewWSQualityModel.
    /// </summary>
    public delegate void getQualityModelCompletedEventHandler(object sender, getQualityModelCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQualityModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQualityModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this on a failed or cancelled completion throws instead of returning null.
        /// </summary>
        public Com.Garsavel.Webservices.Data.ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getQualityModelCompletedEventHandler with a separate arguments class of the same
    /// shape.
    /// </summary>
    public delegate void getQualityModel_CompletedEventHandler(object sender, getQualityModel_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQualityModel_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQualityModel_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the getTd completion, returning a TdWSTd through its arguments.
    /// </summary>
    public delegate void getTdCompletedEventHandler(object sender, getTdCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.TdWSTd Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.TdWSTd)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getTdCompletedEventHandler; handlers written for one cannot be passed where the
    /// other delegate type is expected without wrapping.
    /// </summary>
    public delegate void getTd_CompletedEventHandler(object sender, getTd_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTd_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTd_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.TdWSTd Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.TdWSTd)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type whose arguments class is getTmCompletedEventArgs1; the TmWSTm result comes out
    /// through its Result.
    /// </summary>
    public delegate void getTmCompletedEventHandler1(object sender, getTmCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check-then-cast as the other arguments classes: error or cancellation throws, and a
        /// null element 0 yields null.
        /// </summary>
        public Com.Garsavel.Webservices.Data.TmWSTm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.TmWSTm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getTmCompletedEventHandler1, paired with getTm_CompletedEventArgs.
    /// </summary>
    public delegate void getTm_CompletedEventHandler(object sender, getTm_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTm_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTm_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.TmWSTm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.TmWSTm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the getWorkflow completion; its arguments return a WorkflowWSWorkflow.
    /// </summary>
    public delegate void getWorkflowCompletedEventHandler(object sender, getWorkflowCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getWorkflowCompletedEventHandler with its own arguments class of identical shape.
    /// </summary>
    public delegate void getWorkflow_CompletedEventHandler(object sender, getWorkflow_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflow_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflow_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The setCostModel completion returns no value, so the base AsyncCompletedEventArgs is used
    /// directly. Nothing here throws on the handler's behalf, so the handler learns of failure or
    /// cancellation only by checking Error and Cancelled.
    /// </summary>
    public delegate void setCostModelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Result-less like setCostModel; the outcome is carried only by Error, Cancelled and
    /// UserState.
    /// </summary>
    public delegate void setCostModel_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setMTService, with no result value to read.
    /// </summary>
    public delegate void setMTServiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Twin of setMTServiceCompletedEventHandler; both take the base arguments type.
    /// </summary>
    public delegate void setMTService_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setQualityModel; success means Error is null and Cancelled is false.
    /// </summary>
    public delegate void setQualityModelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Twin of setQualityModelCompletedEventHandler with the same base arguments.
    /// </summary>
    public delegate void setQualityModel_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setTd, carrying no result.
    /// </summary>
    public delegate void setTdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Twin of setTdCompletedEventHandler.
    /// </summary>
    public delegate void setTd_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setTm, carrying no result.
    /// </summary>
    public delegate void setTmCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Twin of setTmCompletedEventHandler.
    /// </summary>
    public delegate void setTm_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of setWorkflow; the handler must check Error itself, because no Result property
    /// exists to throw for it.
    /// </summary>
    public delegate void setWorkflowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Twin of setWorkflowCompletedEventHandler, closing the set of result-less completion
    /// delegates.
    /// </summary>
    public delegate void setWorkflow_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
