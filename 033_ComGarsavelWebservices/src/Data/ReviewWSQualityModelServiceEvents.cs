// The completion events of ReviewWSQualityModelService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Declares the completion callbacks for the asynchronous calls of ReviewWSQualityModelService.
    /// createReviewError, getAttribute, getErrorSeverity and getErrorType return a value, each
    /// through an arguments class whose Result first rethrows a cancel or error from
    /// AsyncCompletedEventArgs and then casts element 0 of the stored result array. setAttribute
    /// and setFileAttribute return nothing and use the plain base arguments.
    /// </summary>
    public delegate void createReviewErrorCompletedEventHandler(object sender, createReviewErrorCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createReviewErrorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createReviewErrorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSReviewError Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSReviewError)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The 8 suffix keeps these names apart from getAttributeCompletedEventHandler and
    /// getAttributeCompletedEventArgs in the same namespace, which would otherwise clash. Both
    /// forms return a string through Result.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler8(object sender, getAttributeCompletedEventArgs8 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs8 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Internal and unchecked: results is stored as given, so a null or empty array fails only
        /// when Result is read.
        /// </summary>
        internal getAttributeCompletedEventArgs8(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void getErrorSeverityCompletedEventHandler(object sender, getErrorSeverityCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getErrorSeverityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getErrorSeverityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSReviewErrorSeverity Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If element 0 is not a ReviewWSReviewErrorSeverity, this cast throws
                // InvalidCastException at read time, inside the handler.
                return ((ReviewWSReviewErrorSeverity)(this.results[0]));
            }
        }
    }

    public delegate void getErrorTypeCompletedEventHandler(object sender, getErrorTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getErrorTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getErrorTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSReviewErrorType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSReviewErrorType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// As with the 8-suffixed getAttribute types, the suffix avoids a clash with
    /// setAttributeCompletedEventHandler and setFileAttributeCompletedEventHandler in the same
    /// namespace. Handlers must check e.Error and e.Cancelled themselves.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler8(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler8(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
