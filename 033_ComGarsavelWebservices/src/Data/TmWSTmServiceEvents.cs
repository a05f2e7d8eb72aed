// The completion events of TmWSTmService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// No reply value: apply's completion reports only the base Error, Cancelled and UserState.
    /// </summary>
    public delegate void applyCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// apply has a second completion event with a signature identical to
    /// applyCompletedEventHandler1. The two remain distinct delegate types, so an instance of one
    /// cannot be attached where the other is expected.
    /// </summary>
    public delegate void apply_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// deleteFreeform replies with an int, which deleteFreeformCompletedEventArgs1 carries.
    /// </summary>
    public delegate void deleteFreeformCompletedEventHandler1(object sender, deleteFreeformCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteFreeformCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only index 0 is used; a reply with more elements leaves the rest unread.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The reference is stored without checks. A null array makes every Result read throw
        /// NullReferenceException once the error check has passed.
        /// </summary>
        internal deleteFreeformCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // Runs before any unboxing: a failed call throws TargetInvocationException around
                // Error, and a cancelled one throws InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed int exactly. A boxed int 3 yields 3, a boxed long 3
                // throws InvalidCastException and null throws NullReferenceException, so an int
                // result has no "no value" case.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void deleteFreeform_CompletedEventHandler(object sender, deleteFreeform_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteFreeform_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal deleteFreeform_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The same int unboxing as deleteFreeformCompletedEventArgs1.Result, with the same
        /// failures on a null or non-int element.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// exactLookup has two completion events, this one and exactLookup_CompletedEventHandler, and
    /// both deliver an array of TmWSTmHit.
    /// </summary>
    public delegate void exactLookupCompletedEventHandler1(object sender, exactLookupCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookupCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values. The array is read again on every Result access, not cached in unpacked
        /// form.
        /// </summary>
        private object[] results;

        internal exactLookupCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The hits are the array held in element 0. Null there gives a null Result, unlike a
        /// zero-length array, so loops over it need a null guard.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast checks the runtime array type: a TmWSTmHit[] passes, while an object[]
                // that holds only hits throws InvalidCastException.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void exactLookup2CompletedEventHandler1(object sender, exactLookup2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookup2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookup2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Every read repeats the error check and returns the same array instance, so sorting it in
        /// place changes what later reads return.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// exactLookup2 has two completion events, this one and exactLookup2CompletedEventHandler1,
    /// each with its own argument type.
    /// </summary>
    public delegate void exactLookup2_CompletedEventHandler(object sender, exactLookup2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookup2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookup2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array, and nothing copies the array before returning
                // it.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The by-target exact look-up uses the same hit type, TmWSTmHit, as the source-side look-ups.
    /// </summary>
    public delegate void exactLookupByTargetCompletedEventHandler1(object sender, exactLookupByTargetCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookupByTargetCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookupByTargetCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed or cancelled call throws inside the getter, so a handler that reads
                // Result without testing e.Error first must expect an exception.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void exactLookupByTarget_CompletedEventHandler(object sender, exactLookupByTarget_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookupByTarget_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookupByTarget_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same result shape as exactLookupByTargetCompletedEventArgs1.Result, but the argument
        /// types are distinct and cannot stand in for each other.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void exactLookup_CompletedEventHandler(object sender, exactLookup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exactLookup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exactLookup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Fails with InvalidCastException if element 0 holds anything other than a
                // TmWSTmHit[] or null.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Associated groups come back as TmWSTmGroup[], the same element type the manager events use
    /// for group lists.
    /// </summary>
    public delegate void getAssociatedTmGroupsCompletedEventHandler1(object sender, getAssociatedTmGroupsCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssociatedTmGroupsCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssociatedTmGroupsCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Null and empty stay distinct here: a null element yields null, while a zero-length array
        /// yields an array with Length 0.
        /// </summary>
        public TmWSTmGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup[])(this.results[0]));
            }
        }
    }

    public delegate void getAssociatedTmGroups_CompletedEventHandler(object sender, getAssociatedTmGroups_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssociatedTmGroups_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssociatedTmGroups_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the same array instance as any earlier read of the same arguments.
        /// </summary>
        public TmWSTmGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The counterpart of getAttributeCompletedEventHandler28 in the same namespace. Its argument
    /// type is getAttributeCompletedEventArgs11, and the two handler types are not interchangeable.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler11(object sender, getAttributeCompletedEventArgs11 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs11 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs11(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null string, and a value of any other type throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getSourceTargetLanguagesCompletedEventHandler1(object sender, getSourceTargetLanguagesCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceTargetLanguagesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceTargetLanguagesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Languages come back as a LinguisticWSLanguage[]. The cast does not check its length, so
        /// code that reads fixed positions such as Result[0] and Result[1] should test Length
        /// first.
        /// </summary>
        public LinguisticWSLanguage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Like the other array results, a null element passes through as a null array.
                return ((LinguisticWSLanguage[])(this.results[0]));
            }
        }
    }

    public delegate void getSourceTargetLanguages_CompletedEventHandler(object sender, getSourceTargetLanguages_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSourceTargetLanguages_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSourceTargetLanguages_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public LinguisticWSLanguage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LinguisticWSLanguage[])(this.results[0]));
            }
        }
    }

    public delegate void getTmEntryCountCompletedEventHandler1(object sender, getTmEntryCountCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmEntryCountCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmEntryCountCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An entry count unboxed from element 0. A boxed int 42 gives 42, while null throws
        /// NullReferenceException and a boxed long throws InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getTmEntryCount_CompletedEventHandler(object sender, getTmEntryCount_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTmEntryCount_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTmEntryCount_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes exactly as getTmEntryCountCompletedEventArgs1.Result does, so the same
                // inputs fail in the same way.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// insert replies with a single TmWSTmEntry, not an array of hits.
    /// </summary>
    public delegate void insertCompletedEventHandler1(object sender, insertCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class insertCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal insertCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The entry object from element 0, returned as stored; null passes through as null.
        /// </summary>
        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    public delegate void insert2CompletedEventHandler1(object sender, insert2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class insert2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal insert2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// insert2 yields the same entry type as insert, through its own argument type.
        /// </summary>
        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    public delegate void insert2_CompletedEventHandler(object sender, insert2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class insert2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal insert2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Identical in behaviour to insert2CompletedEventArgs1.Result. The separate type exists
        /// only because the event has its own delegate.
        /// </summary>
        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    public delegate void insert_CompletedEventHandler(object sender, insert_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class insert_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal insert_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws on a failed or cancelled call, then casts element 0 to TmWSTmEntry, letting null
        /// through.
        /// </summary>
        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    public delegate void lookupCompletedEventHandler2(object sender, lookupCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The look-up hits as stored in element 0; the array is not copied, so edits to it persist
        /// across reads.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookup2CompletedEventHandler2(object sender, lookup2CompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup2CompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup2CompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A cast failure here means element 0 was not a TmWSTmHit[]: an object[] of hits still
        /// fails.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookup2_CompletedEventHandler1(object sender, lookup2_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup2_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup2_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same behaviour as lookup2CompletedEventArgs2.Result, under a separately named argument
        /// type.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupAllCompletedEventHandler1(object sender, lookupAllCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupAllCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupAllCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A jagged array: Result[i] is an inner TmWSTmHit[] and Result[i][j] a single hit. Inner
        /// arrays can differ in length and any of them can be null. For example, with Result.Length
        /// 2 and Result[1] null, reading Result[1][0] throws NullReferenceException.
        /// </summary>
        public TmWSTmHit[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast needs a runtime TmWSTmHit[][]; a two-dimensional TmWSTmHit[,] in
                // element 0 throws InvalidCastException.
                return ((TmWSTmHit[][])(this.results[0]));
            }
        }
    }

    public delegate void lookupAll2CompletedEventHandler1(object sender, lookupAll2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupAll2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupAll2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same jagged shape as lookupAllCompletedEventArgs1.Result, so both the outer array and
        /// each inner array need null checks.
        /// </summary>
        public TmWSTmHit[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[][])(this.results[0]));
            }
        }
    }

    public delegate void lookupAll2_CompletedEventHandler(object sender, lookupAll2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupAll2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupAll2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Null in element 0 gives a null outer array, and an empty outer array has Length 0 with
        /// no inner arrays to visit.
        /// </summary>
        public TmWSTmHit[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[][])(this.results[0]));
            }
        }
    }

    public delegate void lookupAll_CompletedEventHandler(object sender, lookupAll_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupAll_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupAll_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The outer and inner arrays are returned as stored, so changing any inner array
                // alters later reads.
                return ((TmWSTmHit[][])(this.results[0]));
            }
        }
    }

    public delegate void lookupByTargetCompletedEventHandler1(object sender, lookupByTargetCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupByTargetCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupByTargetCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// By-target look-ups return the same flat TmWSTmHit[] as the source-side lookup, not the
        /// jagged form of lookupAll.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupByTarget2CompletedEventHandler1(object sender, lookupByTarget2CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupByTarget2CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupByTarget2CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call before the cast, as every Result getter
                // here does.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupByTarget2_CompletedEventHandler(object sender, lookupByTarget2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupByTarget2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupByTarget2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the array in element 0 unchanged; null stays null.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupByTarget_CompletedEventHandler(object sender, lookupByTarget_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupByTarget_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupByTarget_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Concordance look-ups report their hits as a flat TmWSTmHit[].
    /// </summary>
    public delegate void lookupConcordanceCompletedEventHandler1(object sender, lookupConcordanceCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupConcordanceCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupConcordanceCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading Result on a cancelled call throws InvalidOperationException, so check
                // e.Cancelled first when a cancel is possible.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupConcordanceByTargetCompletedEventHandler1(object sender, lookupConcordanceByTargetCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupConcordanceByTargetCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupConcordanceByTargetCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same result type as lookupConcordanceCompletedEventArgs1.Result, with the
                // target-side event keeping a distinct argument type.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupConcordanceByTarget_CompletedEventHandler(object sender, lookupConcordanceByTarget_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupConcordanceByTarget_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupConcordanceByTarget_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed call surfaces here as a TargetInvocationException whose InnerException
                // is the same object as e.Error.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupConcordance_CompletedEventHandler(object sender, lookupConcordance_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupConcordance_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupConcordance_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 cast to TmWSTmHit[]; null passes through and a wrongly typed element
                // throws InvalidCastException.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupICECompletedEventHandler1(object sender, lookupICECompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupICECompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupICECompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unlike the other look-ups, lookupICE yields one TmWSTmEntry rather than an array of
        /// hits, and null in element 0 gives a null Result.
        /// </summary>
        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    public delegate void lookupICE_CompletedEventHandler(object sender, lookupICE_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupICE_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupICE_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same single-entry result as lookupICECompletedEventArgs1.Result, under the
                // second event's own argument type.
                return ((TmWSTmEntry)(this.results[0]));
            }
        }
    }

    public delegate void lookupSubstringCompletedEventHandler1(object sender, lookupSubstringCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupSubstringCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupSubstringCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Substring look-ups also return a flat TmWSTmHit[], with null and empty kept distinct.
        /// </summary>
        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupSubstringByTargetCompletedEventHandler1(object sender, lookupSubstringByTargetCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupSubstringByTargetCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupSubstringByTargetCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts element 0 after the error check; the array comes back by reference, not
                // copied.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupSubstringByTarget_CompletedEventHandler(object sender, lookupSubstringByTarget_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupSubstringByTarget_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupSubstringByTarget_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Shares its shape with lookupSubstringByTargetCompletedEventArgs1.Result, but the
                // two argument types cannot stand in for each other.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookupSubstring_CompletedEventHandler(object sender, lookupSubstring_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookupSubstring_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookupSubstring_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element yields a null array, so iterate only after a null check.
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    public delegate void lookup_CompletedEventHandler1(object sender, lookup_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lookup_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal lookup_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same as the other flat look-up results: error check first, then element 0 cast
                // to TmWSTmHit[].
                return ((TmWSTmHit[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// preTranslate has no reply value and two completion events with identical signatures, this
    /// one and preTranslate_CompletedEventHandler.
    /// </summary>
    public delegate void preTranslateCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void preTranslate_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The suffix 3 keeps this apart from removeCompletedEventHandler1, which the manager events
    /// declare in the same namespace.
    /// </summary>
    public delegate void removeCompletedEventHandler3(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void remove_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// searchFreeform yields entries, TmWSTmEntry[], not TmWSTmHit objects.
    /// </summary>
    public delegate void searchFreeformCompletedEventHandler2(object sender, searchFreeformCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchFreeformCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal searchFreeformCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast needs a runtime TmWSTmEntry[]; null passes through, and any other type
                // throws InvalidCastException.
                return ((TmWSTmEntry[])(this.results[0]));
            }
        }
    }

    public delegate void searchFreeform_CompletedEventHandler1(object sender, searchFreeform_CompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchFreeform_CompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal searchFreeform_CompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same entry array as searchFreeformCompletedEventArgs2.Result, returned by
                // reference with no copy.
                return ((TmWSTmEntry[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The suffix 11 matches getAttributeCompletedEventHandler11, while the history events use 28
    /// for their getAttribute and setAttribute handlers.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler11(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler11(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The suffix 17 separates it from updateCompletedEventHandler9 in the same namespace; both
    /// take the plain base arguments.
    /// </summary>
    public delegate void updateCompletedEventHandler17(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateWithAssetCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The last no-result event: the handler sees only Error, Cancelled and UserState, and must
    /// test Error itself.
    /// </summary>
    public delegate void updateWithAsset_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
