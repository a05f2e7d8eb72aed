// The completion events of ScopingWSScopeManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Passes the outcome of the scope manager service's asynchronous calls to the code that
    /// handles their completion. Each event-argument class extends AsyncCompletedEventArgs. Its
    /// internal constructor hands the error, the cancelled flag and the caller's state to the base
    /// class and keeps the raw results array. Its Result property first lets the base class throw
    /// for a failed or cancelled call, then casts element 0 of that array to the call's return
    /// type. Each delegate gives a handler the sender and the matching argument object. The two
    /// setDefaultScopingConfiguration delegates take the plain base class, so their handlers have
    /// no Result to read.
    /// </summary>
    public delegate void getDefaultScopingConfigurationCompletedEventHandler(object sender, getDefaultScopingConfigurationCompletedEventArgs e);

    /// <summary>
    /// Completion data for the default-configuration lookup; a handler reads the configuration
    /// through Result only after confirming or tolerating that Error is null and Cancelled is
    /// false.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDefaultScopingConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Raw return values of the call; element 0 is the only one Result reads, and the array is
        /// held by reference, so a change made to it elsewhere shows through Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments; exception, cancelled
        /// and userState become the base class's Error, Cancelled and UserState.
        /// </summary>
        internal getDefaultScopingConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored with no null or length check, so a bad array does not fail here but on the
            // first Result read.
            this.results = results;
        }

        public ScopingWSScopingConfiguration Result {
            get {
                // If Error is set this throws a TargetInvocationException with Error as its inner
                // exception, otherwise if Cancelled is true it throws InvalidOperationException;
                // either way the array is never indexed for a failed call.
                this.RaiseExceptionIfNecessary();
                // A null element gives a null configuration; an element of another type throws
                // InvalidCastException, an empty array IndexOutOfRangeException and a null array
                // NullReferenceException, and the cast is repeated on every read with nothing
                // cached.
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Signature a getScope completion handler must match; the handler is given the object that
    /// raised the event and the typed arguments below.
    /// </summary>
    public delegate void getScopeCompletedEventHandler(object sender, getScopeCompletedEventArgs e);

    /// <summary>
    /// Same shape as the default-configuration arguments, but Result is typed as
    /// ScopingWSAssetTranslationScope rather than a configuration.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only element 0 is ever read from this array; any further elements are ignored.
        /// </summary>
        private object[] results;

        internal getScopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds for a ScopingWSAssetTranslationScope or any subclass of it;
                // any other object in element 0 throws InvalidCastException.
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope10, whose result, unlike plain getScope, is a
    /// ScopingWSAggregateTranslationScope.
    /// </summary>
    public delegate void getScope10CompletedEventHandler(object sender, getScope10CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Reached only from inside this assembly; the caller decides whether results holds a value
        /// or whether exception or cancelled is set instead.
        /// </summary>
        internal getScope10CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                // Must stay before the cast: for a cancelled or failed call results may not hold a
                // usable element 0, and this check throws first.
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A separate delegate type from getScope10CompletedEventHandler with the same result type; one
    /// method can be given to either, but an instance of one delegate type cannot be assigned to a
    /// variable of the other.
    /// </summary>
    public delegate void getScope10_CompletedEventHandler(object sender, getScope10_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope10_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same contract as the getScope10 arguments: the error, flag and state go to the base
        /// class and the array is kept as given.
        /// </summary>
        internal getScope10_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Yields the same aggregate scope type as getScope10, so code written against one
                // Result can read the other.
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope11, which also reports an aggregate scope.
    /// </summary>
    public delegate void getScope11CompletedEventHandler(object sender, getScope11CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope11CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 is cast to ScopingWSAggregateTranslationScope, so an asset scope
                // placed there would throw InvalidCastException unless it derives from the
                // aggregate type.
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope11CompletedEventHandler, with the same result type but a
    /// distinct delegate type.
    /// </summary>
    public delegate void getScope11_CompletedEventHandler(object sender, getScope11_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope11_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope11_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The value is cast again on every read, and the same object comes back each time
                // while the array is unchanged.
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope12; the result type changes back to the asset scope here, so the
    /// result type cannot be inferred from the number in the name.
    /// </summary>
    public delegate void getScope12CompletedEventHandler(object sender, getScope12CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope12CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope12CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ScopingWSAssetTranslationScope; with Error null and Cancelled false, a
                // null element 0 still gives null, so a handler should test the value.
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope12CompletedEventHandler, also carrying an asset scope.
    /// </summary>
    public delegate void getScope12_CompletedEventHandler(object sender, getScope12_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope12_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope12_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws on a failed or cancelled call before the cast, like every other Result in
                // this namespace.
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope2, which carries an asset scope.
    /// </summary>
    public delegate void getScope2CompletedEventHandler(object sender, getScope2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Typed access to the single return value; reading it is the point at which a stored error
        /// or cancellation surfaces as an exception.
        /// </summary>
        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope2CompletedEventHandler, with the same asset result.
    /// </summary>
    public delegate void getScope2_CompletedEventHandler(object sender, getScope2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope3, which carries an asset scope.
    /// </summary>
    public delegate void getScope3CompletedEventHandler(object sender, getScope3CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ScopingWSAssetTranslationScope; a wrong element type shows up only here,
                // not when the arguments are built.
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope3CompletedEventHandler, with the same asset result.
    /// </summary>
    public delegate void getScope3_CompletedEventHandler(object sender, getScope3_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope3_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope3_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope4, which carries an aggregate scope.
    /// </summary>
    public delegate void getScope4CompletedEventHandler(object sender, getScope4CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ScopingWSAggregateTranslationScope, the type shared by getScope4, 5, 9,
                // 10 and 11 and their underscore counterparts.
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope4CompletedEventHandler, with the same aggregate result.
    /// </summary>
    public delegate void getScope4_CompletedEventHandler(object sender, getScope4_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope4_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope4_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope5, which carries an aggregate scope.
    /// </summary>
    public delegate void getScope5CompletedEventHandler(object sender, getScope5CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope5CompletedEventHandler, with the same aggregate result.
    /// </summary>
    public delegate void getScope5_CompletedEventHandler(object sender, getScope5_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope5_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope5_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope6, which carries an asset scope.
    /// </summary>
    public delegate void getScope6CompletedEventHandler(object sender, getScope6CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope6CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope7, which carries an asset scope.
    /// </summary>
    public delegate void getScope7CompletedEventHandler(object sender, getScope7CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope7CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope7CompletedEventHandler, with the same asset result.
    /// </summary>
    public delegate void getScope7_CompletedEventHandler(object sender, getScope7_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope7_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope7_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope8, which carries an asset scope.
    /// </summary>
    public delegate void getScope8CompletedEventHandler(object sender, getScope8CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope8CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope8CompletedEventHandler, with the same asset result.
    /// </summary>
    public delegate void getScope8_CompletedEventHandler(object sender, getScope8_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope8_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope8_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAssetTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAssetTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScope9, which carries an aggregate scope.
    /// </summary>
    public delegate void getScope9CompletedEventHandler(object sender, getScope9CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope9CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore counterpart of getScope9CompletedEventHandler, with the same aggregate result.
    /// </summary>
    public delegate void getScope9_CompletedEventHandler(object sender, getScope9_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScope9_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScope9_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSAggregateTranslationScope Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSAggregateTranslationScope)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScopeRanges, whose result is an array of ranges rather than a single
    /// scope.
    /// </summary>
    public delegate void getScopeRangesCompletedEventHandler(object sender, getScopeRangesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopeRangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopeRangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the array stored in element 0 itself, not a copy, so a handler that changes its
        /// entries changes what any later reader of the same arguments sees.
        /// </summary>
        public ScopingWSScopeRange[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array rather than an empty one, so a handler should
                // check for both null and zero length.
                return ((ScopingWSScopeRange[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScopeReport, whose result is a plain string.
    /// </summary>
    public delegate void getScopeReportCompletedEventHandler(object sender, getScopeReportCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopeReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopeReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The string is returned as stored, with no parsing or trimming; a null element
                // gives null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type whose name carries the 5 suffix; its arguments class is paired with it by that
    /// same suffix.
    /// </summary>
    public delegate void getScopingConfigurationCompletedEventHandler5(object sender, getScopingConfigurationCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfigurationCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Gives a single ScopingWSScopingConfiguration, the same type as the default-configuration
        /// result.
        /// </summary>
        public ScopingWSScopingConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScopingConfiguration2, which also reports one configuration.
    /// </summary>
    public delegate void getScopingConfiguration2CompletedEventHandler(object sender, getScopingConfiguration2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfiguration2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfiguration2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSScopingConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for getScopingConfigurations, whose result is an array of configurations.
    /// </summary>
    public delegate void getScopingConfigurationsCompletedEventHandler(object sender, getScopingConfigurationsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfigurationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSScopingConfiguration[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array by reference; it may be null, and its order is whatever
                // the array was built with.
                return ((ScopingWSScopingConfiguration[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Takes the plain AsyncCompletedEventArgs, so a handler learns only Error, Cancelled and
    /// UserState and has no Result to read.
    /// </summary>
    public delegate void setDefaultScopingConfigurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Underscore counterpart with the same signature; a method fitting one fits the other, but the
    /// two delegate types are not assignable to each other.
    /// </summary>
    public delegate void setDefaultScopingConfiguration_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
