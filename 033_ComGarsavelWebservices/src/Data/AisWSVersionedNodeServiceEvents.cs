// The completion events of AisWSVersionedNodeService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for applyLabel, whose result is a bool.
    /// </summary>
    public delegate void applyLabelCompletedEventHandler(object sender, applyLabelCompletedEventArgs e);

    /// <summary>
    /// Arguments for a finished applyLabel call. Result gives the bool reply, or throws if the call
    /// did not succeed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class applyLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result unboxes index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only this assembly builds these. The array is stored without a copy or a
        /// check.
        /// </summary>
        internal applyLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// For results = { true } this returns true; a null in slot 0 makes the unboxing throw
        /// NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                // Wraps a non-null Error in TargetInvocationException, and throws
                // InvalidOperationException when Cancelled is true.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// applyLabel_ handler, a different type from applyLabelCompletedEventHandler even with the
    /// same parameter list.
    /// </summary>
    public delegate void applyLabel_CompletedEventHandler(object sender, applyLabel_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class applyLabel_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values of the call as handed in.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Exception, cancellation flag and user state go to the base; only the array is kept here.
        /// </summary>
        internal applyLabel_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // The check runs on each read, so reading Result twice after a failure throws
                // twice.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0; a non-bool object there throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for checkIn; its result is a bool.
    /// </summary>
    public delegate void checkInCompletedEventHandler(object sender, checkInCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class checkInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; only index 0 is used.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor. An empty results array fails only later, when Result is read, with
        /// IndexOutOfRangeException.
        /// </summary>
        internal checkInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the bool reply of checkIn. A false here is a returned value, distinct from a
        /// failure, which throws instead.
        /// </summary>
        public bool Result {
            get {
                // Failure and cancellation are reported by exception, never by a false result.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkIn_ handler with its own argument class.
    /// </summary>
    public delegate void checkIn_CompletedEventHandler(object sender, checkIn_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class checkIn_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reply array, not copied.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Hands exception, cancelled and userState to AsyncCompletedEventArgs.
        /// </summary>
        internal checkIn_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Throws InvalidOperationException on cancellation even when slot 0 already holds
                // a value.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as a bool.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for checkOut, which returns a bool.
    /// </summary>
    public delegate void checkOutCompletedEventHandler(object sender, checkOutCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class checkOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Result reads the bool from index 0 of this array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly can create these arguments.
        /// </summary>
        internal checkOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxed bool from slot 0; a null there throws NullReferenceException rather than reading
        /// as false.
        /// </summary>
        public bool Result {
            get {
                // A non-null Error surfaces here as TargetInvocationException, with Error as its
                // InnerException.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// checkOut_ handler; not assignable to or from checkOutCompletedEventHandler.
    /// </summary>
    public delegate void checkOut_CompletedEventHandler(object sender, checkOut_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class checkOut_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array, kept by reference.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal. The base class exposes exception, cancelled and userState as Error, Cancelled
        /// and UserState.
        /// </summary>
        internal checkOut_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Stops Result from reading a value after failure or cancellation.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs exactly a boxed bool; any other boxed type throws
                // InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// copyFrom handler over the base arguments; a different type from
    /// copyFromCompletedEventHandler.
    /// </summary>
    public delegate void copyFromCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// copyTo handler with only Error, Cancelled and UserState; distinct from
    /// copyToCompletedEventHandler.
    /// </summary>
    public delegate void copyToCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for getAllChildren, typed to getAllChildrenCompletedEventArgs1 rather than
    /// getAllChildrenCompletedEventArgs.
    /// </summary>
    public delegate void getAllChildrenCompletedEventHandler1(object sender, getAllChildrenCompletedEventArgs1 e);

    /// <summary>
    /// Handler for getChildren, distinct from getChildrenCompletedEventHandler.
    /// </summary>
    public delegate void getChildrenCompletedEventHandler1(object sender, getChildrenCompletedEventArgs1 e);

    /// <summary>
    /// Handler for getConnectorProperties; its arguments return a string array.
    /// </summary>
    public delegate void getConnectorPropertiesCompletedEventHandler1(object sender, getConnectorPropertiesCompletedEventArgs1 e);

    /// <summary>
    /// Same members as getConnectorPropertiesCompletedEventArgs, but an unrelated class, so no cast
    /// between the two succeeds.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getConnectorPropertiesCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result accepts a string[] or null at index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Stores the array and forwards the rest to the base; callable only inside this assembly.
        /// </summary>
        internal getConnectorPropertiesCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null in slot 0 is returned as null, and an empty array is returned as an empty array.
        /// </summary>
        public string[] Result {
            get {
                // Throws before reading slot 0 when the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getConnectorProperty, with a single string result.
    /// </summary>
    public delegate void getConnectorPropertyCompletedEventHandler1(object sender, getConnectorPropertyCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getConnectorPropertyCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result reads index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; results is not checked for length.
        /// </summary>
        internal getConnectorPropertyCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns slot 0 as a string, null included, after the failure check.
        /// </summary>
        public string Result {
            get {
                // On failure this throws TargetInvocationException wrapping Error.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getEncoding; its arguments carry a string.
    /// </summary>
    public delegate void getEncodingCompletedEventHandler1(object sender, getEncodingCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEncodingCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array; only the first element is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly constructs these arguments.
        /// </summary>
        internal getEncodingCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The string is returned as received; nothing here turns it into an Encoding.
        /// </summary>
        public string Result {
            get {
                // Cancellation shows up here as InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getFingerprint, with a string result.
    /// </summary>
    public delegate void getFingerprintCompletedEventHandler1(object sender, getFingerprintCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFingerprintCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reply array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; passes exception, cancelled and userState to the base class.
        /// </summary>
        internal getFingerprintCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns slot 0 as a string without checking its format.
        /// </summary>
        public string Result {
            get {
                // Check Error and Cancelled first to branch without catching an exception.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getLockOwner, typed to getLockOwnerCompletedEventArgs2. It is distinct from
    /// getLockOwnerCompletedEventHandler and getLockOwner_CompletedEventHandler.
    /// </summary>
    public delegate void getLockOwnerCompletedEventHandler2(object sender, getLockOwnerCompletedEventArgs2 e);

    /// <summary>
    /// Handler for getParent, distinct from getParentCompletedEventHandler.
    /// </summary>
    public delegate void getParentCompletedEventHandler1(object sender, getParentCompletedEventArgs1 e);

    /// <summary>
    /// Handler for getProperty; its arguments hold a string result.
    /// </summary>
    public delegate void getPropertyCompletedEventHandler2(object sender, getPropertyCompletedEventArgs2 e);

    /// <summary>
    /// Separate from getPropertyCompletedEventArgs and getProperty_CompletedEventArgs, although all
    /// three expose a string Result.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPropertyCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; index 0 is read as a string.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor, which keeps the array reference.
        /// </summary>
        internal getPropertyCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the string from slot 0, or null if slot 0 is null.
        /// </summary>
        public string Result {
            get {
                // Throws if the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getType, with a string result.
    /// </summary>
    public delegate void getTypeCompletedEventHandler1(object sender, getTypeCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTypeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values for the call.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly can build these.
        /// </summary>
        internal getTypeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 cast to string; a non-string there throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // Raises Error, wrapped, or an InvalidOperationException on cancellation.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getVersion; the version arrives as a string.
    /// </summary>
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Result reads the version string from index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; the array is neither copied nor checked.
        /// </summary>
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the version as a string; nothing here parses or compares it.
        /// </summary>
        public string Result {
            get {
                // No version is returned when the call failed or was cancelled; this throws
                // instead.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getVersion_ handler with its own argument class.
    /// </summary>
    public delegate void getVersion_CompletedEventHandler(object sender, getVersion_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVersion_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array as given.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Forwards exception, cancelled and userState to the base.
        /// </summary>
        internal getVersion_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws on every read after a failure, not only the first.
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 returns null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getVersionInfo, whose result is a string.
    /// </summary>
    public delegate void getVersionInfoCompletedEventHandler(object sender, getVersionInfoCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVersionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; the string is read from index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; only this assembly creates these.
        /// </summary>
        internal getVersionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the string unchanged; any structure inside it is left to the caller.
        /// </summary>
        public string Result {
            get {
                // A non-null Error becomes a TargetInvocationException here.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getVersionInfo_ handler, distinct from getVersionInfoCompletedEventHandler.
    /// </summary>
    public delegate void getVersionInfo_CompletedEventHandler(object sender, getVersionInfo_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVersionInfo_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reply array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; exception, cancelled and userState are kept by the base.
        /// </summary>
        internal getVersionInfo_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Cancellation throws InvalidOperationException here.
                this.RaiseExceptionIfNecessary();
                // Slot 0 cast to string.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for getVersions; the result is a string array.
    /// </summary>
    public delegate void getVersionsCompletedEventHandler(object sender, getVersionsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Result reads a string[] from index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; the results array is stored by reference.
        /// </summary>
        internal getVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the array object itself, so a handler that changes it changes what later readers
        /// see.
        /// </summary>
        public string[] Result {
            get {
                // Throws on failure or cancellation instead of returning an empty array.
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getVersions_ handler with its own argument type.
    /// </summary>
    public delegate void getVersions_CompletedEventHandler(object sender, getVersions_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVersions_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array, unchanged by this class.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly builds these arguments.
        /// </summary>
        internal getVersions_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                // Guards the read of slot 0.
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 comes back as null, so check it before reading Length.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for isCheckedOut, with a bool result.
    /// </summary>
    public delegate void isCheckedOutCompletedEventHandler(object sender, isCheckedOutCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isCheckedOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result unboxes index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; forwards the completion state to the base class.
        /// </summary>
        internal isCheckedOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// For results = { false } this returns false. A failed call throws instead, so false never
        /// stands for an error.
        /// </summary>
        public bool Result {
            get {
                // Throws TargetInvocationException or InvalidOperationException before the
                // unboxing.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// isCheckedOut_ handler, a separate delegate type.
    /// </summary>
    public delegate void isCheckedOut_CompletedEventHandler(object sender, isCheckedOut_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isCheckedOut_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reply array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; the array's contents are not checked.
        /// </summary>
        internal isCheckedOut_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Check Error first to avoid this throw in handlers.
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 makes this unboxing throw NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for isIdentical, with a bool result.
    /// </summary>
    public delegate void isIdenticalCompletedEventHandler(object sender, isIdenticalCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isIdenticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; index 0 is unboxed as a bool.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly constructs these.
        /// </summary>
        internal isIdenticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The bool reply. A false here is an answer, not a failure, because failures throw.
        /// </summary>
        public bool Result {
            get {
                // Throws when Error is set or Cancelled is true.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// isIdentical_ handler with its own argument class.
    /// </summary>
    public delegate void isIdentical_CompletedEventHandler(object sender, isIdentical_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isIdentical_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply array as passed in.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; keeps the array and passes the rest to the base.
        /// </summary>
        internal isIdentical_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Every read of Result repeats this check.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0; another boxed type there throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for isMultiFielded, distinct from isMultiFieldedCompletedEventHandler and
    /// isMultiFielded_CompletedEventHandler.
    /// </summary>
    public delegate void isMultiFieldedCompletedEventHandler1(object sender, isMultiFieldedCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isMultiFieldedCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; index 0 is read as a bool.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor; the array is not validated.
        /// </summary>
        internal isMultiFieldedCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same behaviour as isMultiFieldedCompletedEventArgs.Result, in an unrelated class.
        /// </summary>
        public bool Result {
            get {
                // Throws on failure or cancellation.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// lockNode handler over the base arguments; distinct from lockNodeCompletedEventHandler.
    /// </summary>
    public delegate void lockNodeCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// lockNode2 handler with no result; distinct from lockNode2CompletedEventHandler.
    /// </summary>
    public delegate void lockNode2CompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for setConnectorProperty, with a bool result.
    /// </summary>
    public delegate void setConnectorPropertyCompletedEventHandler1(object sender, setConnectorPropertyCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setConnectorPropertyCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result unboxes index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly builds these arguments.
        /// </summary>
        internal setConnectorPropertyCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxed bool from slot 0; a null there throws NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                // Failure or cancellation throws before the unboxing.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setProperty handler with only the base completion state.
    /// </summary>
    public delegate void setPropertyCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setProperty2 handler, also without a result.
    /// </summary>
    public delegate void setProperty2CompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for undoCheckOut, with a bool result.
    /// </summary>
    public delegate void undoCheckOutCompletedEventHandler(object sender, undoCheckOutCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class undoCheckOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values for undoCheckOut.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; stores the array and forwards the rest.
        /// </summary>
        internal undoCheckOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the bool reply after the failure check.
        /// </summary>
        public bool Result {
            get {
                // TargetInvocationException wraps Error; InvalidOperationException marks a
                // cancellation.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// undoCheckOut_ handler with its own argument type.
    /// </summary>
    public delegate void undoCheckOut_CompletedEventHandler(object sender, undoCheckOut_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class undoCheckOut_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reply array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal constructor. results can be null or empty here, which fails only when Result is
        /// read.
        /// </summary>
        internal undoCheckOut_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Check Error and Cancelled first to avoid this throw.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as a bool.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// unlockNode handler over the base arguments, distinct from unlockNodeCompletedEventHandler.
    /// </summary>
    public delegate void unlockNodeCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unsetProperty handler with no result.
    /// </summary>
    public delegate void unsetPropertyCompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// unsetProperty2 handler. Success means Error is null and Cancelled is false.
    /// </summary>
    public delegate void unsetProperty2CompletedEventHandler2(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Handler for update, with a bool result.
    /// </summary>
    public delegate void updateCompletedEventHandler7(object sender, updateCompletedEventArgs7 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateCompletedEventArgs7 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Reply values; Result unboxes index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; the array is kept by reference.
        /// </summary>
        internal updateCompletedEventArgs7(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// For results = { true } this returns true; a null slot throws NullReferenceException on
        /// unboxing.
        /// </summary>
        public bool Result {
            get {
                // A failed or cancelled update throws here instead of yielding false.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// update_ handler, distinct from updateCompletedEventHandler7.
    /// </summary>
    public delegate void update_CompletedEventHandler(object sender, update_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class update_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored reply array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly constructs these arguments.
        /// </summary>
        internal update_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Throws on every read after a failure.
                this.RaiseExceptionIfNecessary();
                // Unboxes the first element as a bool; any other type there throws
                // InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }

}
