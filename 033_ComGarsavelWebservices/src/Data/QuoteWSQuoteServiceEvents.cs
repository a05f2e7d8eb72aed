// The completion events of QuoteWSQuoteService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// createChangeLogEntry completions carry no result, so the handler gets only Error, Cancelled
    /// and UserState from the base arguments.
    /// </summary>
    public delegate void createChangeLogEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Separate from the delegate above though the signature is the same; the two are not
    /// interchangeable as types.
    /// </summary>
    public delegate void createChangeLogEntry_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Paired with getAttributeCompletedEventArgs10; the name must be used exactly as it stands
    /// when subscribing.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler10(object sender, getAttributeCompletedEventArgs10 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs10 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Keeps the reply array, while the base class holds the failure, the cancellation and the
        /// user state.
        /// </summary>
        internal getAttributeCompletedEventArgs10(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Rethrows a failed or cancelled call before the cast; a null attribute value
                // comes back as null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of this type receive the change log of a quote as an array of
    /// QuoteWSQuoteChangeLogEntry.
    /// </summary>
    public delegate void getChangeLogEntriesCompletedEventHandler(object sender, getChangeLogEntriesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getChangeLogEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getChangeLogEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuoteChangeLogEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is passed out as received and may be null; each element carries its
                // entry text, creator and creation date.
                return ((QuoteWSQuoteChangeLogEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore form, with the same entry array result but its own delegate and argument
    /// types.
    /// </summary>
    public delegate void getChangeLogEntries_CompletedEventHandler(object sender, getChangeLogEntries_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getChangeLogEntries_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getChangeLogEntries_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuoteChangeLogEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuoteWSQuoteChangeLogEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of this type receive a due date as a DateTime value.
    /// </summary>
    public delegate void getDueDateCompletedEventHandler(object sender, getDueDateCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDueDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDueDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to DateTime means a null first element throws NullReferenceException
                // instead of giving a default date.
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore form of getDueDate, with the same DateTime result and the same unboxing rule.
    /// </summary>
    public delegate void getDueDate_CompletedEventHandler(object sender, getDueDate_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDueDate_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDueDate_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// removeAssets and the other operations below whose handlers take the base arguments report
    /// only the outcome, with no value.
    /// </summary>
    public delegate void removeAssetsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeAssets_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeQuoteDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeQuoteDocument_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Shares its name suffix with getAttributeCompletedEventHandler10 but carries no result.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler10(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The setDueDate completions in their four forms have no result, only the outcome in Error and
    /// Cancelled.
    /// </summary>
    public delegate void setDueDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setDueDate2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setDueDate2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setDueDate_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler10(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// A result-less completion; the numeric suffix is part of the type name and must be written as
    /// it stands.
    /// </summary>
    public delegate void updateCompletedEventHandler16(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The uploadAssets completions in all their numbered and underscore forms are distinct types
    /// of one signature.
    /// </summary>
    public delegate void uploadAssetsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadAssets2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadAssets2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadAssets3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadAssets3_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadAssets_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The uploadQuoteDocument completions follow the same pattern as uploadAssets.
    /// </summary>
    public delegate void uploadQuoteDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadQuoteDocument2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void uploadQuoteDocument2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The last of the four uploadQuoteDocument forms, which, like the others, delivers no result.
    /// </summary>
    public delegate void uploadQuoteDocument_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
