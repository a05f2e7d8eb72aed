// The completion events of TdWSTdTermService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// The numeric suffix keeps the names distinct, because getAttributeCompletedEventArgs15 also
    /// exists in this namespace for the same operation name.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler25(object sender, getAttributeCompletedEventArgs25 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs25 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the values the completed call returned; Result reads element 0 only.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly can call this internal constructor. AsyncCompletedEventArgs
        /// keeps exception, cancelled and userState for the check that Result makes.
        /// </summary>
        internal getAttributeCompletedEventArgs25(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Rethrows a stored error wrapped in TargetInvocationException, or throws
                // InvalidOperationException when the call was cancelled, before any cast of the
                // results is tried.
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException if element 0 is not a string; a null element yields
                // null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Three operations follow whose names differ only by a 2 or an underscore. Each has its own
    /// delegate and args type, though all three return the same term array.
    /// </summary>
    public delegate void getCorrespondingTermsInCompletedEventHandler(object sender, getCorrespondingTermsInCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCorrespondingTermsInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCorrespondingTermsInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast lets null through, so a handler may get either null or an empty array,
                // depending on what element 0 holds.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    public delegate void getCorrespondingTermsIn2CompletedEventHandler(object sender, getCorrespondingTermsIn2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCorrespondingTermsIn2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCorrespondingTermsIn2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Because the base check runs first, reading Result after a failed call never
                // reaches this cast.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    public delegate void getCorrespondingTermsIn_CompletedEventHandler(object sender, getCorrespondingTermsIn_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCorrespondingTermsIn_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCorrespondingTermsIn_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTerm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This line is reached only when Error is null and Cancelled is false.
                return ((TdWSTdTerm[])(this.results[0]));
            }
        }
    }

    public delegate void getEntryCompletedEventHandler2(object sender, getEntryCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEntryCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEntryCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns a single TdWSTdEntry rather than terms. The cast throws
                // InvalidCastException if element 0 holds another type.
                return ((TdWSTdEntry)(this.results[0]));
            }
        }
    }

    public delegate void getHistoryCompletedEventHandler6(object sender, getHistoryCompletedEventArgs6 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs6 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistoryCompletedEventArgs6(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTermHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // History calls return an array of TdWSTdTermHistory states, the same type that
                // the predecessor results in both event files hand back singly.
                return ((TdWSTdTermHistory[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as getPredecessorCompletedEventArgs2 for the history service; only the name
    /// differs, so both types can sit in this namespace.
    /// </summary>
    public delegate void getPredecessorCompletedEventHandler3(object sender, getPredecessorCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPredecessorCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getPredecessorCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdTermHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTdTermHistory)(this.results[0]));
            }
        }
    }

    public delegate void hasChangeProposalsCompletedEventHandler1(object sender, hasChangeProposalsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasChangeProposalsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasChangeProposalsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0. Unlike the reference-type results, a null element here throws
                // NullReferenceException instead of giving a value.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The three calls below return nothing, so their delegates take the base
    /// AsyncCompletedEventArgs, and handlers can inspect only Error, Cancelled and UserState.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler25(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler25(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler41(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
