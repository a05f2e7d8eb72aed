// The completion events of ComponentWSComponentManagerService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void deployComponentCompletedEventHandler(object sender, deployComponentCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deployComponentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal deployComponentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

}
