// The completion events of LicenseWSLicenseManagerService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Raised when the license add completes. e.Result holds the LicenseWSLicense the call
    /// returned, once Error and Cancelled are clear.
    /// </summary>
    public delegate void addLicenseCompletedEventHandler(object sender, addLicenseCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values as received, not copied. Element 0 is the call's result.
        /// </summary>
        private object[] results;

        internal addLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LicenseWSLicense Result {
            get {
                // Failure or cancellation surfaces here as an exception, so reading Result is
                // itself the success check.
                this.RaiseExceptionIfNecessary();
                return ((LicenseWSLicense)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion handler type for the license listing. Its arguments carry an array rather than a
    /// single license.
    /// </summary>
    public delegate void getLicensesCompletedEventHandler(object sender, getLicensesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLicensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLicensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LicenseWSLicense[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is an array cast, so a null element 0 gives null. A handler has to treat a
                // null result apart from an empty array.
                return ((LicenseWSLicense[])(this.results[0]));
            }
        }
    }

    public delegate void isValidLicenseKeyCompletedEventHandler(object sender, isValidLicenseKeyCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isValidLicenseKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isValidLicenseKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing: results {true} gives true. A null element 0 throws
                // NullReferenceException, and a non-bool value throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Removal returns nothing, so its handler receives only the base completion arguments.
    /// </summary>
    public delegate void removeLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
