// The completion events of AisWSNodeService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// copyFrom has no result, so this handler receives only the base arguments: Error, Cancelled
    /// and UserState.
    /// </summary>
    public delegate void copyFromCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// A separate delegate type from copyFromCompletedEventHandler despite the same signature. C#
    /// does not convert between the two, so a subscriber must use the one the event declares.
    /// </summary>
    public delegate void copyFrom_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for the end of copyTo. Success is signalled only by Error being null and Cancelled
    /// being false.
    /// </summary>
    public delegate void copyToCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same signature as copyToCompletedEventHandler but a distinct type. A method group can be
    /// assigned to either, but an instance of one cannot be assigned to the other.
    /// </summary>
    public delegate void copyTo_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for getAllChildren; its arguments carry an AisWSNode array.
    /// </summary>
    public delegate void getAllChildrenCompletedEventHandler(object sender, getAllChildrenCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes stepping into Result from a handler skip over this class's code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllChildrenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values as handed to the constructor; only index 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Stores the array without checking it. A null or empty array only surfaces as an
        /// exception when Result is read after a successful call.
        /// </summary>
        internal getAllChildrenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Elements may be AisWSVersionedNode objects, since AisWSNode registers that type by
        /// SoapInclude. Array covariance also lets an AisWSVersionedNode[] in slot 0 pass this
        /// cast.
        /// </summary>
        public AisWSNode[] Result {
            get {
                // Rethrows a failure wrapped in TargetInvocationException, or throws
                // InvalidOperationException after cancellation. Reading Error directly avoids the
                // throw.
                this.RaiseExceptionIfNecessary();
                // Returns the array object itself, so a change made through it is seen by anyone
                // else holding these arguments.
                return ((AisWSNode[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getAllChildren_, typed to its own argument class rather than to
    /// getAllChildrenCompletedEventArgs.
    /// </summary>
    public delegate void getAllChildren_CompletedEventHandler(object sender, getAllChildren_CompletedEventArgs e);

    /// <summary>
    /// Same shape as getAllChildrenCompletedEventArgs, but the two classes share nothing beyond the
    /// base, so one cannot be cast to the other.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAllChildren_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Only callable inside this assembly. exception and cancelled go to the base class, which
        /// also exposes userState as UserState.
        /// </summary>
        internal getAllChildren_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSNode[] Result {
            get {
                // After a failed or cancelled call, every read of Result throws, not just the
                // first.
                this.RaiseExceptionIfNecessary();
                // For results = { null } this returns null; for an empty results array it throws
                // IndexOutOfRangeException.
                return ((AisWSNode[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getChildren; the node array arrives through
    /// getChildrenCompletedEventArgs.Result.
    /// </summary>
    public delegate void getChildrenCompletedEventHandler(object sender, getChildrenCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getChildrenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values. Result needs at least one element, with the node array at index 0.
        /// </summary>
        private object[] results;

        internal getChildrenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Typed as AisWSNode[], yet an element's runtime type may be AisWSVersionedNode. Test with
        /// is or as before using versioned members.
        /// </summary>
        public AisWSNode[] Result {
            get {
                // Turns failure and cancellation into exceptions instead of a missing value.
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getChildren_ handler. It is distinct from getChildrenCompletedEventHandler even though both
    /// deliver an AisWSNode array.
    /// </summary>
    public delegate void getChildren_CompletedEventHandler(object sender, getChildren_CompletedEventArgs e);

    /// <summary>
    /// Mirrors getChildrenCompletedEventArgs member for member; changing one class leaves the other
    /// as it was.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getChildren_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The results array is kept by reference. exception, cancelled and userState are passed
        /// straight to AsyncCompletedEventArgs.
        /// </summary>
        internal getChildren_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSNode[] Result {
            get {
                // After cancellation this throws InvalidOperationException, even if results holds
                // a value.
                this.RaiseExceptionIfNecessary();
                // A plain reference cast. An object in slot 0 that is not an AisWSNode array
                // throws InvalidCastException.
                return ((AisWSNode[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getConnectorProperties, whose result is a string array.
    /// </summary>
    public delegate void getConnectorPropertiesCompletedEventHandler(object sender, getConnectorPropertiesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getConnectorPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; index 0 must hold a string[] or null for the cast in Result to succeed.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Builds the arguments for a finished call; callers outside this assembly can only read
        /// them.
        /// </summary>
        internal getConnectorPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns slot 0 as a string array. A null reply is returned as null, so check it before
        /// indexing or looping.
        /// </summary>
        public string[] Result {
            get {
                // A non-null Error causes a TargetInvocationException here, with the original
                // exception as InnerException.
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Distinct delegate for getConnectorProperties_, bound to
    /// getConnectorProperties_CompletedEventArgs.
    /// </summary>
    public delegate void getConnectorProperties_CompletedEventHandler(object sender, getConnectorProperties_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getConnectorProperties_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only element 0 is read; any further elements are ignored.
        /// </summary>
        private object[] results;

        internal getConnectorProperties_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same result type and behaviour as getConnectorPropertiesCompletedEventArgs.Result; the
        /// two classes share no code beyond their base.
        /// </summary>
        public string[] Result {
            get {
                // Reading Result in a handler for a failed call throws. Check Error first to
                // branch without an exception.
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getConnectorProperty; the result is a single string.
    /// </summary>
    public delegate void getConnectorPropertyCompletedEventHandler(object sender, getConnectorPropertyCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getConnectorPropertyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values, with the string at index 0.
        /// </summary>
        private object[] results;

        internal getConnectorPropertyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null string in slot 0 comes back as null without error, unlike the bool results in
        /// this file, which throw on null.
        /// </summary>
        public string Result {
            get {
                // Throws before the cast when the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getConnectorProperty_ completion handler, a different type from
    /// getConnectorPropertyCompletedEventHandler.
    /// </summary>
    public delegate void getConnectorProperty_CompletedEventHandler(object sender, getConnectorProperty_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getConnectorProperty_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Array supplied at construction and never changed by this class.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor. A set exception means failure and cancelled true means
        /// cancellation; Result checks both.
        /// </summary>
        internal getConnectorProperty_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string; a non-string value there throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getEncoding, whose single result is a string.
    /// </summary>
    public delegate void getEncodingCompletedEventHandler(object sender, getEncodingCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEncodingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values from the call; Result takes the string from index 0.
        /// </summary>
        private object[] results;

        internal getEncodingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the string exactly as received; nothing here parses it into an Encoding object.
        /// </summary>
        public string Result {
            get {
                // Surfaces Error or Cancelled as an exception before any value is returned.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getEncoding_ completion handler with its own argument type.
    /// </summary>
    public delegate void getEncoding_CompletedEventHandler(object sender, getEncoding_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEncoding_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reference to the reply values.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly can create these; handlers receive them already filled in.
        /// </summary>
        internal getEncoding_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 yields null; an empty results array throws
                // IndexOutOfRangeException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getFingerprint; the result is a string.
    /// </summary>
    public delegate void getFingerprintCompletedEventHandler(object sender, getFingerprintCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFingerprintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result reads the fingerprint string from index 0.
        /// </summary>
        private object[] results;

        internal getFingerprintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The value is passed on untouched, with no check of its length or format.
        /// </summary>
        public string Result {
            get {
                // A failure raises TargetInvocationException with Error as its InnerException; a
                // cancellation raises InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getFingerprint_ handler; not interchangeable with getFingerprintCompletedEventHandler.
    /// </summary>
    public delegate void getFingerprint_CompletedEventHandler(object sender, getFingerprint_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFingerprint_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values, kept as passed in.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Hands exception, cancelled and userState to the base, so Error, Cancelled and UserState
        /// can be read without throwing.
        /// </summary>
        internal getFingerprint_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Only Result throws; the other properties stay readable after a failure.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getLockOwner; its result is a UserWSUser.
    /// </summary>
    public delegate void getLockOwnerCompletedEventHandler(object sender, getLockOwnerCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLockOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result reads the owner object from index 0.
        /// </summary>
        private object[] results;

        internal getLockOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reference cast to UserWSUser; a null in slot 0 comes back as null.
        /// </summary>
        public UserWSUser Result {
            get {
                // Checked first, so a failed call throws instead of returning a value.
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getLockOwner_ handler, bound to getLockOwner_CompletedEventArgs.
    /// </summary>
    public delegate void getLockOwner_CompletedEventHandler(object sender, getLockOwner_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getLockOwner_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result takes index 0 as a UserWSUser.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; the array is not validated here.
        /// </summary>
        internal getLockOwner_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                // Throws on failure or cancellation, so wrap the read in try/catch or check Error
                // and Cancelled first.
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getParent; the result is a single AisWSNode.
    /// </summary>
    public delegate void getParentCompletedEventHandler(object sender, getParentCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result reads the parent node from index 0.
        /// </summary>
        private object[] results;

        internal getParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The returned node may be an AisWSVersionedNode at run time, since AisWSNode registers
        /// that type by SoapInclude.
        /// </summary>
        public AisWSNode Result {
            get {
                // Checked before the cast, so a cancelled call throws InvalidOperationException
                // instead of returning a node.
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getParent_ handler with its own argument class.
    /// </summary>
    public delegate void getParent_CompletedEventHandler(object sender, getParent_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getParent_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reference to the reply array, not a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Stores the results and forwards the rest to AsyncCompletedEventArgs.
        /// </summary>
        internal getParent_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AisWSNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 passes through as null; any object that is not an AisWSNode
                // throws InvalidCastException.
                return ((AisWSNode)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getProperty, which returns a string.
    /// </summary>
    public delegate void getPropertyCompletedEventHandler(object sender, getPropertyCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPropertyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; the property value string is read from index 0.
        /// </summary>
        private object[] results;

        internal getPropertyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the string as received, including null.
        /// </summary>
        public string Result {
            get {
                // Failure or cancellation throws here rather than yielding a default string.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProperty_ handler, a separate type from getPropertyCompletedEventHandler.
    /// </summary>
    public delegate void getProperty_CompletedEventHandler(object sender, getProperty_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProperty_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array as given to the constructor.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Not public, so code outside this assembly cannot construct these arguments.
        /// </summary>
        internal getProperty_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string after the exception check; a non-string there throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getType, whose result is a string.
    /// </summary>
    public delegate void getTypeCompletedEventHandler(object sender, getTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result reads the type string from index 0.
        /// </summary>
        private object[] results;

        internal getTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A string result; nothing here maps it to a .NET Type.
        /// </summary>
        public string Result {
            get {
                // An exception thrown here propagates out of the handler that reads Result.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getType_ handler, distinct from getTypeCompletedEventHandler.
    /// </summary>
    public delegate void getType_CompletedEventHandler(object sender, getType_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getType_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values as passed in.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; exception, cancelled and userState are kept by the base class.
        /// </summary>
        internal getType_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 cast to string, null included.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for isMultiFielded, whose result is a bool.
    /// </summary>
    public delegate void isMultiFieldedCompletedEventHandler(object sender, isMultiFieldedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isMultiFieldedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; index 0 must hold a boxed bool.
        /// </summary>
        private object[] results;

        internal isMultiFieldedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxes slot 0: a boxed true gives true, while a null slot throws NullReferenceException
        /// instead of giving false.
        /// </summary>
        public bool Result {
            get {
                // Throws first when the call failed or was cancelled, so those cases never return
                // a default false.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// isMultiFielded_ handler with its own argument type.
    /// </summary>
    public delegate void isMultiFielded_CompletedEventHandler(object sender, isMultiFielded_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isMultiFielded_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result reads index 0 as a bool.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; the array is stored without checking its length or contents.
        /// </summary>
        internal isMultiFielded_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs an exact bool; a boxed value of another type in slot 0 throws
                // InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// lockNode returns nothing, so only Error, Cancelled and UserState reach the handler.
    /// </summary>
    public delegate void lockNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// lockNode2 has no result either; it is a different delegate type from
    /// lockNodeCompletedEventHandler.
    /// </summary>
    public delegate void lockNode2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// lockNode2_ handler, which takes the base arguments.
    /// </summary>
    public delegate void lockNode2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// lockNode_ handler. Success means Error is null and Cancelled is false.
    /// </summary>
    public delegate void lockNode_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for setConnectorProperty, which returns a bool.
    /// </summary>
    public delegate void setConnectorPropertyCompletedEventHandler(object sender, setConnectorPropertyCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setConnectorPropertyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result unboxes the bool at index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; nothing checks that results holds a bool.
        /// </summary>
        internal setConnectorPropertyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxes slot 0. For results = { false } this returns false; for { null } it throws
        /// NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                // Throws on failure or cancellation before unboxing.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setConnectorProperty_ handler, a separate type from
    /// setConnectorPropertyCompletedEventHandler.
    /// </summary>
    public delegate void setConnectorProperty_CompletedEventHandler(object sender, setConnectorProperty_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setConnectorProperty_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array, stored by reference.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Forwards exception, cancelled and userState to the base class.
        /// </summary>
        internal setConnectorProperty_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Check Error or Cancelled first to avoid the exception this call throws after an
                // unsuccessful call.
                this.RaiseExceptionIfNecessary();
                // Unboxes the first element as a bool.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setProperty returns no value; handlers see only the base completion state.
    /// </summary>
    public delegate void setPropertyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setProperty2 completion handler, also without a result.
    /// </summary>
    public delegate void setProperty2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setProperty_ handler, which takes the base arguments.
    /// </summary>
    public delegate void setProperty_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unlockNode has no result; check Error to learn whether it succeeded.
    /// </summary>
    public delegate void unlockNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unlockNode_ handler, distinct from unlockNodeCompletedEventHandler.
    /// </summary>
    public delegate void unlockNode_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unsetProperty completion handler without a result.
    /// </summary>
    public delegate void unsetPropertyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unsetProperty2 handler. The base arguments carry only error, cancellation and user state.
    /// </summary>
    public delegate void unsetProperty2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unsetProperty2_ handler, a type of its own despite the shared signature.
    /// </summary>
    public delegate void unsetProperty2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unsetProperty_ handler, which takes the base arguments.
    /// </summary>
    public delegate void unsetProperty_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
