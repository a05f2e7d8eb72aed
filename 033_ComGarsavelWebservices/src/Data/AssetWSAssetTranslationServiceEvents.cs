// The completion events of AssetWSAssetTranslationService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers of this delegate get only the base args. With no Result to read, success is known
    /// only from Error being null and Cancelled being false.
    /// </summary>
    public delegate void clearCacheCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Has the same signature as clearCacheCompletedEventHandler but is a distinct type. An
    /// instance of one cannot be assigned to a variable of the other, though the same method
    /// converts to both.
    /// </summary>
    public delegate void clearCache_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The args below carry the AssetWSSegmentTranslationBase[] element type that
    /// AssetWSAssetTranslation also uses for its segments property, so a handler can store e.Result
    /// there directly.
    /// </summary>
    public delegate void getAllSegmentsCompletedEventHandler(object sender, getAllSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Kept exactly as passed in, and Result reads only its first element.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so code in other assemblies cannot create these args. The
        /// three other values go to the AsyncCompletedEventArgs base.
        /// </summary>
        internal getAllSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSSegmentTranslationBase[] Result {
            get {
                // Throws TargetInvocationException wrapping Error if the call failed, or
                // InvalidOperationException if it was cancelled, before any element is read. A
                // handler that wants no exception should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // The array in results[0] is returned as is: null stays null, and an array of a
                // derived element type passes through array covariance.
                return ((AssetWSSegmentTranslationBase[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The result type is MtWSMTService, and as with the others, the handler reads it through
    /// e.Result after the error check.
    /// </summary>
    public delegate void getMTServiceCompletedEventHandler2(object sender, getMTServiceCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getMTServiceCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTServiceCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTService Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first element comes back as null, while an object of an unrelated type
                // throws InvalidCastException.
                return ((MtWSMTService)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is the first of two pairs of bool-result args types, and a member-for-member copy whose
    /// name ends in an underscore follows it.
    /// </summary>
    public delegate void hasSourceAisNodeChangedCompletedEventHandler(object sender, hasSourceAisNodeChangedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasSourceAisNodeChangedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasSourceAisNodeChangedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes to bool, so a null element throws NullReferenceException instead of
                // reading as false. For example, results = { true } gives true.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Identical to hasSourceAisNodeChangedCompletedEventArgs apart from its name. A handler typed
    /// on one args class cannot be attached to the other's delegate.
    /// </summary>
    public delegate void hasSourceAisNodeChanged_CompletedEventHandler(object sender, hasSourceAisNodeChanged_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasSourceAisNodeChanged_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasSourceAisNodeChanged_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Has the same shape as the source-side pair above, with a bool result.
    /// </summary>
    public delegate void hasTargetAisNodeChangedCompletedEventHandler(object sender, hasTargetAisNodeChangedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasTargetAisNodeChangedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasTargetAisNodeChangedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A false result can only come from a completed, uncancelled call, because
                // otherwise RaiseExceptionIfNecessary throws first.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void hasTargetAisNodeChanged_CompletedEventHandler(object sender, hasTargetAisNodeChanged_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hasTargetAisNodeChanged_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal hasTargetAisNodeChanged_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Most of the segment args below return AssetWSTextSegmentTranslation[], the element type of
    /// AssetWSAssetTranslation.textSegments. mergeSegment is the exception and returns a single
    /// segment.
    /// </summary>
    public delegate void lockedSegmentsCompletedEventHandler(object sender, lockedSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lockedSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lockedSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array returned is the one stored in results, not a copy. An empty array
                // means the call returned no segments, while null means it returned null.
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Unlike the other segment args, this one's Result is a single AssetWSTextSegmentTranslation
    /// rather than an array.
    /// </summary>
    public delegate void mergeSegmentCompletedEventHandler(object sender, mergeSegmentCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mergeSegmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal mergeSegmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element yields null rather than an empty segment. An array stored in
                // results[0] throws InvalidCastException here, because an array is not a segment.
                return ((AssetWSTextSegmentTranslation)(this.results[0]));
            }
        }
    }

    public delegate void nonIceAndExactSegmentsCompletedEventHandler(object sender, nonIceAndExactSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nonIceAndExactSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal nonIceAndExactSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Uses the same cast as lockedSegments: the handler gets the stored array by
                // reference.
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    public delegate void nonIceSegmentsCompletedEventHandler(object sender, nonIceSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nonIceSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal nonIceSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading Result repeats the check and the cast each time. The results field is
                // only assigned in the constructor, so repeated reads return the same array.
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    public delegate void nonTranslatedSegmentsCompletedEventHandler(object sender, nonTranslatedSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nonTranslatedSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal nonTranslatedSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    public delegate void repairTranslatedSegmentsCompletedEventHandler(object sender, repairTranslatedSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class repairTranslatedSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal repairTranslatedSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If results[0] holds an array of a type derived from
                // AssetWSTextSegmentTranslation, the cast succeeds through array covariance.
                // Writing a plain AssetWSTextSegmentTranslation into it later throws
                // ArrayTypeMismatchException.
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The four save delegates that follow return no value. They form two pairs that differ only by
    /// a trailing underscore and share one signature.
    /// </summary>
    public delegate void saveTranslationToAisCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void saveTranslationToAis_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void saveTranslationToTmCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void saveTranslationToTm_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// splitSegment's args return an array even though mergeSegment returns one segment. The
    /// underscore twin below matches it exactly.
    /// </summary>
    public delegate void splitSegmentCompletedEventHandler(object sender, splitSegmentCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class splitSegmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal splitSegmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A member-for-member copy of splitSegment's delegate and args under a different name.
    /// </summary>
    public delegate void splitSegment_CompletedEventHandler(object sender, splitSegment_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class splitSegment_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal splitSegment_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws through RaiseExceptionIfNecessary before the cast, so a split that failed
                // cannot surface as a null array.
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries no result, so a handler learns whether the segments call worked only from Error and
    /// Cancelled.
    /// </summary>
    public delegate void translateSegmentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The last of the AssetWSTextSegmentTranslation[] result types, with the same error check and
    /// by-reference return as lockedSegments.
    /// </summary>
    public delegate void unlockedSegmentsCompletedEventHandler(object sender, unlockedSegmentsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class unlockedSegmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal unlockedSegmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AssetWSTextSegmentTranslation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: with Error null and results = { new AssetWSTextSegmentTranslation[0] },
                // Result returns that empty array. With Cancelled true, it throws
                // InvalidOperationException instead.
                return ((AssetWSTextSegmentTranslation[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The final three delegates have no result. The handler must check e.Error itself, because
    /// none of the base args' properties throws on its own.
    /// </summary>
    public delegate void updateCompletedEventHandler27(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateScopingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateTextSegmentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
