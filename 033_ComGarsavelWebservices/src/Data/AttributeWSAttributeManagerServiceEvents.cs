// The completion events of AttributeWSAttributeManagerService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// createAttributeDescriptor hands back a single descriptor, which its handler reads through
    /// createAttributeDescriptorCompletedEventArgs.Result below.
    /// </summary>
    public delegate void createAttributeDescriptorCompletedEventHandler(object sender, createAttributeDescriptorCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createAttributeDescriptorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values as the proxy received them; the array is kept, not copied, and
        /// only its first slot is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code inside this assembly constructs these arguments. The error, cancellation flag
        /// and user state go to the base class, which the Result getter then consults.
        /// </summary>
        internal createAttributeDescriptorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AttributeWSAttributeDescriptor Result {
            get {
                // Throws for a failed call, with the Error wrapped in a TargetInvocationException,
                // or for a cancelled one, with an InvalidOperationException. Handlers should
                // therefore check Error and Cancelled before touching Result.
                this.RaiseExceptionIfNecessary();
                // This is a cast, not a copy: every read yields the same descriptor object, and
                // changes made through it show in later reads.
                return ((AttributeWSAttributeDescriptor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Both delete events complete without a result, so their handlers take the base
    /// AsyncCompletedEventArgs. The two delegate types are still distinct and not interchangeable.
    /// </summary>
    public delegate void deleteAttributeDescriptorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void deleteAttributeDescriptor_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Unlike getAttributeDescriptors, this event carries one descriptor rather than an array.
    /// </summary>
    public delegate void getAttributeDescriptorCompletedEventHandler(object sender, getAttributeDescriptorCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeDescriptorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeDescriptorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AttributeWSAttributeDescriptor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AttributeWSAttributeDescriptor)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Yields an array of descriptors, and a null reply stays null because the cast lets null
    /// through.
    /// </summary>
    public delegate void getAttributeDescriptorsCompletedEventHandler(object sender, getAttributeDescriptorsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeDescriptorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeDescriptorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AttributeWSAttributeDescriptor[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AttributeWSAttributeDescriptor[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getAttributeNames, getAttributeValidators and getRequiredAttributeDescriptors follow the
    /// same shape: a delegate plus an args class whose Result checks for an error or cancellation,
    /// then casts results[0].
    /// </summary>
    public delegate void getAttributeNamesCompletedEventHandler(object sender, getAttributeNamesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the reply's string array itself, and each read rechecks the error state
                // first.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void getAttributeValidatorsCompletedEventHandler(object sender, getAttributeValidatorsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeValidatorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only the first reply value is read.
        /// </summary>
        private object[] results;

        internal getAttributeValidatorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Works the same as getAttributeNamesCompletedEventArgs.Result, here for the
                // validator strings.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void getRequiredAttributeDescriptorsCompletedEventHandler(object sender, getRequiredAttributeDescriptorsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRequiredAttributeDescriptorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getRequiredAttributeDescriptorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AttributeWSAttributeDescriptor[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Uses the same check and cast as
                // getAttributeDescriptorsCompletedEventArgs.Result. The array type matches, so
                // handlers can share the code that consumes it.
                return ((AttributeWSAttributeDescriptor[])(this.results[0]));
            }
        }
    }

}
