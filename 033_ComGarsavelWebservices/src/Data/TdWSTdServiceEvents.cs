// The completion events of TdWSTdService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for createTdEntry completion on TdWSTdService; its args return one TdWSTdEntry.
    /// </summary>
    public delegate void createTdEntryCompletedEventHandler(object sender, createTdEntryCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough means that stepping into Result from a handler passes over this class
    /// and stops in the next user code instead.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTdEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored as passed and never resized; Result indexes it at 0 on each read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error and cancel state are fixed at construction. The base class keeps exception and
        /// cancelled, and Result consults them through RaiseExceptionIfNecessary.
        /// </summary>
        internal createTdEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the entry as a TdWSTdEntry. If the first element is some other type, the
                // cast throws InvalidCastException after the error checks have passed.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of createTdEntryCompletedEventHandler, with the same TdWSTdEntry
    /// result.
    /// </summary>
    public delegate void createTdEntry_CompletedEventHandler(object sender, createTdEntry_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTdEntry_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTdEntry_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same order as every Result here: the failure check first, then the cast of
                // element 0. A call that failed never reaches the cast.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for findTerms completion; its Result has two levels, an array of TdWSTdTerm arrays.
    /// </summary>
    public delegate void findTermsCompletedEventHandler(object sender, findTermsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class findTermsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal findTermsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Given results { new[]{ new[]{t1}, null } }, this returns an outer array of
                // length 2 whose second row is null, so code indexing into rows must test each
                // one.
                return ((TdWSTdTerm[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for findTerms4 completion, with the same two-level term result as findTerms.
    /// </summary>
    public delegate void findTerms4CompletedEventHandler(object sender, findTerms4CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class findTerms4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal findTerms4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results { new TdWSTdTerm[0][] }, this returns an outer array of length 0,
                // which is distinct from a null Result.
                return ((TdWSTdTerm[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of findTerms4CompletedEventHandler: the same result type, but a
    /// distinct delegate type.
    /// </summary>
    public delegate void findTerms4_CompletedEventHandler(object sender, findTerms4_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class findTerms4_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal findTerms4_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTerm[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of findTermsCompletedEventHandler, taking
    /// findTerms_CompletedEventArgs.
    /// </summary>
    public delegate void findTerms_CompletedEventHandler(object sender, findTerms_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class findTerms_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal findTerms_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading Result twice after a failed call throws both times, because the check
                // runs on every access and nothing is cached.
                return ((TdWSTdTerm[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getAttribute completion on TdWSTdService; the result is a string.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler1(object sender, getAttributeCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first element comes back as null rather than as an exception; only an
                // element that is not a string throws, with InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getEntry completion on TdWSTdService, the unsuffixed name among the getEntry
    /// handlers.
    /// </summary>
    public delegate void getEntryCompletedEventHandler(object sender, getEntryCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns one TdWSTdEntry; a handler that reads Result inside a try block catches
                // TargetInvocationException for a failed call, with the cause in InnerException.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of getEntryCompletedEventHandler, with one TdWSTdEntry as its
    /// result.
    /// </summary>
    public delegate void getEntry_CompletedEventHandler(object sender, getEntry_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEntry_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEntry_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getTerm completion, which returns one TdWSTdTerm.
    /// </summary>
    public delegate void getTermCompletedEventHandler(object sender, getTermCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast to TdWSTdTerm throws InvalidCastException for an element of any
                // unrelated type, such as a term array.
                return ((TdWSTdTerm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of getTermCompletedEventHandler.
    /// </summary>
    public delegate void getTerm_CompletedEventHandler(object sender, getTerm_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTerm_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTerm_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the call was cancelled, this throws InvalidOperationException; otherwise it
                // returns whatever single term sits at index 0.
                return ((TdWSTdTerm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookup completion; the result is a one-level TdWSTdTerm array.
    /// </summary>
    public delegate void lookupCompletedEventHandler(object sender, lookupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results { new TdWSTdTerm[]{t1, t2, t3} }, this returns three terms; with
                // results {null}, it returns null without throwing.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookup2 completion, with the same TdWSTdTerm[] result as lookup.
    /// </summary>
    public delegate void lookup2CompletedEventHandler(object sender, lookup2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The returned array is the stored one, not a copy, so sorting it in a handler
                // changes it for every other reader of the same args.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of lookup2CompletedEventHandler.
    /// </summary>
    public delegate void lookup2_CompletedEventHandler(object sender, lookup2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The error and cancel checks run before the cast, so only a completed call can
                // produce an array here.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookupWithWildcards completion. This service declares four wildcard variants,
    /// each with an underscored twin, all with TdWSTdTerm[] results.
    /// </summary>
    public delegate void lookupWithWildcardsCompletedEventHandler(object sender, lookupWithWildcardsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcardsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcardsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast also passes an array of a type derived from TdWSTdTerm, through array
                // covariance; storing a base TdWSTdTerm into such an array would then throw
                // ArrayTypeMismatchException.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookupWithWildcards2 completion.
    /// </summary>
    public delegate void lookupWithWildcards2CompletedEventHandler(object sender, lookupWithWildcards2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty results array makes this throw IndexOutOfRangeException, but only after
                // the error and cancel checks have passed.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of lookupWithWildcards2CompletedEventHandler.
    /// </summary>
    public delegate void lookupWithWildcards2_CompletedEventHandler(object sender, lookupWithWildcards2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for lookupWithWildcards3 completion.
    /// </summary>
    public delegate void lookupWithWildcards3CompletedEventHandler(object sender, lookupWithWildcards3CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads only element 0; a second element in results, if present, is never
                // returned.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of lookupWithWildcards3CompletedEventHandler.
    /// </summary>
    public delegate void lookupWithWildcards3_CompletedEventHandler(object sender, lookupWithWildcards3_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards3_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards3_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for lookupWithWildcards4 completion.
    /// </summary>
    public delegate void lookupWithWildcards4CompletedEventHandler(object sender, lookupWithWildcards4CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null results array throws NullReferenceException here on indexing, distinct
                // from the exceptions that report a failed or cancelled call.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of lookupWithWildcards4CompletedEventHandler.
    /// </summary>
    public delegate void lookupWithWildcards4_CompletedEventHandler(object sender, lookupWithWildcards4_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards4_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards4_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Underscored counterpart of lookupWithWildcardsCompletedEventHandler, with its own args type.
    /// </summary>
    public delegate void lookupWithWildcards_CompletedEventHandler(object sender, lookupWithWildcards_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Underscored counterpart of lookupCompletedEventHandler, with a TdWSTdTerm[] result.
    /// </summary>
    public delegate void lookup_CompletedEventHandler(object sender, lookup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for proposeTdEntry completion, which returns one TdWSTdEntry, like createTdEntry.
    /// </summary>
    public delegate void proposeTdEntryCompletedEventHandler(object sender, proposeTdEntryCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTdEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTdEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results {entry}, this returns entry; with results {null}, it returns null,
                // so a handler must null-check before using the entry.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for proposeTdEntry2 completion, with the same result type as proposeTdEntry.
    /// </summary>
    public delegate void proposeTdEntry2CompletedEventHandler(object sender, proposeTdEntry2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTdEntry2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTdEntry2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of proposeTdEntry2CompletedEventHandler.
    /// </summary>
    public delegate void proposeTdEntry2_CompletedEventHandler(object sender, proposeTdEntry2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTdEntry2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTdEntry2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of proposeTdEntryCompletedEventHandler.
    /// </summary>
    public delegate void proposeTdEntry_CompletedEventHandler(object sender, proposeTdEntry_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTdEntry_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTdEntry_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No result: purge completion carries only Error, Cancelled and UserState.
    /// </summary>
    public delegate void purgeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Underscored twin of purgeCompletedEventHandler without a result. Both take the same args
    /// type, so one method can serve as either.
    /// </summary>
    public delegate void purge_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for remove on TdWSTdService, with no result; it is the unsuffixed name beside
    /// removeCompletedEventHandler4 and removeCompletedEventHandler5.
    /// </summary>
    public delegate void removeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for searchFreeform completion; the result is an array of entries, not terms.
    /// </summary>
    public delegate void searchFreeformCompletedEventHandler(object sender, searchFreeformCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchFreeformCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal searchFreeformCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the TdWSTdEntry[] at index 0. An empty array, a null, or an exception
                // for a failed call are the three outcomes a handler has to expect.
                return ((TdWSTdEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of searchFreeformCompletedEventHandler, with the same entry array
    /// result.
    /// </summary>
    public delegate void searchFreeform_CompletedEventHandler(object sender, searchFreeform_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchFreeform_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal searchFreeform_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The failure check runs before the cast, as in searchFreeformCompletedEventArgs,
                // so both twins behave the same on error and on cancel.
                return ((TdWSTdEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for setAttribute, with no result. A handler can use UserState to tell apart several
    /// setAttribute calls that are in flight at once and share it.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for setFileAttribute, with no result; only Error, Cancelled and UserState are
    /// available.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for update, with no result and no args class, so success means e.Error is null and
    /// e.Cancelled is false.
    /// </summary>
    public delegate void updateCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
