// The completion events of ScopingWSAssetTranslationScopeService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler type for getScopingConfiguration completions, distinct from the other handler types
    /// with the same signature, so an instance of it cannot be assigned to another one.
    /// </summary>
    public delegate void getScopingConfigurationCompletedEventHandler4(object sender, getScopingConfigurationCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getScopingConfigurationCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The constructor is internal and keeps a reference to the result array rather than a
        /// copy.
        /// </summary>
        internal getScopingConfigurationCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScopingWSScopingConfiguration Result {
            get {
                // Throws the stored error, or a cancellation error, before the array is touched,
                // so a failed call never reaches the cast.
                this.RaiseExceptionIfNecessary();
                return ((ScopingWSScopingConfiguration)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Calls without a return value get plain AsyncCompletedEventArgs. The handler has to inspect
    /// e.Error and e.Cancelled to learn whether the call succeeded.
    /// </summary>
    public delegate void resetScopeInfoCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFuzzyWordsCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setIceWordsCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPerfectWordsCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setRepetitionWordsCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
