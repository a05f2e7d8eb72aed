// The completion events of ScopingWSCostModelService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The addCostModelRule call returns nothing, so this handler gets the plain
    /// AsyncCompletedEventArgs, and e.Error and e.Cancelled are the only way to tell success from
    /// failure.
    /// </summary>
    public delegate void addCostModelRuleCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler type for createCompositeCostModelRule completions. Like every delegate here it is
    /// its own type, so handlers with matching signatures are still not assignable to one another.
    /// </summary>
    public delegate void createCompositeCostModelRuleCompletedEventHandler1(object sender, createCompositeCostModelRuleCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createCompositeCostModelRuleCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw return values of the call. Each Result property in this file reads only index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only this assembly builds these arguments. The error,
        /// the cancel flag and the caller's state go to AsyncCompletedEventArgs.
        /// </summary>
        internal createCompositeCostModelRuleCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading Result is only valid after a call that completed without error or cancellation.
        /// </summary>
        public CostmodelWSCompositeCostModelRule Result {
            get {
                // Throws if the call failed or was cancelled, ahead of the cast, so handlers
                // should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // A reference cast: a null at index 0 comes back as null, and an object of another
                // type throws InvalidCastException.
                return ((CostmodelWSCompositeCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getAttribute completions whose result is a string.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler16(object sender, getAttributeCompletedEventArgs16 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs16 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs16(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null string at index 0 comes back as null, so callers must allow for a missing
                // attribute value.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The result is typed as ScopingWSCostModelLocale, the scoping subclass of
    /// CostmodelWSLocaleCosts.
    /// </summary>
    public delegate void getCostModelLocaleCompletedEventHandler1(object sender, getCostModelLocaleCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelLocaleCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelLocaleCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast to the subclass throws InvalidCastException if index 0 holds a plain
        /// CostmodelWSLocaleCosts.
        /// </summary>
        public ScopingWSCostModelLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSCostModelLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getCostModelRule completions, which deliver a single
    /// CostmodelWSCostModelRule.
    /// </summary>
    public delegate void getCostModelRuleCompletedEventHandler1(object sender, getCostModelRuleCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRuleCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelRuleCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The base check runs first, so a cancelled call throws here instead of returning null.
        /// </summary>
        public CostmodelWSCostModelRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getCostModelRules completions, which deliver an array of rules.
    /// </summary>
    public delegate void getCostModelRulesCompletedEventHandler1(object sender, getCostModelRulesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRulesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelRulesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelRule[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast returns the array object that was received. A null stays null, and an
                // empty array is an ordinary result.
                return ((CostmodelWSCostModelRule[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getCurrencyCode completions, which deliver a string.
    /// </summary>
    public delegate void getCurrencyCodeCompletedEventHandler1(object sender, getCurrencyCodeCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCurrencyCodeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCurrencyCodeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The value is passed through as received, so nothing here checks its format.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getLocaleCosts completions, which deliver one CostmodelWSLocaleCosts.
    /// </summary>
    public delegate void getLocaleCostsCompletedEventHandler1(object sender, getLocaleCostsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCostsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocaleCostsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The declared type is the base class, so a ScopingWSCostModelLocale at index 0 also
        /// passes the cast.
        /// </summary>
        public CostmodelWSLocaleCosts Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSLocaleCosts)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getLocaleCostsForLanguage completions, which deliver an array of locale
    /// costs.
    /// </summary>
    public delegate void getLocaleCostsForLanguageCompletedEventHandler1(object sender, getLocaleCostsForLanguageCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCostsForLanguageCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocaleCostsForLanguageCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Whether the array is null or empty, it comes back unchanged; only a failed or cancelled
        /// call throws.
        /// </summary>
        public CostmodelWSLocaleCosts[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSLocaleCosts[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScopingConfiguration completions. Several other handler types share this
    /// signature but are separate types.
    /// </summary>
    public delegate void getScopingConfigurationCompletedEventHandler3(object sender, getScopingConfigurationCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfigurationCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Follows the same check-then-cast order as every Result property in this file.
        /// </summary>
        public ScopingWSScopingConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getSourceLocale completions, which deliver a UserWSLocale.
    /// </summary>
    public delegate void getSourceLocaleCompletedEventHandler1(object sender, getSourceLocaleCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceLocaleCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceLocaleCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The check of the base class runs before index 0 is read, so an error or cancellation
        /// never reaches the cast.
        /// </summary>
        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getVendor completions, which deliver a UserWSVendor.
    /// </summary>
    public delegate void getVendorCompletedEventHandler2(object sender, getVendorCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendorCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendorCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null vendor at index 0 comes back as null rather than throwing.
        /// </summary>
        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for removeCostModelRule completions, which carry a boolean result.
    /// </summary>
    public delegate void removeCostModelRuleCompletedEventHandler1(object sender, removeCostModelRuleCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeCostModelRuleCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeCostModelRuleCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The result is a value type, so it cannot be null, and reading it has stricter needs than
        /// the reference results above.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This cast unboxes: a null at index 0 throws NullReferenceException, and any
                // boxed type other than bool throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for removeLocaleCosts completions, which also carry a boolean result.
    /// </summary>
    public delegate void removeLocaleCostsCompletedEventHandler1(object sender, removeLocaleCostsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeLocaleCostsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeLocaleCostsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes as above, so index 0 must hold a boxed bool for this to succeed.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The setAttribute call returns nothing. Its handler inspects e.Error and e.Cancelled for the
    /// outcome.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler16(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The handlers for setFileAttribute, setVendor and update follow the same no-result pattern.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler16(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setVendorCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// update ends with no result. Nothing in its arguments reports what was changed, only whether
    /// the call failed or was cancelled.
    /// </summary>
    public delegate void updateCompletedEventHandler30(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
