// The completion events of TdWSTdManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for createTd completion. Its Result is a single TdWSTd, the base type that
    /// TdWSTdGroup extends.
    /// </summary>
    public delegate void createTdCompletedEventHandler(object sender, createTdCompletedEventArgs e);

    /// <summary>
    /// These debugger and designer attributes do not change what the class does at run time.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only element 0 of this array is read, and only by Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal like the other args classes, so code outside this assembly can receive it but
        /// not construct it.
        /// </summary>
        internal createTdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTd Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast to TdWSTd also accepts a TdWSTdGroup, since the group derives from
                // TdWSTd; a handler can test the result with an is check.
                return ((TdWSTd)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for createTdGroup completion, whose Result is typed as TdWSTdGroup directly.
    /// </summary>
    public delegate void createTdGroupCompletedEventHandler(object sender, createTdGroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTdGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTdGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unlike createTd, a plain TdWSTd element here throws InvalidCastException,
                // because the target type is the subclass.
                return ((TdWSTdGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscored counterpart of createTdGroupCompletedEventHandler, with an identical result type
    /// but its own delegate and args types.
    /// </summary>
    public delegate void createTdGroup_CompletedEventHandler(object sender, createTdGroup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTdGroup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTdGroup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for getEntry completion on the manager. The suffix 1 separates it from the getEntry
    /// handlers of the other two services.
    /// </summary>
    public delegate void getEntryCompletedEventHandler1(object sender, getEntryCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEntryCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEntryCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for getTd completion. It returns one TdWSTd, which the cast also lets be a
    /// TdWSTdGroup.
    /// </summary>
    public delegate void getTdCompletedEventHandler1(object sender, getTdCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTdCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTdCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTd Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TdWSTd)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getTdGroup completion, which returns one TdWSTdGroup.
    /// </summary>
    public delegate void getTdGroupCompletedEventHandler(object sender, getTdGroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTdGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTdGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for getTdGroups completion; the result is an array of groups.
    /// </summary>
    public delegate void getTdGroupsCompletedEventHandler(object sender, getTdGroupsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTdGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTdGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTdGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // For results { new[]{g1, g2} }, this returns both groups in that order, each with
                // its tds and writeTd as stored.
                return ((TdWSTdGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getTds completion. The result is a TdWSTd array whose elements may include
    /// groups.
    /// </summary>
    public delegate void getTdsCompletedEventHandler(object sender, getTdsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TdWSTd[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed or cancelled getTds throws here instead of returning null, so a null
                // Result means the call completed with a null first element.
                return ((TdWSTd[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getTerm completion on the manager, with one TdWSTdTerm as its result.
    /// </summary>
    public delegate void getTermCompletedEventHandler1(object sender, getTermCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTermCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTermCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// No result: the outcome of remove is read from Error and Cancelled alone.
    /// </summary>
    public delegate void removeCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for removeGroup, with no result and no args class of its own.
    /// </summary>
    public delegate void removeGroupCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
