/*
 * Looks up one CostmodelWSCostModel by a string name through the remote getCostModel operation.
 * The blocking call returns the model directly, and the Begin/End pair splits that call in two.
 * The Async overloads report the reply through getCostModelCompleted, whose handler and args types
 * end in 1. Every style sends the token and the name, in that order, under the same operation
 * name.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getCostModelOperationCompleted;
        
        public event getCostModelCompletedEventHandler1 getCostModelCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel getCostModel(string token, string name) {
            // No check is made on token or name here. Any value, null included, is passed straight
            // to the base class.
            object[] results = this.Invoke("getCostModel", new object[] {
                        token,
                        name});
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModel(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModel", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must be the one BegingetCostModel returned. The model is read from slot
        /// 0 of the reply.
        /// </summary>
        public CostmodelWSCostModel EndgetCostModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public void getCostModelAsync(string token, string name) {
            this.getCostModelAsync(token, name, null);
        }
        
        public void getCostModelAsync(string token, string name, object userState) {
            if ((this.getCostModelOperationCompleted == null)) {
                this.getCostModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelOperationCompleted);
            }
            this.InvokeAsync("getCostModel", new object[] {
                        token,
                        name}, this.getCostModelOperationCompleted, userState);
        }
        
        private void OngetCostModelOperationCompleted(object arg) {
            if ((this.getCostModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on unchanged along with the Results
                // array, so subscribers see failures and cancellations through the same event.
                this.getCostModelCompleted(this, new getCostModelCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
