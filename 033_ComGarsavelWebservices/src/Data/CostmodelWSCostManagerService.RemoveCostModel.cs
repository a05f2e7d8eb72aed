/*
 * Deletes a CostmodelWSCostModel on the server through the remote removeCostModel operation,
 * sending the token and the whole model object. The operation returns nothing, so the blocking
 * call and EndremoveCostModel are void. The event form reports only success, failure or
 * cancellation through removeCostModelCompleted.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback removeCostModelOperationCompleted;
        
        public event removeCostModelCompletedEventHandler removeCostModelCompleted;
        
        /// <summary>
        /// No return mapping is declared because the operation yields no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        public void removeCostModel(string token, CostmodelWSCostModel costModel) {
            // The reply array from Invoke is ignored, but a failure still throws from this call.
            this.Invoke("removeCostModel", new object[] {
                        token,
                        costModel});
        }
        
        public System.IAsyncResult BeginremoveCostModel(string token, CostmodelWSCostModel costModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCostModel", new object[] {
                        token,
                        costModel}, callback, asyncState);
        }
        
        public void EndremoveCostModel(System.IAsyncResult asyncResult) {
            // Called only to finish the request and surface any error it raised.
            this.EndInvoke(asyncResult);
        }
        
        public void removeCostModelAsync(string token, CostmodelWSCostModel costModel) {
            this.removeCostModelAsync(token, costModel, null);
        }
        
        public void removeCostModelAsync(string token, CostmodelWSCostModel costModel, object userState) {
            // Built once, then reused by later removeCostModelAsync calls on this proxy.
            if ((this.removeCostModelOperationCompleted == null)) {
                this.removeCostModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCostModelOperationCompleted);
            }
            this.InvokeAsync("removeCostModel", new object[] {
                        token,
                        costModel}, this.removeCostModelOperationCompleted, userState);
        }
        
        private void OnremoveCostModelOperationCompleted(object arg) {
            if ((this.removeCostModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because there is no result to carry,
                // so the Results from the base class are dropped.
                this.removeCostModelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
