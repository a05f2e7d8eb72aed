// The completion events of TdWSTdEntryService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Raised when an asynchronous createTerm call finishes; the handler gets the sender and a
    /// createTermCompletedEventArgs carrying the new term.
    /// </summary>
    public delegate void createTermCompletedEventHandler(object sender, createTermCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, and DesignerCategory code
    /// keeps design tools treating the class as plain code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the call's return values as received; only slot 0 is read, so a null array makes
        /// Result throw NullReferenceException and an empty one IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The base constructor records the exception, the cancelled flag and the caller's state
        /// object, which Result later consults.
        /// </summary>
        internal createTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// After the exception check, slot 0 is cast to TdWSTdTerm; a null slot comes back as null,
        /// while an object of another type throws InvalidCastException.
        /// </summary>
        public TdWSTdTerm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTerm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Only the trailing underscore separates this delegate and its arguments from the createTerm
    /// pair above; both carry a TdWSTdTerm result, yet as types they are not interchangeable.
    /// </summary>
    public delegate void createTerm_CompletedEventHandler(object sender, createTerm_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTerm_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTerm_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Works exactly like createTermCompletedEventArgs.Result: cancellation or error throws
        /// first, then slot 0 is cast.
        /// </summary>
        public TdWSTdTerm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTerm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The suffix 2 keeps this apart from the getAttribute handlers with suffixes 7 and 6 in the
    /// history and task event files; all three return a string.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler2(object sender, getAttributeCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot gives a null string here, not an empty one, so callers that concatenate or
        /// compare should allow for null.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes getHistory, whose result is a whole array of TdWSTdEntryHistory records rather
    /// than a single record.
    /// </summary>
    public delegate void getHistoryCompletedEventHandler(object sender, getHistoryCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array is returned as stored in the results, so repeated reads of Result give the
        /// same array object.
        /// </summary>
        public TdWSTdEntryHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntryHistory[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Unsuffixed here, while the history file's copy carries suffix 1; both deliver one
    /// TdWSTdEntryHistory.
    /// </summary>
    public delegate void getPredecessorCompletedEventHandler(object sender, getPredecessorCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPredecessorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPredecessorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntryHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntryHistory)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes getTermsIn, whose result is an array of TdWSTdTerm.
    /// </summary>
    public delegate void getTermsInCompletedEventHandler(object sender, getTermsInCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTermsInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTermsInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes hasChangeProposals, which reports a bool.
    /// </summary>
    public delegate void hasChangeProposalsCompletedEventHandler(object sender, hasChangeProposalsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasChangeProposalsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasChangeProposalsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// For a value result the cast unboxes: a null slot throws NullReferenceException rather
        /// than reading as false, and a boxed value of another type throws InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// invalidate and invalidate_ both finish without a result, so their delegates take the base
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void invalidateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void invalidate_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// isValidated and isValidated_ each have their own arguments class, although both return a
    /// bool in the same way.
    /// </summary>
    public delegate void isValidatedCompletedEventHandler(object sender, isValidatedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isValidatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isValidatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// As with hasChangeProposals, the bool is unboxed from slot 0, so a missing value throws
        /// instead of giving false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isValidated_CompletedEventHandler(object sender, isValidated_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isValidated_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isValidated_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes proposeTerm, which returns a TdWSTdTerm the same way createTerm does, but through
    /// its own arguments class.
    /// </summary>
    public delegate void proposeTermCompletedEventHandler(object sender, proposeTermCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTerm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// removeTerm and removeTerm_ report only completion, error or cancellation, with no result.
    /// </summary>
    public delegate void removeTermCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeTerm_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setAttribute and setFileAttribute carry suffix 2 here, matching
    /// getAttributeCompletedEventHandler2 in this file; neither returns a value.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The suffix 3 separates this update handler from updateCompletedEventHandler14 in the task
    /// service's events.
    /// </summary>
    public delegate void updateCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// validate and validate_ complete without a result, like invalidate and invalidate_ above.
    /// </summary>
    public delegate void validateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void validate_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
