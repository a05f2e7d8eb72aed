// The completion events of CostmodelWSLocaleCostsService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getFuzzyPriceCompletedEventHandler1(object sender, getFuzzyPriceCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFuzzyPriceCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getFuzzyPriceCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }

}
