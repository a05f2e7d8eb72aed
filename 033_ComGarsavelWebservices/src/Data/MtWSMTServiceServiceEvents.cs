// The completion events of MtWSMTServiceService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getSupportedLanguagePairsCompletedEventHandler(object sender, getSupportedLanguagePairsCompletedEventArgs e);

    /// <summary>
    /// Keeps the raw reply array of a completed call, while the base class holds the error, the
    /// cancelled flag and the caller's user state.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSupportedLanguagePairsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The reply array is stored exactly as received, and only index 0 is ever read.
        /// </summary>
        private object[] results;

        internal getSupportedLanguagePairsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinguisticWSLanguagePair[] Result {
            get {
                // Throws a TargetInvocationException wrapping Error if the call failed, or an
                // InvalidOperationException if it was cancelled. Handlers should therefore check
                // Error and Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguagePair[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This completion carries no value, so handlers get the base arguments and learn the outcome
    /// only from Error and Cancelled.
    /// </summary>
    public delegate void translateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void translateTextCompletedEventHandler(object sender, translateTextCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class translateTextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal translateTextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the same array object stored in the reply, so every reader of these arguments
        /// sees any change made to it.
        /// </summary>
        public MtWSMTResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MtWSMTResult[])(this.results[0]));
            }
        }
    }

    public delegate void updateMTCompletedEventHandler(object sender, updateMTCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateMTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal updateMTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to bool means a null first element throws NullReferenceException rather
                // than reading as false.
                return ((bool)(this.results[0]));
            }
        }
    }

}
