// The completion events of AssetWSAssetManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A handler of this type receives the finished getAsset call. Check e.Error or e.Cancelled
    /// before reading e.Result, because Result throws in either case.
    /// </summary>
    public delegate void getAssetCompletedEventHandler(object sender, getAssetCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values of the call as handed over by the proxy. Only index 0 is read, and the
        /// array is kept by reference, not copied.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these arguments. The
        /// exception, cancelled flag and userState go to the base class, which exposes them as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal getAssetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAsset Result {
            get {
                // Throws a TargetInvocationException wrapping Error when the call failed, or an
                // InvalidOperationException when it was cancelled, so the cast below runs only
                // after success.
                this.RaiseExceptionIfNecessary();
                return ((AssetWSAsset)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the getAsset pair, but its Result is an AssetWSAssetTranslation.
    /// </summary>
    public delegate void getAssetTranslationCompletedEventHandler4(object sender, getAssetTranslationCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssetTranslationCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssetTranslationCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If results[0] holds another type, this cast throws InvalidCastException; a null
                // element gives a null translation.
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getCompleteAssetTranslationCompletedEventHandler4(object sender, getCompleteAssetTranslationCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCompleteAssetTranslationCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCompleteAssetTranslationCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Typed the same as the getAssetTranslation Result, yet a separate class, so handlers of
        /// the two events are not interchangeable.
        /// </summary>
        public AssetWSAssetTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSAssetTranslation)(this.results[0]));
            }
        }
    }

    public delegate void getSegmentCompletedEventHandler(object sender, getSegmentCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSegmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSegmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSSegmentTranslationBase Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to the base type, so the returned object may be any subclass, which a
                // handler must test for itself.
                return ((AssetWSSegmentTranslationBase)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A call with no return value uses the plain AsyncCompletedEventArgs, so there is no Result,
    /// only Error, Cancelled and UserState.
    /// </summary>
    public delegate void updateSegmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
