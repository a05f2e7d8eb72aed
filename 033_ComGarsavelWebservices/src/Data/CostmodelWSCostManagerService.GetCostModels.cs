/*
 * Retrieves an array of CostmodelWSCostModel through the remote getCostModels operation, sending
 * only the token. The blocking call, the Begin/End pair and the Async overloads differ only in how
 * the array reaches the caller. The Async overloads deliver it through getCostModelsCompleted.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getCostModelsOperationCompleted;
        
        public event getCostModelsCompletedEventHandler1 getCostModelsCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModels(string token) {
            // The argument array has a single slot because the operation takes nothing but the
            // token.
            object[] results = this.Invoke("getCostModels", new object[] {
                        token});
            // The result is cast straight to CostmodelWSCostModel[]. The cast passes null through,
            // so callers should handle a null array as well as an empty one.
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModels(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModels", new object[] {
                        token}, callback, asyncState);
        }
        
        public CostmodelWSCostModel[] EndgetCostModels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public void getCostModelsAsync(string token) {
            // Forwards with a null userState.
            this.getCostModelsAsync(token, null);
        }
        
        public void getCostModelsAsync(string token, object userState) {
            if ((this.getCostModelsOperationCompleted == null)) {
                this.getCostModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelsOperationCompleted);
            }
            // Control returns at once. The array arrives later through
            // OngetCostModelsOperationCompleted.
            this.InvokeAsync("getCostModels", new object[] {
                        token}, this.getCostModelsOperationCompleted, userState);
        }
        
        private void OngetCostModelsOperationCompleted(object arg) {
            // Subscribers to this event run only for calls started through getCostModelsAsync, not
            // for the blocking or Begin/End forms.
            if ((this.getCostModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelsCompleted(this, new getCostModelsCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
