// The completion events of AisWSAisManagerService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers of this shape get plain AsyncCompletedEventArgs, because the call has no result;
    /// only Error, Cancelled and UserState tell how it ended.
    /// </summary>
    public delegate void copyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void copy2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// This is a separate delegate type from copy2CompletedEventHandler even though the signatures
    /// match. Delegate types do not convert into each other, so each event must use its own.
    /// </summary>
    public delegate void copy2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void copy_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The handler takes createCompletedEventArgs so that it can read the created AisWSNode from
    /// Result.
    /// </summary>
    public delegate void createCompletedEventHandler(object sender, createCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThroughAttribute makes the debugger step over this class's members instead of
    /// into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the call's return values, and Result reads only element 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only this assembly can construct it. The exception, cancelled and userState
        /// arguments go to the base class, and Result consults them before it returns anything.
        /// </summary>
        internal createCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSNode Result {
            get {
                // Before any result is read, this throws a TargetInvocationException wrapping
                // Error if the call failed, or an InvalidOperationException if it was cancelled.
                this.RaiseExceptionIfNecessary();
                // Element 0 is cast to AisWSNode: an element of another type throws
                // InvalidCastException, and a null element comes back as null.
                return ((AisWSNode)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This handler takes create_CompletedEventArgs, a different argument type from the
    /// createCompletedEventArgs above, so handlers written for one do not fit the other.
    /// </summary>
    public delegate void create_CompletedEventHandler(object sender, create_CompletedEventArgs e);

    /// <summary>
    /// delete, delete_ and download report no result value, so their handlers check Error and
    /// Cancelled on the plain base arguments.
    /// </summary>
    public delegate void deleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void delete_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void downloadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getContentCategoriesCompletedEventHandler(object sender, getContentCategoriesCompletedEventArgs e);

    public delegate void getContentCategoryCompletedEventHandler(object sender, getContentCategoryCompletedEventArgs e);

    public delegate void getContentCategory2CompletedEventHandler(object sender, getContentCategory2CompletedEventArgs e);

    public delegate void getCustomAisPropertyKeyCompletedEventHandler(object sender, getCustomAisPropertyKeyCompletedEventArgs e);

    public delegate void getCustomAisPropertyKeysCompletedEventHandler(object sender, getCustomAisPropertyKeysCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCustomAisPropertyKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCustomAisPropertyKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The result is an array of keys. The cast passes an array of any length, or null, through
        /// unchanged, so callers must handle both.
        /// </summary>
        public AisWSAisPropertyKey[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSAisPropertyKey[])(this.results[0]));
            }
        }
    }

    public delegate void getMetaDataNodeCompletedEventHandler(object sender, getMetaDataNodeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMetaDataNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMetaDataNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The result is typed as AisWSMetaDataNode rather than AisWSNode, unlike the create and
        /// getNode results.
        /// </summary>
        public AisWSMetaDataNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled, since the check
                // above throws first.
                return ((AisWSMetaDataNode)(this.results[0]));
            }
        }
    }

    public delegate void getNodeCompletedEventHandler(object sender, getNodeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The result has the same AisWSNode type as createCompletedEventArgs, so one handler body
        /// can read either.
        /// </summary>
        public AisWSNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode)(this.results[0]));
            }
        }
    }

    public delegate void uploadCompletedEventHandler(object sender, uploadCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class uploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal uploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// upload reports its result as a string, so a non-string element 0 throws
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Unlike upload, uploadAsset carries no result value, so its handler takes the plain base
    /// arguments.
    /// </summary>
    public delegate void uploadAssetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
