// The completion events of IssueWSIssueService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Event handler type for the attribute read. A handler should test e.Error and e.Cancelled
    /// before touching e.Result, because Result throws in either case.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler19(object sender, getAttributeCompletedEventArgs19 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs19 : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The call's raw return values, kept by reference as handed to the constructor. Only
        /// element 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. The exception and
        /// cancelled flag go to the base class, which Result consults before reading results.
        /// </summary>
        internal getAttributeCompletedEventArgs19(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws a TargetInvocationException wrapping Error if the call failed, or an
                // InvalidOperationException if it was cancelled, before any indexing happens.
                this.RaiseExceptionIfNecessary();
                // A null element 0 yields a null string. With no error and no cancellation, an
                // empty results array throws IndexOutOfRangeException here.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getHistoryCompletedEventHandler5(object sender, getHistoryCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistoryCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public IssueWSIssueHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The whole array is cast in one step. A null element 0 gives a null array rather
                // than an empty one.
                return ((IssueWSIssueHistory[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// These calls return nothing, so their handlers get the plain base arguments and can only
    /// check Error, Cancelled and UserState.
    /// </summary>
    public delegate void setAttributeCompletedEventHandler19(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler19(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler34(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
