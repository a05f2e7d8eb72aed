// The completion events of BackgroundWSBackgroundManagerService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A handler of this type receives the args class below and reads the job through Result; it
    /// should look at e.Error and e.Cancelled first, or Result throws.
    /// </summary>
    public delegate void createBackgroundKitImportJobCompletedEventHandler(object sender, createBackgroundKitImportJobCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them.
    /// DesignerCategory("code") tells designers to show the class as plain code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createBackgroundKitImportJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values exactly as the constructor got them; only element 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build one. The array reference is stored as
        /// is, not copied. Exception, cancelled and userState go to AsyncCompletedEventArgs as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal createBackgroundKitImportJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BackgroundWSBackgroundJob Result {
            get {
                // Throws before the cast when the call failed or was cancelled. A non-null Error
                // comes out wrapped in a TargetInvocationException, and a cancellation comes out
                // as an InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Reads element 0 on every get. A null results array throws NullReferenceException
                // and an empty one throws IndexOutOfRangeException. A value of another type throws
                // InvalidCastException, and a null element yields a null job.
                return ((BackgroundWSBackgroundJob)(this.results[0]));
            }
        }
    }

    public delegate void createBackgroundPublishingJobCompletedEventHandler(object sender, createBackgroundPublishingJobCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createBackgroundPublishingJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createBackgroundPublishingJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BackgroundWSBackgroundJob Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackgroundWSBackgroundJob)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Each event has its own args class even where the Result type is the same, so these classes
    /// are not interchangeable and one can't be cast to another.
    /// </summary>
    public delegate void createBackgroundTdImportJobCompletedEventHandler(object sender, createBackgroundTdImportJobCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createBackgroundTdImportJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createBackgroundTdImportJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BackgroundWSBackgroundJob Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackgroundWSBackgroundJob)(this.results[0]));
            }
        }
    }

    public delegate void createBackgroundTmImportJobCompletedEventHandler(object sender, createBackgroundTmImportJobCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createBackgroundTmImportJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createBackgroundTmImportJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BackgroundWSBackgroundJob Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackgroundWSBackgroundJob)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// For a job lookup, Result returns null when element 0 of the reply is null; the cast lets
    /// that through without error.
    /// </summary>
    public delegate void getBackgroundJobCompletedEventHandler(object sender, getBackgroundJobCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getBackgroundJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getBackgroundJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BackgroundWSBackgroundJob Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackgroundWSBackgroundJob)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The wait events carry no value. A handler learns the outcome only from Error, Cancelled and
    /// UserState of the plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void waitForJobCancellationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Its signature matches the delegate above, yet the two are separate types. A variable of one
    /// can't hold an instance of the other without wrapping it.
    /// </summary>
    public delegate void waitForJobCancellation_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void waitForJobCompletionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void waitForJobCompletion_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void waitForJobCompletionOrCancellationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void waitForJobCompletionOrCancellation_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
