// The completion events of AisWSMountManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Raised when an asynchronous createFilesystemMount call ends. Check Error and Cancelled
    /// before reading Result, which throws in either case.
    /// </summary>
    public delegate void createFilesystemMountCompletedEventHandler(object sender, createFilesystemMountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createFilesystemMountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw return values of the call; Result reads only slot 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. The array reference is
        /// stored as given and is not copied.
        /// </summary>
        internal createFilesystemMountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSFilesystemMount Result {
            get {
                // Throws TargetInvocationException wrapping Error if the call failed, or
                // InvalidOperationException if it was cancelled, so slot 0 is never read in those
                // cases.
                this.RaiseExceptionIfNecessary();
                return ((AisWSFilesystemMount)(this.results[0]));
            }
        }
    }

    public delegate void getMountCompletedEventHandler(object sender, getMountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// This is a reference cast: a null in slot 0 yields null, and an object of a type derived
        /// from AisWSMount keeps its runtime type.
        /// </summary>
        public AisWSMount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSMount)(this.results[0]));
            }
        }
    }

    public delegate void getMountsCompletedEventHandler(object sender, getMountsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Array result. A null slot 0 gives null, so test for null as well as for zero length.
        /// </summary>
        public AisWSMount[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSMount[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// removeMount returns nothing, so its handler takes the base event arguments, which carry only
    /// Error, Cancelled and UserState.
    /// </summary>
    public delegate void removeMountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
