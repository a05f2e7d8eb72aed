// The completion events of ConfigurationWSConfigurationManagerService in the form the proxy
// generator gives them: one delegate per event and, for a call with a result, its event arguments
// with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getWorldServerContextURLCompletedEventHandler(object sender, getWorldServerContextURLCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorldServerContextURLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorldServerContextURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void setWorldServerContextURLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
