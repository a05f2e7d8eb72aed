// The completion events of AssetWSTextSegmentTranslationService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A call that returns nothing gets a delegate over the plain AsyncCompletedEventArgs, so its
    /// handler sees only Error, Cancelled and UserState. The clearTarget, saveToHistory,
    /// setReviewErrors and update delegates below follow the same pattern.
    /// </summary>
    public delegate void clearReviewErrorsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void clearTargetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Calls with a result pair their delegate with an event-args class of their own that carries
    /// the reply.
    /// </summary>
    public delegate void getHistoryCompletedEventHandler4(object sender, getHistoryCompletedEventArgs4 e);

    /// <summary>
    /// Makes the debugger step over these members rather than into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values as the proxy received them, kept by reference; only index 0 is
        /// read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these arguments and
        /// handlers only read them. The error, cancellation flag and user state go to the base
        /// class.
        /// </summary>
        internal getHistoryCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslationHistory[] Result {
            get {
                // Throws instead of returning when the call failed or was cancelled: a set Error
                // comes back wrapped in a TargetInvocationException, and a cancellation as an
                // InvalidOperationException. Each read checks again.
                this.RaiseExceptionIfNecessary();
                // The first reply value is cast, not copied, so every read returns the same array
                // and a null reply stays null.
                return ((AssetWSTextSegmentTranslationHistory[])(this.results[0]));
            }
        }
    }

    public delegate void getMTResultsCompletedEventHandler(object sender, getMTResultsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMTResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Uses the same checks and cast as getHistoryCompletedEventArgs4.Result, here for
                // an array of MtWSMTResult.
                return ((MtWSMTResult[])(this.results[0]));
            }
        }
    }

    public delegate void getReviewErrorsCompletedEventHandler(object sender, getReviewErrorsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getReviewErrorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getReviewErrorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSReviewError[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSReviewError[])(this.results[0]));
            }
        }
    }

    public delegate void getSourceWordCountCompletedEventHandler(object sender, getSourceWordCountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceWordCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceWordCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The reply is boxed, so this unboxes it, and the value must have arrived as a
                // long for the cast to succeed.
                return ((long)(this.results[0]));
            }
        }
    }

    public delegate void getTargetWordCountCompletedEventHandler(object sender, getTargetWordCountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTargetWordCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTargetWordCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Uses the same unboxing as the source word count above.
                return ((long)(this.results[0]));
            }
        }
    }

    public delegate void saveToHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setReviewErrorsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Delegate types with the same signature are still distinct, so a handler built for
    /// updateCompletedEventHandler29 cannot be used where this one is expected without wrapping it.
    /// </summary>
    public delegate void updateCompletedEventHandler33(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
