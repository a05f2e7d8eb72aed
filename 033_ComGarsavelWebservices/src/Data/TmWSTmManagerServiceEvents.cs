// The completion events of TmWSTmManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers of this type receive createTmCompletedEventArgs, whose Result holds the TmWSTm from
    /// the reply.
    /// </summary>
    public delegate void createTmCompletedEventHandler(object sender, createTmCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values as handed to the constructor; Result reads only index 0, so any further
        /// elements are ignored.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly creates these arguments. The array is kept
        /// without a null or length check: a null array shows up as NullReferenceException and an
        /// empty one as IndexOutOfRangeException, but only when Result is read.
        /// </summary>
        internal createTmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTm Result {
            get {
                // Throws a TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled; reading e.Error or e.Cancelled
                // first avoids the throw.
                this.RaiseExceptionIfNecessary();
                // A null element gives a null TmWSTm, so a handler still needs a null check even
                // when Error is null.
                return ((TmWSTm)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createTmGroup has two completion events, this one and createTmGroup_CompletedEventHandler.
    /// Both deliver a TmWSTmGroup, but their argument types differ, so a typed handler fits only
    /// one of them.
    /// </summary>
    public delegate void createTmGroupCompletedEventHandler(object sender, createTmGroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTmGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTmGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the error check and returns the same object from element 0, not a
        /// fresh copy.
        /// </summary>
        public TmWSTmGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup)(this.results[0]));
            }
        }
    }

    public delegate void createTmGroup_CompletedEventHandler(object sender, createTmGroup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTmGroup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTmGroup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Behaves as createTmGroupCompletedEventArgs.Result does: throws on error or cancel,
        /// otherwise casts element 0, and lets null through.
        /// </summary>
        public TmWSTmGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup)(this.results[0]));
            }
        }
    }

    public delegate void getAllTmGroupsCompletedEventHandler(object sender, getAllTmGroupsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllTmGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllTmGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An array reply. Null in element 0 gives a null Result, which differs from an empty
        /// array, so code that loops over Result must guard against null.
        /// </summary>
        public TmWSTmGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast checks the runtime array type. An object[] holding only groups still
                // throws InvalidCastException; only a TmWSTmGroup[], or an array of a type derived
                // from it, passes.
                return ((TmWSTmGroup[])(this.results[0]));
            }
        }
    }

    public delegate void getAllTmsCompletedEventHandler(object sender, getAllTmsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllTmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllTmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The same array instance comes back on every read, so sorting or editing it changes what
        /// any later reader of these arguments sees.
        /// </summary>
        public TmWSTm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTm[])(this.results[0]));
            }
        }
    }

    public delegate void getAllTms2CompletedEventHandler(object sender, getAllTms2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllTms2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllTms2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same result shape as getAllTmsCompletedEventArgs, but a distinct type, so the two events
        /// cannot share one typed handler.
        /// </summary>
        public TmWSTm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTm[])(this.results[0]));
            }
        }
    }

    public delegate void getScoringConfigurationCompletedEventHandler(object sender, getScoringConfigurationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScoringConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScoringConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A single scoring configuration object; a null reply element passes through as a null
        /// Result.
        /// </summary>
        public TmWSTmScoringConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmScoringConfiguration)(this.results[0]));
            }
        }
    }

    public delegate void getTmCompletedEventHandler(object sender, getTmCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// getTm and getTm2 each have their own argument type, although both yield a TmWSTm.
        /// </summary>
        public TmWSTm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTm)(this.results[0]));
            }
        }
    }

    public delegate void getTm2CompletedEventHandler(object sender, getTm2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTm2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTm2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTm Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTm)(this.results[0]));
            }
        }
    }

    public delegate void getTmGroupCompletedEventHandler(object sender, getTmGroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields a TmWSTmGroup, as getTmGroup2CompletedEventArgs below also does.
        /// </summary>
        public TmWSTmGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup)(this.results[0]));
            }
        }
    }

    public delegate void getTmGroup2CompletedEventHandler(object sender, getTmGroup2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmGroup2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmGroup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup)(this.results[0]));
            }
        }
    }

    public delegate void isLiveTmModeCompletedEventHandler(object sender, isLiveTmModeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isLiveTmModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isLiveTmModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A bool reply, which is unboxed rather than cast, so it has no null case.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a boxed bool: null throws NullReferenceException and any other
                // boxed type throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// From here down the events carry no reply value. Their base arguments expose only Error,
    /// Cancelled and UserState, and nothing raises the error for the handler.
    /// </summary>
    public delegate void removeCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Has the same signature as removeGroupCompletedEventHandler, but delegate types are not
    /// interchangeable: one method can convert to either, while an instance of one type cannot be
    /// added to an event of the other.
    /// </summary>
    public delegate void removeGroup_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void removeHistory_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The suffix 1 sets it apart from remove_CompletedEventHandler, which is declared in the same
    /// namespace with an identical signature.
    /// </summary>
    public delegate void remove_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
