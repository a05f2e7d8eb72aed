// The completion events of TmWSTmGroupService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handlers of this type receive addTMCompletedEventArgs, so they can read the TmWSTmGroup of a
    /// completed addTM call through its Result property and the call's outcome through Error,
    /// Cancelled and UserState.
    /// </summary>
    public delegate void addTMCompletedEventHandler(object sender, addTMCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members rather than into them.
    /// DesignerCategory("code") makes Visual Studio open the file in its code editor rather than a
    /// designer. Every event-argument class below carries the same pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addTMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values of the call, and Result reads only element 0. The array reference
        /// is kept as passed, not copied, so later changes made by its owner show through here.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments.
        /// Exception, cancelled flag and user state go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState. The results array is stored even when the call
        /// failed or was cancelled.
        /// </summary>
        internal addTMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Read Result only after a successful, uncancelled call. A handler should check Error and
        /// Cancelled first, or be ready for the exceptions thrown by the next step.
        /// </summary>
        public TmWSTmGroup Result {
            get {
                // Error is checked first: if it is set, a TargetInvocationException wrapping it is
                // thrown. Otherwise, if Cancelled is true, an InvalidOperationException is thrown.
                // Either way, a failed or cancelled reply never reaches the cast.
                this.RaiseExceptionIfNecessary();
                // A null results array throws NullReferenceException and an empty one throws
                // IndexOutOfRangeException. A null element gives a null TmWSTmGroup, and an
                // element of any other type throws InvalidCastException.
                return ((TmWSTmGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is a separate pair from addTMCompletedEventHandler. Its argument type is
    /// addTM_CompletedEventArgs, so a method declared to take addTMCompletedEventArgs does not fit
    /// here, even though both pairs yield a TmWSTmGroup.
    /// </summary>
    public delegate void addTM_CompletedEventHandler(object sender, addTM_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addTM_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Plays the same role as in addTMCompletedEventArgs: element 0 carries the group that
        /// Result returns.
        /// </summary>
        private object[] results;

        internal addTM_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmGroup Result {
            get {
                // The same guard applies as in addTMCompletedEventArgs: an error or a cancellation
                // throws before the array is touched.
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The apply call has no reply value, so its handler takes plain AsyncCompletedEventArgs. Only
    /// Error, Cancelled and UserState are available, and there is no Result to read.
    /// </summary>
    public delegate void applyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The deleteFreeform completion is the first here whose result is a value type rather than an
    /// object reference.
    /// </summary>
    public delegate void deleteFreeformCompletedEventHandler(object sender, deleteFreeformCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteFreeformCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal deleteFreeformCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An int cannot be null, so this cast unboxes element 0. A null element throws
        /// NullReferenceException, and a boxed value of any other type, even a long, throws
        /// InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers read the hit array of a completed exactLookup call through
    /// exactLookupCompletedEventArgs.Result.
    /// </summary>
    public delegate void exactLookupCompletedEventHandler(object sender, exactLookupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so edits made by one reader are visible to
        /// any other reader of this same arguments object. A null element yields null rather than
        /// an empty array, so a loop over the result needs a null check.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// exactLookup2 delivers the same TmWSTmHit[] shape as exactLookup, but through its own
    /// delegate and argument types.
    /// </summary>
    public delegate void exactLookup2CompletedEventHandler(object sender, exactLookup2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookup2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same unwrapping as exactLookupCompletedEventArgs.Result: errors and
                // cancellation throw first, then element 0 is cast.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The handler for exactLookupByTarget, which also returns a TmWSTmHit array.
    /// </summary>
    public delegate void exactLookupByTargetCompletedEventHandler(object sender, exactLookupByTargetCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookupByTargetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookupByTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of getAssociatedTmGroups receive an array of groups rather than the single group
    /// that addTM or removeTM give.
    /// </summary>
    public delegate void getAssociatedTmGroupsCompletedEventHandler(object sender, getAssociatedTmGroupsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssociatedTmGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssociatedTmGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null element gives a null array. An element holding a single TmWSTmGroup instead of an
        /// array throws InvalidCastException.
        /// </summary>
        public TmWSTmGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The trailing 9 is part of both type names. Code subscribing to this completion must name
    /// getAttributeCompletedEventHandler9 and getAttributeCompletedEventArgs9 exactly.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler9(object sender, getAttributeCompletedEventArgs9 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs9 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs9(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null element comes back as null without error. Because a failed or cancelled call
        /// throws before this point, a null here means the call completed with no string.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only completion in this file whose result is LinguisticWSLanguage objects rather than TM
    /// groups, entries or hits.
    /// </summary>
    public delegate void getSourceTargetLanguagesCompletedEventHandler(object sender, getSourceTargetLanguagesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceTargetLanguagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceTargetLanguagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinguisticWSLanguage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds only for a LinguisticWSLanguage[] or a null element.
                return ((LinguisticWSLanguage[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Like deleteFreeform, getTmEntryCount yields an int, so the unboxing rules apply here too.
    /// </summary>
    public delegate void getTmEntryCountCompletedEventHandler(object sender, getTmEntryCountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmEntryCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmEntryCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a boxed int; a null element throws rather than giving 0.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of insert receive a single TmWSTmEntry through Result.
    /// </summary>
    public delegate void insertCompletedEventHandler(object sender, insertCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class insertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal insertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// insert2 yields the same TmWSTmEntry shape as insert, through separate types.
    /// </summary>
    public delegate void insert2CompletedEventHandler(object sender, insert2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class insert2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal insert2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The trailing 1 is part of both type names, and subscribers must use
    /// lookupCompletedEventHandler1 with lookupCompletedEventArgs1.
    /// </summary>
    public delegate void lookupCompletedEventHandler1(object sender, lookupCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This pair also carries the 1 suffix. Its Result has the same TmWSTmHit[] shape as that of
    /// lookupCompletedEventArgs1.
    /// </summary>
    public delegate void lookup2CompletedEventHandler1(object sender, lookup2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// lookupAll is the first completion here whose result is nested: an array of hit arrays.
    /// </summary>
    public delegate void lookupAllCompletedEventHandler(object sender, lookupAllCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A jagged array. The cast checks only that element 0 is a TmWSTmHit[][]. The inner arrays
        /// may differ in length, and any of them may be null, so each needs its own null check
        /// before iteration.
        /// </summary>
        public TmWSTmHit[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same TmWSTmHit[][] result shape as lookupAll.
    /// </summary>
    public delegate void lookupAll2CompletedEventHandler(object sender, lookupAll2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupAll2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupAll2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same rules as lookupAllCompletedEventArgs.Result apply: outer and inner
                // arrays may both be null.
                return ((TmWSTmHit[][])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The handler for lookupByTarget, returning a TmWSTmHit array.
    /// </summary>
    public delegate void lookupByTargetCompletedEventHandler(object sender, lookupByTargetCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupByTargetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupByTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// lookupByTarget2 mirrors lookupByTarget, with its own argument type.
    /// </summary>
    public delegate void lookupByTarget2CompletedEventHandler(object sender, lookupByTarget2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupByTarget2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupByTarget2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handlers of lookupConcordance receive a TmWSTmHit array, the same shape as the other
    /// lookups.
    /// </summary>
    public delegate void lookupConcordanceCompletedEventHandler(object sender, lookupConcordanceCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupConcordanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupConcordanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The concordance lookup by target, again yielding TmWSTmHit[].
    /// </summary>
    public delegate void lookupConcordanceByTargetCompletedEventHandler(object sender, lookupConcordanceByTargetCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupConcordanceByTargetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupConcordanceByTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// lookupICE differs from the other lookups: its Result is a single TmWSTmEntry, not a hit
    /// array.
    /// </summary>
    public delegate void lookupICECompletedEventHandler(object sender, lookupICECompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupICECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupICECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a TmWSTmEntry or null. A hit array in its place throws
                // InvalidCastException.
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The handler for lookupSubstring, whose Result is a TmWSTmHit array.
    /// </summary>
    public delegate void lookupSubstringCompletedEventHandler(object sender, lookupSubstringCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupSubstringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupSubstringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The substring lookup by target, also yielding TmWSTmHit[].
    /// </summary>
    public delegate void lookupSubstringByTargetCompletedEventHandler(object sender, lookupSubstringByTargetCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupSubstringByTargetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupSubstringByTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// preTranslate has no reply value, so there is nothing beyond Error, Cancelled and UserState.
    /// </summary>
    public delegate void preTranslateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The trailing 2 is part of the name. Like apply, remove carries no result.
    /// </summary>
    public delegate void removeCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// removeTM yields a TmWSTmGroup, the same result type as addTM.
    /// </summary>
    public delegate void removeTMCompletedEventHandler(object sender, removeTMCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeTMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeTMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// Separate from removeTMCompletedEventHandler, though its Result has the same type.
    /// </summary>
    public delegate void removeTM_CompletedEventHandler(object sender, removeTM_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeTM_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeTM_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// The trailing 1 is part of both names. The Result here is an entry array, not a hit array.
    /// </summary>
    public delegate void searchFreeformCompletedEventHandler1(object sender, searchFreeformCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchFreeformCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal searchFreeformCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null element gives a null array. The stored array is returned uncopied.
        /// </summary>
        public TmWSTmEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setAttribute returns nothing to its handler beyond the base completion state.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler9(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setFileAttribute likewise carries no Result, only Error, Cancelled and UserState.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler9(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setTMs yields a TmWSTmGroup through setTMsCompletedEventArgs.Result.
    /// </summary>
    public delegate void setTMsCompletedEventHandler(object sender, setTMsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setTMsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setTMsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// The underscore variant of setTMs, with its own argument type but the same TmWSTmGroup
    /// result.
    /// </summary>
    public delegate void setTMs_CompletedEventHandler(object sender, setTMs_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setTMs_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setTMs_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// setWriteTM also returns a TmWSTmGroup to its handler.
    /// </summary>
    public delegate void setWriteTMCompletedEventHandler(object sender, setWriteTMCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setWriteTMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setWriteTMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// The underscore variant of setWriteTM. Handlers typed for setWriteTMCompletedEventArgs do not
    /// fit it.
    /// </summary>
    public delegate void setWriteTM_CompletedEventHandler(object sender, setWriteTM_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setWriteTM_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setWriteTM_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <summary>
    /// The trailing 15 is part of the name. update carries no result.
    /// </summary>
    public delegate void updateCompletedEventHandler15(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// updateWithAsset completes without a reply value, like update.
    /// </summary>
    public delegate void updateWithAssetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
