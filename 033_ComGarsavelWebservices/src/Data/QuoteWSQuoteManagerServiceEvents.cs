// The completion events of QuoteWSQuoteManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers of this type receive arguments whose Result is the single QuoteWSQuote in the
    /// createQuote reply.
    /// </summary>
    public delegate void createQuoteCompletedEventHandler(object sender, createQuoteCompletedEventArgs e);

    /// <summary>
    /// Each operation gets its own argument type even when the result type repeats, so every
    /// completion event has a distinct signature.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createQuoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The reply as received; only index 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Passes the exception, the cancelled flag and the user state to the base, and keeps the
        /// reply array by reference for Result to read later.
        /// </summary>
        internal createQuoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote Result {
            get {
                // Reading Result after a failed or cancelled call throws, so handlers that want to
                // avoid exceptions should test e.Error and e.Cancelled first.
                this.RaiseExceptionIfNecessary();
                // The cast yields null if the reply held no quote and throws InvalidCastException
                // if it held another type.
                return ((QuoteWSQuote)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The createQuote2 completion, with the same QuoteWSQuote result as createQuote but a separate
    /// handler type.
    /// </summary>
    public delegate void createQuote2CompletedEventHandler(object sender, createQuote2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createQuote2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createQuote2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuoteWSQuote)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createQuote2 and createQuote2_ have distinct handler types of identical shape; a handler
    /// must be built from the one matching the event it joins.
    /// </summary>
    public delegate void createQuote2_CompletedEventHandler(object sender, createQuote2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createQuote2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createQuote2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array without copying or checking it; an empty array would only fail
            // later, when Result reads index 0.
            this.results = results;
        }

        public QuoteWSQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuoteWSQuote)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore form of createQuote, again with its own delegate and argument types.
    /// </summary>
    public delegate void createQuote_CompletedEventHandler(object sender, createQuote_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createQuote_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createQuote_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuoteWSQuote)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of this type receive the QuoteWSQuote from a getQuote reply.
    /// </summary>
    public delegate void getQuoteCompletedEventHandler(object sender, getQuoteCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same rule as the other single-quote results: check for errors, then cast index
                // 0.
                return ((QuoteWSQuote)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getQuote2 completion; its Result has the same type as getQuote's but belongs to a separate
    /// argument class.
    /// </summary>
    public delegate void getQuote2CompletedEventHandler(object sender, getQuote2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuote2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuote2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QuoteWSQuote)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The first of three completions in this file whose Result is an array of quotes.
    /// </summary>
    public delegate void getQuotesCompletedEventHandler(object sender, getQuotesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is returned as the reply held it, so it can be null; callers should
                // test it before iterating.
                return ((QuoteWSQuote[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of this type receive the quotes returned for a project type in an array.
    /// </summary>
    public delegate void getQuotesForProjectTypeCompletedEventHandler(object sender, getQuotesForProjectTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuotesForProjectTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuotesForProjectTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each read returns the same array instance, so sorting or editing it in one
                // handler changes what later readers see.
                return ((QuoteWSQuote[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The underscore form of getQuotesForProjectType, with its own types and the same array
    /// result.
    /// </summary>
    public delegate void getQuotesForProjectType_CompletedEventHandler(object sender, getQuotesForProjectType_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getQuotesForProjectType_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getQuotesForProjectType_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public QuoteWSQuote[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The last Result getter in this file follows the same check-then-cast pattern.
                return ((QuoteWSQuote[])(this.results[0]));
            }
        }
    }

}
