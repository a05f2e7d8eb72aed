// The completion events of CostmodelWSCostModelRuleService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getCostModelsCompletedEventHandler4(object sender, getCostModelsCompletedEventArgs4 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCostModelsCompletedEventArgs4 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsCompletedEventArgs4(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    public delegate void getCostModels_CompletedEventHandler(object sender, getCostModels_CompletedEventArgs e);

}
