// The completion events of UserWSGroupService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for the addUser completion; its arguments carry the group returned by the call.
    /// </summary>
    public delegate void addUserCompletedEventHandler3(object sender, addUserCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addUserCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The array given to the constructor, kept by reference; Result reads only its first slot.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. The exception and
        /// cancelled flag go to the base class, which decides whether Result may be read.
        /// </summary>
        internal addUserCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                // If Error is set, this throws a TargetInvocationException that wraps it;
                // otherwise, if Cancelled is true, it throws an InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // A null first slot yields null, and a UserWSRole or UserWSLocale instance comes
                // back typed as its base UserWSGroup. A first slot of any other type throws
                // InvalidCastException.
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    public delegate void removeUserCompletedEventHandler3(object sender, removeUserCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class removeUserCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal removeUserCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Takes the plain base arguments, so a handler sees only Error, Cancelled and UserState, with
    /// no Result.
    /// </summary>
    public delegate void updateCompletedEventHandler25(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
