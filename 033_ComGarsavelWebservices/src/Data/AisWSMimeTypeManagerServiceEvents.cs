// The completion events of AisWSMimeTypeManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The handler reads the created type through createMimeTypeCompletedEventArgs.Result.
    /// </summary>
    public delegate void createMimeTypeCompletedEventHandler(object sender, createMimeTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createMimeTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Filled by the proxy when the call completes, and Result reads only its first element.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only this assembly builds it. The exception and cancelled values go to the
        /// base class for the check in Result.
        /// </summary>
        internal createMimeTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSMimeType Result {
            get {
                // Throws before the results are touched: a TargetInvocationException wrapping
                // Error when the call failed, or an InvalidOperationException when it was
                // cancelled.
                this.RaiseExceptionIfNecessary();
                // Element 0 is cast to AisWSMimeType. A null result comes back as null, and any
                // other type throws InvalidCastException.
                return ((AisWSMimeType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getMimeType also yields one AisWSMimeType, so its arguments follow the same pattern as
    /// createMimeType's.
    /// </summary>
    public delegate void getMimeTypeCompletedEventHandler(object sender, getMimeTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMimeTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMimeTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSMimeType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSMimeType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Not to be confused with getType2CompletedEventHandler below. Here the 2 follows the whole
    /// name, while there it follows getType, and the two take different argument types.
    /// </summary>
    public delegate void getTypeCompletedEventHandler2(object sender, getTypeCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTypeCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTypeCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same AisWSMimeType result as getType2CompletedEventArgs, yet the two classes cannot be
        /// swapped in a handler.
        /// </summary>
        public AisWSMimeType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSMimeType)(this.results[0]));
            }
        }
    }

    public delegate void getType2CompletedEventHandler(object sender, getType2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getType2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getType2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reached only when the call neither failed nor was cancelled, since the check above
        /// throws first.
        /// </summary>
        public AisWSMimeType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSMimeType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getTypes is the only call in this file whose result is a collection.
    /// </summary>
    public delegate void getTypesCompletedEventHandler(object sender, getTypesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unlike the other results here this is an array. Its length is whatever the service sent,
        /// and a null element passes the cast as null, so callers must check before iterating.
        /// </summary>
        public AisWSMimeType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSMimeType[])(this.results[0]));
            }
        }
    }

}
