// The completion events of TdWSTdGroupService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for addTd completion. The sender is whatever raises the event, and e carries the
    /// outcome, with Result typed as TdWSTdGroup.
    /// </summary>
    public delegate void addTdCompletedEventHandler(object sender, addTdCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members rather than into them.
    /// DesignerCategory "code" has designers open the class as plain code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addTdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the values the call returned, kept by reference as passed to the constructor; only
        /// element 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these args. exception,
        /// cancelled and userState pass to the base class, which exposes them as Error, Cancelled
        /// and UserState.
        /// </summary>
        internal addTdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                // Runs on every read. It throws TargetInvocationException wrapping Error if the
                // call failed, and InvalidOperationException if the call was cancelled, so a
                // handler should check e.Error and e.Cancelled before touching Result.
                this.RaiseExceptionIfNecessary();
                // With results {g} for a TdWSTdGroup g, this returns g. A null first element
                // returns null, an empty array throws IndexOutOfRangeException, and a null array
                // throws NullReferenceException.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A separate type from addTdCompletedEventHandler despite the same signature shape, since two
    /// delegates in one namespace need distinct names. A method group fits both, but a variable of
    /// one type cannot be assigned to the other.
    /// </summary>
    public delegate void addTd_CompletedEventHandler(object sender, addTd_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addTd_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal addTd_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is not copied, so anything the creating code later writes into it shows up
            // in Result.
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast accepts a TdWSTdGroup or a subclass of it. An element that is a plain
                // TdWSTd, not a group, throws InvalidCastException here, after the error check has
                // passed.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The suffix 1 keeps this name apart from the createTdEntryCompletedEventHandler declared for
    /// TdWSTdService in the same namespace.
    /// </summary>
    public delegate void createTdEntryCompletedEventHandler1(object sender, createTdEntryCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTdEntryCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTdEntryCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // As in every args class here, the reference is stored without validation, so a null
            // or empty array is only noticed when Result is read.
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the first result as a TdWSTdEntry, the same type the createTdEntry args
                // of TdWSTdService return.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for findTerms completion on this service; its args carry a two-level term array.
    /// </summary>
    public delegate void findTermsCompletedEventHandler1(object sender, findTermsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class findTermsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal findTermsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An array of TdWSTdTerm arrays. The inner arrays can differ in length or be null, so a
        /// loop over Result has to check each row.
        /// </summary>
        public TdWSTdTerm[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // For results { new[]{ new[]{a, b}, new[]{c} } }, this returns two rows, with
                // Result[0].Length 2 and Result[1].Length 1.
                return ((TdWSTdTerm[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same result type as findTermsCompletedEventArgs1, but a distinct delegate and args type, so
    /// handlers for the two events are not interchangeable as variables.
    /// </summary>
    public delegate void findTerms4CompletedEventHandler1(object sender, findTerms4CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class findTerms4CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal findTerms4CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The error and cancel checks run before the cast, so a failed or cancelled
                // findTerms4 call never hands out an array here.
                return ((TdWSTdTerm[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getAttribute completion. The suffix 27 makes the name distinct from
    /// getAttributeCompletedEventHandler1, which lives in the same namespace.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler27(object sender, getAttributeCompletedEventArgs27 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs27 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs27(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A string result. When the first element is null, null is returned as is, without an
        /// exception.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast to string fails with InvalidCastException for any element that is not a
                // string, such as a boxed number, rather than converting it.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getEntry completion on this service. The suffix 3 separates it from
    /// getEntryCompletedEventHandler and getEntryCompletedEventHandler1 in the same namespace.
    /// </summary>
    public delegate void getEntryCompletedEventHandler3(object sender, getEntryCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEntryCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEntryCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns a single TdWSTdEntry, not an array; compare searchFreeform, whose result
                // is TdWSTdEntry[].
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getTerm completion, whose Result is a single TdWSTdTerm.
    /// </summary>
    public delegate void getTermCompletedEventHandler2(object sender, getTermCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTermCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTermCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads results[0] on each call, so two reads return the same object unless the
                // stored array was changed in between.
                return ((TdWSTdTerm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookup completion. The result is a one-level term array, unlike findTerms, whose
    /// result has two levels.
    /// </summary>
    public delegate void lookupCompletedEventHandler3(object sender, lookupCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Empty and null are different outcomes here: an empty array has Length 0, while a null
        /// first element makes Result itself null.
        /// </summary>
        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookup2 completion, with the same TdWSTdTerm[] result type as lookup.
    /// </summary>
    public delegate void lookup2CompletedEventHandler3(object sender, lookup2CompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup2CompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup2CompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed call throws here before the cast, so the caller never sees a
                // TdWSTdTerm[] for a call whose Error is set.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookupWithWildcards completion. Each of the four lookupWithWildcards variants in
    /// this service has its own delegate and args pair, all with a TdWSTdTerm[] result.
    /// </summary>
    public delegate void lookupWithWildcardsCompletedEventHandler1(object sender, lookupWithWildcardsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcardsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcardsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast of results[0] to TdWSTdTerm[] also accepts an array whose element type
                // derives from TdWSTdTerm, through array covariance.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookupWithWildcards2 completion, kept as its own type beside
    /// lookupWithWildcardsCompletedEventHandler1.
    /// </summary>
    public delegate void lookupWithWildcards2CompletedEventHandler1(object sender, lookupWithWildcards2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for lookupWithWildcards3 completion, shaped like the other wildcard variants.
    /// </summary>
    public delegate void lookupWithWildcards3CompletedEventHandler1(object sender, lookupWithWildcards3CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards3CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards3CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the call was cancelled, this throws InvalidOperationException even when
                // results already holds an array.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for lookupWithWildcards4 completion, the last of the four wildcard variants for this
    /// service.
    /// </summary>
    public delegate void lookupWithWildcards4CompletedEventHandler1(object sender, lookupWithWildcards4CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupWithWildcards4CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupWithWildcards4CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, so changes a handler makes to its items are
                // seen by any other holder of the same array.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for proposeTdEntry completion; its result is a TdWSTdEntry, like createTdEntry's.
    /// </summary>
    public delegate void proposeTdEntryCompletedEventHandler1(object sender, proposeTdEntryCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTdEntryCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTdEntryCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for proposeTdEntry2 completion, with the same TdWSTdEntry result as proposeTdEntry.
    /// </summary>
    public delegate void proposeTdEntry2CompletedEventHandler1(object sender, proposeTdEntry2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class proposeTdEntry2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal proposeTdEntry2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results {entry}, this returns entry once both the error check and the
                // cancel check have passed.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Uses the base AsyncCompletedEventArgs, which has no Result, so purge completion reports only
    /// Error, Cancelled and UserState. No args class is declared for it.
    /// </summary>
    public delegate void purgeCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Also without a result: a remove handler learns of success only from e.Error being null and
    /// e.Cancelled being false.
    /// </summary>
    public delegate void removeCompletedEventHandler5(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for removeTd completion. Unlike remove, this event returns a TdWSTdGroup.
    /// </summary>
    public delegate void removeTdCompletedEventHandler(object sender, removeTdCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeTdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeTdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An InvalidCastException here means the first element was not a TdWSTdGroup or a
                // subclass of it.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of removeTdCompletedEventHandler: the same TdWSTdGroup result, but a
    /// distinct type.
    /// </summary>
    public delegate void removeTd_CompletedEventHandler(object sender, removeTd_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeTd_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeTd_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for searchFreeform completion, the only event in this service whose result is an
    /// array of entries.
    /// </summary>
    public delegate void searchFreeformCompletedEventHandler3(object sender, searchFreeformCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchFreeformCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal searchFreeformCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // For results { new TdWSTdEntry[0] }, this returns an empty array, not null, so
                // callers must handle both an empty array and null.
                return ((TdWSTdEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No result, like purge: setAttribute completion is seen only through Error, Cancelled and
    /// UserState.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler27(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// No result either; the suffix 27 matches setAttributeCompletedEventHandler27 and
    /// getAttributeCompletedEventHandler27.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler27(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for setTds completion. Its Result is a TdWSTdGroup, the type whose tds property
    /// holds an array of TdWSTd.
    /// </summary>
    public delegate void setTdsCompletedEventHandler(object sender, setTdsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setTdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setTdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns whatever group the first element holds; its tds and writeTd are read
                // back exactly as they were stored.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of setTdsCompletedEventHandler, with its own args type and the same
    /// group result.
    /// </summary>
    public delegate void setTds_CompletedEventHandler(object sender, setTds_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setTds_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setTds_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for setWriteTd completion, which also returns a TdWSTdGroup.
    /// </summary>
    public delegate void setWriteTdCompletedEventHandler(object sender, setWriteTdCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setWriteTdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setWriteTdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As with the other group results, a cancelled call throws here instead of
                // returning the group.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of setWriteTdCompletedEventHandler.
    /// </summary>
    public delegate void setWriteTd_CompletedEventHandler(object sender, setWriteTd_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setWriteTd_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setWriteTd_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results {g}, this returns g after the error and cancel checks, the same
                // path as every other group result in this service.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for update completion, with no result. The suffix 44 keeps it apart from
    /// updateCompletedEventHandler2, declared for TdWSTdService.
    /// </summary>
    public delegate void updateCompletedEventHandler44(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
