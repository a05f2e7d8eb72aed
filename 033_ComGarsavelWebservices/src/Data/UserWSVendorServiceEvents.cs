// The completion events of UserWSVendorService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// A subscriber with this signature gets the outcome of an asynchronous getAttribute call; it
    /// should test e.Error and e.Cancelled before reading e.Result, because the getter throws in
    /// either case.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler21(object sender, getAttributeCompletedEventArgs21 e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, and the "code" designer
    /// category keeps design tools from opening the class in a designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs21 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values of the call, with index 0 as the return value. The constructor
        /// keeps the array it is given by reference and does not copy it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these arguments. The
        /// exception, the cancel flag and userState go to the base class, which exposes them as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal getAttributeCompletedEventArgs21(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // This throws before results is read. A failed call gives a
                // TargetInvocationException wrapping Error, and a cancelled call gives an
                // InvalidOperationException, so neither reaches the cast below.
                this.RaiseExceptionIfNecessary();
                // A null element yields a null string. An element of any other type throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getCostModelsCompletedEventHandler2(object sender, getCostModelsCompletedEventArgs2 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelsCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast converts only the reference, so the caller gets the same array the
                // reply held. A null element gives null, which is not the same as an empty array.
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This has the same shape as getUsers_CompletedEventHandler below, but the two delegate types
    /// are distinct. An instance of one cannot be assigned where the other is wanted; only a method
    /// group converts to either.
    /// </summary>
    public delegate void getUsersCompletedEventHandler1(object sender, getUsersCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUsersCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUsersCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    public delegate void getUsers_CompletedEventHandler(object sender, getUsers_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUsers_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getUsers_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setAttribute returns nothing, so the handler gets the plain AsyncCompletedEventArgs. There
    /// is no Result getter to throw, so a failure shows only in e.Error, which the handler must
    /// test itself.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler21(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler21(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setUsersCompletedEventHandler(object sender, setUsersCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is a reference cast, so Result can be null even when Error is null and the
                // call was not cancelled.
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    public delegate void setUsers_CompletedEventHandler(object sender, setUsers_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setUsers_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal setUsers_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSVendor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The update completion carries no result. As with the set delegates, errors arrive only
    /// through e.Error.
    /// </summary>
    public delegate void updateCompletedEventHandler36(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
