// The completion events of LinkageWSLinkManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler type for link creation. Its arguments return the single LinkageWSLink the call
    /// produced.
    /// </summary>
    public delegate void createLinkCompletedEventHandler(object sender, createLinkCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw results as given to the constructor. Every args class in this file stores them and
        /// reads element 0 the same way.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly constructs these. The base keeps exception, cancelled and
        /// userState, and Result depends on the first two.
        /// </summary>
        internal createLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinkageWSLink Result {
            get {
                // Guards the cast. A failed call throws TargetInvocationException with the failure
                // as inner exception, and a cancelled one throws InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Reference cast: results {link} gives link, and results {null} gives null rather
                // than an error.
                return ((LinkageWSLink)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for listing all links. The result is a LinkageWSLink array.
    /// </summary>
    public delegate void getAllLinksCompletedEventHandler(object sender, getAllLinksCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllLinksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllLinksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 gives a null array, so a handler must tell that case apart from
                // an empty one before iterating.
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for listing links by target. It has the same result shape as getAllLinks but is
    /// a different delegate type, so the handlers are not interchangeable.
    /// </summary>
    public delegate void getAllLinksByTargetCompletedEventHandler(object sender, getAllLinksByTargetCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllLinksByTargetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllLinksByTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array is returned as held, with no copy. Every handler attached to the event gets
        /// the same arguments object, so a change made by one handler is seen by the next.
        /// </summary>
        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the links of a node. getAllLinksForNode_CompletedEventHandler has the same
    /// shape but is a separate type, and each args class casts its own results.
    /// </summary>
    public delegate void getAllLinksForNodeCompletedEventHandler(object sender, getAllLinksForNodeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllLinksForNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllLinksForNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Element 0 must be a LinkageWSLink array. Any other type throws InvalidCastException when
        /// Result is read.
        /// </summary>
        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Distinct from getAllLinksForNodeCompletedEventHandler despite the matching signature shape,
    /// because delegate types with different names do not convert to each other.
    /// </summary>
    public delegate void getAllLinksForNode_CompletedEventHandler(object sender, getAllLinksForNode_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllLinksForNode_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAllLinksForNode_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Checked and cast exactly as in getAllLinksForNodeCompletedEventArgs.
        /// </summary>
        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for enabled links. It is paired with getEnabledLinks_CompletedEventHandler,
    /// which has its own args class.
    /// </summary>
    public delegate void getEnabledLinksCompletedEventHandler(object sender, getEnabledLinksCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEnabledLinksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEnabledLinksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading Result on a cancelled call throws InvalidOperationException, so test e.Cancelled
        /// first.
        /// </summary>
        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A separate delegate type from getEnabledLinksCompletedEventHandler. A handler typed for one
    /// cannot be attached where the other is expected.
    /// </summary>
    public delegate void getEnabledLinks_CompletedEventHandler(object sender, getEnabledLinks_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEnabledLinks_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getEnabledLinks_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same guard and array cast as getEnabledLinksCompletedEventArgs.
        /// </summary>
        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for fetching one link. The result is a single LinkageWSLink, not an array.
    /// </summary>
    public delegate void getLinkCompletedEventHandler(object sender, getLinkCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinkageWSLink Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 passes the cast and returns null, so a handler should check
                // before using the link.
                return ((LinkageWSLink)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for links by source. Its twin getLinksBySource_CompletedEventHandler has the
    /// same shape.
    /// </summary>
    public delegate void getLinksBySourceCompletedEventHandler(object sender, getLinksBySourceCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLinksBySourceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLinksBySourceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// If the call succeeded but results itself is null, indexing it throws
        /// NullReferenceException.
        /// </summary>
        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Distinct twin of getLinksBySourceCompletedEventHandler. Its args class repeats the same
    /// guard and cast.
    /// </summary>
    public delegate void getLinksBySource_CompletedEventHandler(object sender, getLinksBySource_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLinksBySource_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLinksBySource_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinkageWSLink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinkageWSLink[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for target asset paths. Unlike the link calls, its result is a string array.
    /// </summary>
    public delegate void getTargetAssetPathsCompletedEventHandler(object sender, getTargetAssetPathsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTargetAssetPathsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTargetAssetPathsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Strings as returned. A null element 0 gives null, not an empty array.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Twin of getTargetAssetPathsCompletedEventHandler with its own args class. Both read element
    /// 0 as a string array.
    /// </summary>
    public delegate void getTargetAssetPaths_CompletedEventHandler(object sender, getTargetAssetPaths_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTargetAssetPaths_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTargetAssetPaths_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws on failure or cancellation before casting, as the other args classes here do.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Link removal returns no value, so its handler gets only the base arguments: Error, Cancelled
    /// and UserState.
    /// </summary>
    public delegate void removeLinkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// removeLink2 also returns nothing and uses the base arguments. It is still a separate
    /// delegate type from removeLinkCompletedEventHandler.
    /// </summary>
    public delegate void removeLink2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
