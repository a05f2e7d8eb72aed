// The completion events of CostmodelWSCostManagerService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A handler of this type receives createCostModelCompletedEventArgs and reads the created
    /// model through Result after checking Error and Cancelled.
    /// </summary>
    public delegate void createCostModelCompletedEventHandler(object sender, createCostModelCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough keeps the debugger from stepping into Result and the constructor.
    /// DesignerCategory("code") tells designers to show the class as plain code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createCostModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values in the order the call returned them; Result reads only the first.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly can call it. Exception, cancelled and userState become Error,
        /// Cancelled and UserState, while the array is kept by reference.
        /// </summary>
        internal createCostModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel Result {
            get {
                // If Error is set, this throws a TargetInvocationException with Error as its inner
                // exception. Otherwise, if Cancelled is true, it throws InvalidOperationException.
                // The cast below runs only when neither holds.
                this.RaiseExceptionIfNecessary();
                // Example: results of { model } returns model, and results of { null } returns
                // null. Results of {} throws IndexOutOfRangeException, and a string in element 0
                // throws InvalidCastException.
                return ((CostmodelWSCostModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore variant has its own delegate and args types. A handler written for
    /// createCostModelCompletedEventArgs can't take these args, since neither class derives from
    /// the other.
    /// </summary>
    public delegate void createCostModel_CompletedEventHandler(object sender, createCostModel_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createCostModel_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createCostModel_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// The evaluation result comes back through Result typed as
    /// CostmodelWSCostModelEvaluationResult. evaluateCost, evaluateCost2 and their underscore forms
    /// each have their own pair of types.
    /// </summary>
    public delegate void evaluateCostCompletedEventHandler(object sender, evaluateCostCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class evaluateCostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal evaluateCostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelEvaluationResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Every get of Result repeats the error check and the cast, so reading it twice on
                // a failed call throws twice.
                return ((CostmodelWSCostModelEvaluationResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same result type as evaluateCost but a distinct delegate. A method taking only
    /// AsyncCompletedEventArgs can be subscribed to both through parameter contravariance, but it
    /// then has to cast to reach Result.
    /// </summary>
    public delegate void evaluateCost2CompletedEventHandler(object sender, evaluateCost2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class evaluateCost2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal evaluateCost2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelEvaluationResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelEvaluationResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Its args type is evaluateCost2_CompletedEventArgs; casting it to
    /// evaluateCost2CompletedEventArgs throws InvalidCastException.
    /// </summary>
    public delegate void evaluateCost2_CompletedEventHandler(object sender, evaluateCost2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class evaluateCost2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal evaluateCost2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelEvaluationResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelEvaluationResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Like the other evaluation variants, its Result rethrows a stored error rather than returning
    /// any value.
    /// </summary>
    public delegate void evaluateCost_CompletedEventHandler(object sender, evaluateCost_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class evaluateCost_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal evaluateCost_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelEvaluationResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelEvaluationResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is typed as CostmodelWSCostModel, so an instance of a subclass such as
    /// ScopingWSCostModel in element 0 passes the cast unchanged.
    /// </summary>
    public delegate void getCostModelCompletedEventHandler1(object sender, getCostModelCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// getCostModel2 returns the same type through its own args class.
    /// </summary>
    public delegate void getCostModel2CompletedEventHandler(object sender, getCostModel2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModel2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModel2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Result returns the array object from the reply itself. A handler that changes it changes
    /// what any later get of Result returns.
    /// </summary>
    public delegate void getCostModelsCompletedEventHandler1(object sender, getCostModelsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// For a scoping configuration the models come back as an array. A null element 0 gives a null
    /// array, not an empty one, so callers need both checks.
    /// </summary>
    public delegate void getCostModelsForScopingConfigurationCompletedEventHandler(object sender, getCostModelsForScopingConfigurationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelsForScopingConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsForScopingConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore variant of the event above, with an args class of its own and the same array
    /// behaviour.
    /// </summary>
    public delegate void getCostModelsForScopingConfiguration_CompletedEventHandler(object sender, getCostModelsForScopingConfiguration_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelsForScopingConfiguration_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsForScopingConfiguration_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result holds one simple rule, typed CostmodelWSSimpleCostModelRule rather than the general
    /// rule type used by the composite rule events.
    /// </summary>
    public delegate void getSimpleCostModelRuleCompletedEventHandler(object sender, getSimpleCostModelRuleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSimpleCostModelRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSimpleCostModelRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSSimpleCostModelRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSSimpleCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result is a CostmodelWSSimpleCostModelRule[]; by array covariance an array of a subclass
    /// would pass the cast too.
    /// </summary>
    public delegate void getSimpleCostModelRulesCompletedEventHandler(object sender, getSimpleCostModelRulesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSimpleCostModelRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSimpleCostModelRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSSimpleCostModelRule[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSSimpleCostModelRule[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The remove events carry no result; a handler checks Error and Cancelled to tell success from
    /// failure or cancellation.
    /// </summary>
    public delegate void removeCostModelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This is a separate type from the delegate above despite the identical signature, so a
    /// variable of one type can't be assigned the other without wrapping.
    /// </summary>
    public delegate void removeCostModel_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Removing a simple rule likewise reports only Error, Cancelled and UserState.
    /// </summary>
    public delegate void removeSimpleCostModelRuleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
