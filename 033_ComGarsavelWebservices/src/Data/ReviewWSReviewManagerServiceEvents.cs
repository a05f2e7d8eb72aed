// The completion events of ReviewWSReviewManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the completion of createErrorSeverity. Read e.Result only after checking e.Error
    /// and e.Cancelled.
    /// </summary>
    public delegate void createErrorSeverityCompletedEventHandler(object sender, createErrorSeverityCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createErrorSeverityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createErrorSeverityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSReviewErrorSeverity Result {
            get {
                // Throws TargetInvocationException wrapping e.Error if the call failed, and
                // InvalidOperationException if it was cancelled. Check those first or catch the
                // exception here.
                this.RaiseExceptionIfNecessary();
                // The one return value is always element 0 of results.
                return ((ReviewWSReviewErrorSeverity)(this.results[0]));
            }
        }
    }

    public delegate void createErrorTypeCompletedEventHandler(object sender, createErrorTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createErrorTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createErrorTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    public delegate void createReviewModelCompletedEventHandler(object sender, createReviewModelCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createReviewModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createReviewModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// createReviewModel, getDefaultQualityModel, getQualityModel and getQualityModel2 all
        /// carry ReviewWSQualityModel. Each still has its own args type, so a handler for one
        /// cannot be attached to another's event.
        /// </summary>
        public ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// deleteReviewModel and deleteReviewModel_ have the same signature but are distinct delegate
    /// types. One cannot be assigned to the other without wrapping. Neither has a Result, so the
    /// handler only checks e.Error and e.Cancelled.
    /// </summary>
    public delegate void deleteReviewModelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteReviewModel_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getDefaultQualityModelCompletedEventHandler(object sender, getDefaultQualityModelCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDefaultQualityModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDefaultQualityModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    public delegate void getQualityModelCompletedEventHandler1(object sender, getQualityModelCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQualityModelCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQualityModelCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    public delegate void getQualityModel2CompletedEventHandler(object sender, getQualityModel2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQualityModel2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQualityModel2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReviewWSQualityModel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReviewWSQualityModel)(this.results[0]));
            }
        }
    }

    public delegate void getQualityModelsCompletedEventHandler(object sender, getQualityModelsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQualityModelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQualityModelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array is handed on as the reply gave it. Nothing here checks its length or its
        /// elements, so a handler must allow for an empty array.
        /// </summary>
        public ReviewWSQualityModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The whole array is the single element 0 of results, not one entry per model.
                return ((ReviewWSQualityModel[])(this.results[0]));
            }
        }
    }

}
