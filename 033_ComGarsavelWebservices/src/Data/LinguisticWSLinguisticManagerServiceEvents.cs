// The completion events of LinguisticWSLinguisticManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler type for the display-language call. Its arguments yield a LinguisticWSLanguage
    /// array, the same element type as the getLanguages arguments, though the two args classes are
    /// unrelated types.
    /// </summary>
    public delegate void getAvailableDisplayLanguagesCompletedEventHandler(object sender, getAvailableDisplayLanguagesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAvailableDisplayLanguagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw return values from the completed call, stored as passed. Result reads element 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The exception and cancelled flag go to AsyncCompletedEventArgs, which decides whether
        /// Result may be read. userState is kept by the base and exposed again as UserState.
        /// </summary>
        internal getAvailableDisplayLanguagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinguisticWSLanguage[] Result {
            get {
                // Throws when Error is set or Cancelled is true, so the cast below never runs on a
                // failed call.
                this.RaiseExceptionIfNecessary();
                // Reference cast of element 0: results {langs} gives langs, and results {null}
                // gives null.
                return ((LinguisticWSLanguage[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for fetching one filter configuration. The result is a single object, unlike
    /// the plural call, whose result is an array.
    /// </summary>
    public delegate void getFilterConfigurationCompletedEventHandler(object sender, getFilterConfigurationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFilterConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getFilterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinguisticWSFilterConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 comes back as null, so a handler should null-check before
                // reading filterName or configurationName.
                return ((LinguisticWSFilterConfiguration)(this.results[0]));
            }
        }
    }

    public delegate void getFilterConfigurationsCompletedEventHandler(object sender, getFilterConfigurationsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFilterConfigurationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getFilterConfigurationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same pattern as the single-configuration arguments, but the cast is to an array. A wrong
        /// element type throws InvalidCastException here.
        /// </summary>
        public LinguisticWSFilterConfiguration[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSFilterConfiguration[])(this.results[0]));
            }
        }
    }

    public delegate void getFilterNamesCompletedEventHandler(object sender, getFilterNamesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFilterNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getFilterNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The filter names as a string array. The value is null if element 0 is null.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Any failure recorded in the base class is rethrown before this cast, wrapped in
                // TargetInvocationException.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void getLanguageCompletedEventHandler(object sender, getLanguageCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLanguageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLanguageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A single language. Its fields hold whatever the received object held, with no checks in
        /// this class.
        /// </summary>
        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    public delegate void getLanguagesCompletedEventHandler(object sender, getLanguagesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLanguagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLanguagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinguisticWSLanguage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With no Error and no cancellation, an empty results array makes this index throw
                // IndexOutOfRangeException.
                return ((LinguisticWSLanguage[])(this.results[0]));
            }
        }
    }

}
