// The completion events of AssetWSAssetService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A handler of this type receives the end of an asynchronous getAisNode call; the event
    /// arguments carry the node, or the error or cancellation that stopped the call.
    /// </summary>
    public delegate void getAisNodeCompletedEventHandler(object sender, getAisNodeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAisNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Values returned by the call, kept by reference. The Result getter reads only element 0,
        /// so an empty array would throw IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor: the proxy in this assembly passes the results together with any
        /// exception, the cancelled flag and the caller's userState, and the base class stores the
        /// last three.
        /// </summary>
        internal getAisNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSNode Result {
            get {
                // Checks Error and Cancelled first and throws if either is set, so a failed or
                // cancelled call never reaches the cast.
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Mirrors getAisNodeCompletedEventHandler member for member, but the two are distinct delegate
    /// and argument types, so a handler written for one cannot be subscribed to the other.
    /// </summary>
    public delegate void getAisNode_CompletedEventHandler(object sender, getAisNode_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAisNode_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAisNode_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns whatever node object results[0] holds, including null, without copying
                // it.
                return ((AisWSNode)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Delivers a LinguisticWSLanguage and otherwise works like the node events above.
    /// </summary>
    public delegate void getLanguageCompletedEventHandler1(object sender, getLanguageCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLanguageCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLanguageCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given, so a later change to it by whoever built it shows
            // through Result.
            this.results = results;
        }

        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to LinguisticWSLanguage. Any other element type throws
                // InvalidCastException when Result is read, not when the arguments are built.
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    public delegate void getLanguage_CompletedEventHandler(object sender, getLanguage_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLanguage_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getLanguage_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Works the same as the language result above: both classes read element 0 after
        /// RaiseExceptionIfNecessary.
        /// </summary>
        public LinguisticWSLanguage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Reports the answer of hasAisNodeChanged, a boolean, through the event arguments below.
    /// </summary>
    public delegate void hasAisNodeChangedCompletedEventHandler(object sender, hasAisNodeChangedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasAisNodeChangedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasAisNodeChangedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes to bool: a boxed false returns false, while a null element would throw
                // NullReferenceException rather than give false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Identical in shape to hasAisNodeChangedCompletedEventHandler but a separate type, so each
    /// event keeps its own handler signature.
    /// </summary>
    public delegate void hasAisNodeChanged_CompletedEventHandler(object sender, hasAisNodeChanged_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasAisNodeChanged_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasAisNodeChanged_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same unboxing as above. Result cannot be null because bool is a value type.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// saveToAis returns nothing, so its handler gets the plain AsyncCompletedEventArgs and can
    /// check only Error, Cancelled and UserState.
    /// </summary>
    public delegate void saveToAisCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same void shape as saveToAisCompletedEventHandler, but kept as its own delegate type.
    /// </summary>
    public delegate void saveToAis_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completes a segments call with an array of AssetWSSegmentBase.
    /// </summary>
    public delegate void segmentsCompletedEventHandler(object sender, segmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class segmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal segmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSSegmentBase[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts the whole array at once. Its elements keep their runtime subclasses, and
                // an empty array comes back empty, not as null.
                return ((AssetWSSegmentBase[])(this.results[0]));
            }
        }
    }

    public delegate void segments_CompletedEventHandler(object sender, segments_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class segments_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal segments_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSSegmentBase[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the same array instance held in results[0], so a handler that edits it
                // changes what later readers of Result see.
                return ((AssetWSSegmentBase[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes a subAssets call with an array of AssetWSAsset objects, each carrying a path.
    /// </summary>
    public delegate void subAssetsCompletedEventHandler(object sender, subAssetsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class subAssetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal subAssetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAsset[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Array cast: if results[0] holds another array type, this throws
                // InvalidCastException. A null element returns null, which callers must tell apart
                // from an empty array.
                return ((AssetWSAsset[])(this.results[0]));
            }
        }
    }

    public delegate void subAssets_CompletedEventHandler(object sender, subAssets_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class subAssets_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal subAssets_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSAsset[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads element 0 only after RaiseExceptionIfNecessary, like every Result getter
                // in this file.
                return ((AssetWSAsset[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completes a textSegments call with an array of AssetWSTextSegment.
    /// </summary>
    public delegate void textSegmentsCompletedEventHandler(object sender, textSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class textSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal textSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts element 0 to AssetWSTextSegment[]. Reading Result twice returns the same
                // array, since nothing is copied or cached separately.
                return ((AssetWSTextSegment[])(this.results[0]));
            }
        }
    }

    public delegate void textSegments_CompletedEventHandler(object sender, textSegments_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class textSegments_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal textSegments_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same typed read as textSegmentsCompletedEventArgs.Result; it throws first if the
                // call failed or was cancelled.
                return ((AssetWSTextSegment[])(this.results[0]));
            }
        }
    }

}
