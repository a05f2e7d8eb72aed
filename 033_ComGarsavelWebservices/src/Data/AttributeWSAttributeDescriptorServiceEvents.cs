// The completion events of AttributeWSAttributeDescriptorService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Two completion events, getSelectionValues and getSelectionValues_, each yield a string
    /// array. Their delegate and args types are distinct and cannot stand in for each other.
    /// </summary>
    public delegate void getSelectionValuesCompletedEventHandler(object sender, getSelectionValuesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSelectionValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSelectionValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading Result throws on a failed or cancelled call before any cast; otherwise it
        /// returns the first reply value.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void getSelectionValues_CompletedEventHandler(object sender, getSelectionValues_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSelectionValues_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the reply values as received; only the first is read.
        /// </summary>
        private object[] results;

        internal getSelectionValues_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Uses the same check and cast as getSelectionValuesCompletedEventArgs.Result, and a null
        /// reply comes back as null.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// update returns nothing, so its handler takes the base AsyncCompletedEventArgs and gets no
    /// Result.
    /// </summary>
    public delegate void updateCompletedEventHandler42(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
