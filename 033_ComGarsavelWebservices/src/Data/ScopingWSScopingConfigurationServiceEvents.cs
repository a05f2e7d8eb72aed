// The completion events of ScopingWSScopingConfigurationService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Passes the outcome of the configuration service's asynchronous sorted-ranges calls to
    /// completion handlers. Each argument class keeps the raw results array, and its Result throws
    /// first for a failed or cancelled call, then casts element 0 to a range array.
    /// </summary>
    public delegate void getSortedRangesCompletedEventHandler(object sender, getSortedRangesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSortedRangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSortedRangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSScopeRange[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, so changes show to every reader; a null element
                // gives null rather than an empty array.
                return ((ScopingWSScopeRange[])(this.results[0]));
            }
        }
    }

    public delegate void getSortedRanges_CompletedEventHandler(object sender, getSortedRanges_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSortedRanges_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSortedRanges_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same result type as getSortedRanges, but a distinct argument class for the underscore
        /// handler.
        /// </summary>
        public ScopingWSScopeRange[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopeRange[])(this.results[0]));
            }
        }
    }

}
