// The completion events of CostmodelWSCostModelService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for a call that returns no value, so it takes the base AsyncCompletedEventArgs
    /// directly: a handler can read Error, Cancelled and UserState but there is no Result.
    /// </summary>
    public delegate void addCostModelRuleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same parameters as the delegate above, yet a distinct delegate type, so a method fits both
    /// but an instance of one cannot be stored in a variable of the other.
    /// </summary>
    public delegate void addCostModelRule_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for the call that returns a composite rule, delivered through the arguments class
    /// declared next.
    /// </summary>
    public delegate void createCompositeCostModelRuleCompletedEventHandler(object sender, createCompositeCostModelRuleCompletedEventArgs e);

    /// <summary>
    /// Pairs the raw return values of one completed call with the base class's error, cancellation
    /// flag and caller state; the debugger attribute makes stepping pass over its members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createCompositeCostModelRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values exactly as they were passed in, still untyped; only element 0 is ever
        /// read, so any further elements are ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can create one; the base constructor records the
        /// error, cancellation flag and user state that Result checks later.
        /// </summary>
        internal createCompositeCostModelRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the caller's array reference without copying, so a change to that array after
            // construction shows up in Result.
            this.results = results;
        }

        /// <summary>
        /// Typed access to the returned rule; this getter is the only way to reach it, and it
        /// refuses to hand it out after a failed or cancelled call.
        /// </summary>
        public CostmodelWSCompositeCostModelRule Result {
            get {
                // Throws before the cast when the call failed, as a TargetInvocationException with
                // Error inside, or was cancelled, as an InvalidOperationException; a handler
                // should test Error and Cancelled first or catch.
                this.RaiseExceptionIfNecessary();
                // Casts element 0: a null there becomes a null rule, while an object of any other
                // type throws InvalidCastException.
                return ((CostmodelWSCompositeCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore variant with its own arguments class, identical in shape to the pair above.
    /// </summary>
    public delegate void createCompositeCostModelRule_CompletedEventHandler(object sender, createCompositeCostModelRule_CompletedEventArgs e);

    /// <summary>
    /// Separate type from createCompositeCostModelRuleCompletedEventArgs despite matching members,
    /// so a handler written for one cannot take the other.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createCompositeCostModelRule_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createCompositeCostModelRule_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCompositeCostModelRule Result {
            get {
                // Same check as in the other arguments classes: failure or cancellation throws
                // here instead of returning a value.
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCompositeCostModelRule)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The numeric suffix belongs to the type name and must be written out in full when a handler
    /// is declared or attached.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler3(object sender, getAttributeCompletedEventArgs3 e);

    /// <summary>
    /// Holds an attribute value read back as a string, using the same store-then-check pattern as
    /// the other arguments classes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A string result passes through the cast unchanged, including null or empty, so
                // callers must handle both.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose result is typed as ScopingWSCostModelLocale, the type CostmodelWSLocaleCosts
    /// lists in its SoapInclude attribute.
    /// </summary>
    public delegate void getCostModelLocaleCompletedEventHandler(object sender, getCostModelLocaleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelLocaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Untyped return values for the locale call; element 0 must hold a
        /// ScopingWSCostModelLocale or null for Result to succeed.
        /// </summary>
        private object[] results;

        internal getCostModelLocaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSCostModelLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSCostModelLocale)(this.results[0]));
            }
        }
    }

    public delegate void getCostModelRuleCompletedEventHandler(object sender, getCostModelRuleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Element 0 may hold any subclass of the rule type, and the cast keeps the runtime type
        /// intact.
        /// </summary>
        private object[] results;

        internal getCostModelRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result typed as the base rule: since that class includes the composite and simple rule
        /// types for serialization, the object may be either, so test its runtime type before
        /// relying on subclass members.
        /// </summary>
        public CostmodelWSCostModelRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelRule)(this.results[0]));
            }
        }
    }

    public delegate void getCostModelRule_CompletedEventHandler(object sender, getCostModelRule_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRule_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelRule_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same base-typed result as getCostModelRuleCompletedEventArgs; only the arguments class
        /// differs.
        /// </summary>
        public CostmodelWSCostModelRule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelRule)(this.results[0]));
            }
        }
    }

    public delegate void getCostModelRulesCompletedEventHandler(object sender, getCostModelRulesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Array result: element 0 is cast as a whole, so a null there gives a null array instead
        /// of an empty one and callers should check for both.
        /// </summary>
        public CostmodelWSCostModelRule[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelRule[])(this.results[0]));
            }
        }
    }

    public delegate void getCostModelRules_CompletedEventHandler(object sender, getCostModelRules_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelRules_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Stores the array reference for the underscore variant; as above, nothing is copied or
        /// checked at construction.
        /// </summary>
        internal getCostModelRules_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModelRule[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModelRule[])(this.results[0]));
            }
        }
    }

    public delegate void getCurrencyCodeCompletedEventHandler(object sender, getCurrencyCodeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCurrencyCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCurrencyCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Currency code returned as a plain string; nothing here checks its format or length.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getCurrencyCode_CompletedEventHandler(object sender, getCurrencyCode_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCurrencyCode_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Construction never fails on a bad result; any type mismatch only shows when Result is
        /// read.
        /// </summary>
        internal getCurrencyCode_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a call returning one locale-costs object, holding the locale, cost model, prices
    /// and fuzzy price array.
    /// </summary>
    public delegate void getLocaleCostsCompletedEventHandler(object sender, getLocaleCostsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCostsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocaleCostsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSLocaleCosts Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As with the other reference results, a null element 0 gives a null value rather
                // than an exception.
                return ((CostmodelWSLocaleCosts)(this.results[0]));
            }
        }
    }

    public delegate void getLocaleCosts_CompletedEventHandler(object sender, getLocaleCosts_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCosts_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Any error or cancellation is passed to the base class here and only surfaces later, when
        /// Result is read.
        /// </summary>
        internal getLocaleCosts_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSLocaleCosts Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSLocaleCosts)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler whose result is an array of locale-costs objects rather than one.
    /// </summary>
    public delegate void getLocaleCostsForLanguageCompletedEventHandler(object sender, getLocaleCostsForLanguageCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCostsForLanguageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocaleCostsForLanguageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSLocaleCosts[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 gives a null array; an object that is not such an array throws
                // InvalidCastException.
                return ((CostmodelWSLocaleCosts[])(this.results[0]));
            }
        }
    }

    public delegate void getLocaleCostsForLanguage_CompletedEventHandler(object sender, getLocaleCostsForLanguage_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLocaleCostsForLanguage_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLocaleCostsForLanguage_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each array element is a locale-costs object and may itself be null; the cast checks only
        /// the array type.
        /// </summary>
        public CostmodelWSLocaleCosts[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSLocaleCosts[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Like the 3 on getAttribute, the 1 is part of the type name; its arguments class carries a
    /// scoping configuration.
    /// </summary>
    public delegate void getScopingConfigurationCompletedEventHandler1(object sender, getScopingConfigurationCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfigurationCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSScopingConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    public delegate void getScopingConfiguration_CompletedEventHandler1(object sender, getScopingConfiguration_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfiguration_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfiguration_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the configuration only after the failure and cancellation check; a null element
        /// 0 yields null.
        /// </summary>
        public ScopingWSScopingConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a call returning a UserWSLocale, the same type the evaluation result and
    /// locale-costs classes hold in their locale property.
    /// </summary>
    public delegate void getSourceLocaleCompletedEventHandler(object sender, getSourceLocaleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceLocaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceLocaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    public delegate void getSourceLocale_CompletedEventHandler(object sender, getSourceLocale_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceLocale_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceLocale_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result for the underscore variant; reading it in a handler for a failed call throws
        /// instead of returning null.
        /// </summary>
        public UserWSLocale Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSLocale)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a call returning a UserWSVendor; the setVendor handlers further down carry no
    /// result.
    /// </summary>
    public delegate void getVendorCompletedEventHandler(object sender, getVendorCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    public delegate void getVendor_CompletedEventHandler(object sender, getVendor_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVendor_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getVendor_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same vendor result as getVendorCompletedEventArgs, held in a distinct type.
        /// </summary>
        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for a call whose result is a bool, which the arguments class unboxes from element 0.
    /// </summary>
    public delegate void removeCostModelRuleCompletedEventHandler(object sender, removeCostModelRuleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeCostModelRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeCostModelRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing cast: a null element 0 throws NullReferenceException rather than giving
                // false, and a boxed value of another type throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void removeCostModelRule_CompletedEventHandler(object sender, removeCostModelRule_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeCostModelRule_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeCostModelRule_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same unboxing as removeCostModelRuleCompletedEventArgs, with the same outcomes
                // on null or a wrong type.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void removeLocaleCostsCompletedEventHandler(object sender, removeLocaleCostsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeLocaleCostsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeLocaleCostsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Getter for removeLocaleCosts; the check before the cast means false is only ever
        /// returned by a call that finished without error or cancellation.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void removeLocaleCosts_CompletedEventHandler(object sender, removeLocaleCosts_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeLocaleCosts_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeLocaleCosts_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxes the bool for the underscore form of removeLocaleCosts; null in element 0 throws
        /// here as well.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers from here on are for calls with no return value and take the base arguments type,
    /// like addCostModelRule above.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for setFileAttribute; as a no-result call it exposes only the base class's
    /// completion state.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setVendor has two handler types with the same signature, matching the two forms of most
    /// other events in this file.
    /// </summary>
    public delegate void setVendorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setVendor_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The 5 suffix is part of the type name; handlers receive only error, cancellation and user
    /// state.
    /// </summary>
    public delegate void updateCompletedEventHandler5(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
