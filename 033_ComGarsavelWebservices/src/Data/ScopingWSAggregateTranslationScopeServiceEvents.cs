// The completion events of ScopingWSAggregateTranslationScopeService in the form the proxy
// generator gives them: one delegate per event and, for a call with a result, its event arguments
// with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler type for the getScopingConfiguration completion. Its signature matches the other
    /// scoping-configuration handlers, but it is a separate delegate type, so one cannot be
    /// assigned to another.
    /// </summary>
    public delegate void getScopingConfigurationCompletedEventHandler(object sender, getScopingConfigurationCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The constructor is internal, so only this assembly creates these arguments. The error,
        /// the cancel flag and the caller's state go to AsyncCompletedEventArgs.
        /// </summary>
        internal getScopingConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Only valid after a call that neither failed nor was cancelled.
        /// </summary>
        public ScopingWSScopingConfiguration Result {
            get {
                // Throws if the call ended in an error or was cancelled, so a handler must check
                // Error and Cancelled before it reads Result.
                this.RaiseExceptionIfNecessary();
                // A null at index 0 comes back as null. An object of another type throws
                // InvalidCastException.
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the handler above, but a distinct type whose arguments are built by different
    /// code.
    /// </summary>
    public delegate void getScopingConfiguration_CompletedEventHandler(object sender, getScopingConfiguration_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfiguration_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getScopingConfiguration_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// The calls from here to the end of the file return no value, so each handler gets the plain
    /// AsyncCompletedEventArgs and learns the outcome only from e.Error and e.Cancelled.
    /// </summary>
    public delegate void resetScopeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Matches resetScopeInfoCompletedEventHandler parameter for parameter, yet is not assignable
    /// to it.
    /// </summary>
    public delegate void resetScopeInfo_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The four set calls each come as a pair of delegate types with matching signatures, and each
    /// type of a pair is used by its own event.
    /// </summary>
    public delegate void setFuzzyWordsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFuzzyWords_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIceWordsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIceWords_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPerfectWordsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPerfectWords_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setRepetitionWordsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setRepetitionWords_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
