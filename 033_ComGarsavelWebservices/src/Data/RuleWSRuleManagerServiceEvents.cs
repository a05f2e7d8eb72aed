// The completion events of RuleWSRuleManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the completion of getRecurrence. Read e.Result only after checking e.Error and
    /// e.Cancelled.
    /// </summary>
    public delegate void getRecurrenceCompletedEventHandler(object sender, getRecurrenceCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRecurrenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRecurrenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RuleWSRecurrence Result {
            get {
                // Throws instead of returning when the call failed or was cancelled. In that case
                // results is never indexed.
                this.RaiseExceptionIfNecessary();
                // The return value is element 0. The cast throws InvalidCastException if the reply
                // decoded to another type.
                return ((RuleWSRecurrence)(this.results[0]));
            }
        }
    }

    public delegate void getRecurrence2CompletedEventHandler(object sender, getRecurrence2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRecurrence2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRecurrence2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// getRecurrence and getRecurrence2 both give a RuleWSRecurrence. Their args types are
        /// distinct, so a handler for one does not fit the other's event.
        /// </summary>
        public RuleWSRecurrence Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RuleWSRecurrence)(this.results[0]));
            }
        }
    }

    public delegate void getRecurrencesCompletedEventHandler(object sender, getRecurrencesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRecurrencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRecurrencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array is passed on as decoded. It may be empty, and nothing here checks its
        /// elements.
        /// </summary>
        public RuleWSRecurrence[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RuleWSRecurrence[])(this.results[0]));
            }
        }
    }

    public delegate void getRuleCompletedEventHandler(object sender, getRuleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// getRule and getRule2 both give a RuleWSRule. They still need separate handlers because
        /// their args types differ.
        /// </summary>
        public RuleWSRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RuleWSRule)(this.results[0]));
            }
        }
    }

    public delegate void getRule2CompletedEventHandler(object sender, getRule2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRule2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRule2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RuleWSRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RuleWSRule)(this.results[0]));
            }
        }
    }

    public delegate void getRulesCompletedEventHandler(object sender, getRulesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The whole array is element 0 of results. Check e.Error first, since reading this after a
        /// failure throws.
        /// </summary>
        public RuleWSRule[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RuleWSRule[])(this.results[0]));
            }
        }
    }

}
