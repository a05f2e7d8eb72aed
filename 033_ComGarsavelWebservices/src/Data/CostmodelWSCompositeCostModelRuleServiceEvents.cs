// The completion events of CostmodelWSCompositeCostModelRuleService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// No result value here: handlers of the add and remove rule events read only Error, Cancelled
    /// and UserState. The underscore and numbered names are separate delegate types with the same
    /// signature.
    /// </summary>
    public delegate void addCostModelRuleCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void addCostModelRule_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getCostModelRuleAtCompletedEventHandler(object sender, getCostModelRuleAtCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRuleAtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Stores the reply array by reference. Nothing is checked until Result is read, so a
        /// failed call raises no error at construction.
        /// </summary>
        internal getCostModelRuleAtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelRule Result {
            get {
                // Throws for a failed or cancelled call before touching the array, so reading
                // Result is not a way to test for failure.
                this.RaiseExceptionIfNecessary();
                // The cast also accepts any subclass instance, such as
                // CostmodelWSCompositeCostModelRule, so the returned rule may itself be composite.
                return ((CostmodelWSCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is a separate delegate and args type from the one above, although both carry the same
    /// rule type; neither args class converts to the other.
    /// </summary>
    public delegate void getCostModelRuleAt_CompletedEventHandler(object sender, getCostModelRuleAt_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRuleAt_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelRuleAt_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result here is an array. The cast returns the same array object held in the reply, not a
    /// copy, so changes a handler makes to it stay in that array.
    /// </summary>
    public delegate void getCostModelRulesCompletedEventHandler2(object sender, getCostModelRulesCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRulesCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelRulesCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelRule[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // By array covariance the cast succeeds when element 0 is, for instance, a
                // CostmodelWSCompositeCostModelRule[]. Storing a plain rule into such an array
                // would then throw ArrayTypeMismatchException.
                return ((CostmodelWSCostModelRule[])(this.results[0]));
            }
        }
    }

    public delegate void getCostModelsCompletedEventHandler3(object sender, getCostModelsCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelsCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the cost model array as is; a null element 0 gives a null array rather
                // than an empty one.
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The remove events report only completion, failure or cancellation.
    /// </summary>
    public delegate void removeCostModelRuleCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeCostModelRule_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
