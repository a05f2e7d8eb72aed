/*
 * Fetches one CostmodelWSCostModel by an int id through the remote getCostModel2 operation;
 * getCostModel looks a model up by name instead. The blocking, Begin/End and event-based forms
 * share the two-value argument array. The event form completes through getCostModel2Completed.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getCostModel2OperationCompleted;
        
        public event getCostModel2CompletedEventHandler getCostModel2Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel getCostModel2(string token, int id) {
            // id is boxed into the array. Any int, including zero or a negative number, is sent
            // unchanged, and only the service decides whether it matches a model.
            object[] results = this.Invoke("getCostModel2", new object[] {
                        token,
                        id});
            // If the service answers with a null result, the cast passes it through as null rather
            // than throwing.
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModel2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModel2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public CostmodelWSCostModel EndgetCostModel2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public void getCostModel2Async(string token, int id) {
            this.getCostModel2Async(token, id, null);
        }
        
        public void getCostModel2Async(string token, int id, object userState) {
            // The delegate is created only once a proxy first uses the event form, and later calls
            // reuse it.
            if ((this.getCostModel2OperationCompleted == null)) {
                this.getCostModel2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModel2OperationCompleted);
            }
            this.InvokeAsync("getCostModel2", new object[] {
                        token,
                        id}, this.getCostModel2OperationCompleted, userState);
        }
        
        private void OngetCostModel2OperationCompleted(object arg) {
            // Without a subscriber the completion is dropped, so an Error from the call goes
            // unseen.
            if ((this.getCostModel2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModel2Completed(this, new getCostModel2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
