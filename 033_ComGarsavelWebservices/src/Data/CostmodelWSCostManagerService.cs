/*
 * Retrieves the array of CostmodelWSSimpleCostModelRule that the remote getSimpleCostModelRules
 * operation returns for a token. The blocking call, the Begin/End pair and the event-based Async
 * overloads all send a one-item array. The event form completes through
 * getSimpleCostModelRulesCompleted.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getSimpleCostModelRulesOperationCompleted;
        
        public event getSimpleCostModelRulesCompletedEventHandler getSimpleCostModelRulesCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSSimpleCostModelRule[] getSimpleCostModelRules(string token) {
            // Only the token is sent, so which rules come back is decided entirely by the service.
            object[] results = this.Invoke("getSimpleCostModelRules", new object[] {
                        token});
            // A null result element passes through the cast as null, so callers should not assume
            // an array.
            return ((CostmodelWSSimpleCostModelRule[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSimpleCostModelRules(string token, System.AsyncCallback callback, object asyncState) {
            // Starts the request without waiting. The returned IAsyncResult must later be passed
            // to EndgetSimpleCostModelRules.
            return this.BeginInvoke("getSimpleCostModelRules", new object[] {
                        token}, callback, asyncState);
        }
        
        public CostmodelWSSimpleCostModelRule[] EndgetSimpleCostModelRules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSSimpleCostModelRule[])(results[0]));
        }
        
        public void getSimpleCostModelRulesAsync(string token) {
            this.getSimpleCostModelRulesAsync(token, null);
        }
        
        public void getSimpleCostModelRulesAsync(string token, object userState) {
            // Created on the first event-style call of this operation and kept for the lifetime of
            // the proxy.
            if ((this.getSimpleCostModelRulesOperationCompleted == null)) {
                this.getSimpleCostModelRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSimpleCostModelRulesOperationCompleted);
            }
            this.InvokeAsync("getSimpleCostModelRules", new object[] {
                        token}, this.getSimpleCostModelRulesOperationCompleted, userState);
        }
        
        private void OngetSimpleCostModelRulesOperationCompleted(object arg) {
            if ((this.getSimpleCostModelRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Skipped when no handler is attached, in which case the rules array and any Error
                // are discarded.
                this.getSimpleCostModelRulesCompleted(this, new getSimpleCostModelRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
