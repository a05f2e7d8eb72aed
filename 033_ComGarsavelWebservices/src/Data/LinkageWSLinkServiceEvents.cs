// The completion events of LinkageWSLinkService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler type for the setEnabled call. Its arguments return the LinkageWSLink the call sent
    /// back.
    /// </summary>
    public delegate void setEnabledCompletedEventHandler(object sender, setEnabledCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinkageWSLink Result {
            get {
                // Throws TargetInvocationException on a recorded error or
                // InvalidOperationException on cancellation, so the link is read only after
                // success.
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as setEnabledCompletedEventHandler but a separate delegate type with its own args
    /// class.
    /// </summary>
    public delegate void setEnabled_CompletedEventHandler(object sender, setEnabled_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setEnabled_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values as passed in, not copied. Element 0 is the link.
        /// </summary>
        private object[] results;

        internal setEnabled_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinkageWSLink Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reference cast of element 0, so a null element comes back as null.
                return ((LinkageWSLink)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The update call returns nothing, so handlers receive the base AsyncCompletedEventArgs.
    /// </summary>
    public delegate void updateCompletedEventHandler19(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
