/*
 * Removes a cost model through the remote removeCostModel_ operation. It identifies the model by a
 * string instead of the CostmodelWSCostModel object that removeCostModel sends. The blocking call,
 * the Begin/End pair and the Async overloads return no value. The event form only signals
 * completion, failure or cancellation through removeCostModel_Completed.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback removeCostModel_OperationCompleted;
        
        public event removeCostModel_CompletedEventHandler removeCostModel_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        public void removeCostModel_(string token, string costModel) {
            // Blocks until the service answers. Nothing is returned, so a failure shows only as a
            // thrown exception.
            this.Invoke("removeCostModel_", new object[] {
                        token,
                        costModel});
        }
        
        public System.IAsyncResult BeginremoveCostModel_(string token, string costModel, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be passed to EndremoveCostModel_ to complete the call
            // and learn of errors.
            return this.BeginInvoke("removeCostModel_", new object[] {
                        token,
                        costModel}, callback, asyncState);
        }
        
        public void EndremoveCostModel_(System.IAsyncResult asyncResult) {
            // The result array is discarded since the operation has no return value.
            this.EndInvoke(asyncResult);
        }
        
        public void removeCostModel_Async(string token, string costModel) {
            this.removeCostModel_Async(token, costModel, null);
        }
        
        public void removeCostModel_Async(string token, string costModel, object userState) {
            // Created the first time the event form is used, then reused.
            if ((this.removeCostModel_OperationCompleted == null)) {
                this.removeCostModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCostModel_OperationCompleted);
            }
            this.InvokeAsync("removeCostModel_", new object[] {
                        token,
                        costModel}, this.removeCostModel_OperationCompleted, userState);
        }
        
        private void OnremoveCostModel_OperationCompleted(object arg) {
            if ((this.removeCostModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on, because subscribers have nothing to read besides
                // Error, Cancelled and UserState.
                this.removeCostModel_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
