/*
 * Calls the remote getCostModelsForScopingConfiguration_ operation and returns an array of
 * CostmodelWSCostModel. It takes the scoping configuration as a string rather than as a
 * ScopingWSScopingConfiguration object. The blocking, Begin/End and event-based forms all send the
 * token and that string under the operation name with the trailing underscore. That name must stay
 * identical to the C# method name.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getCostModelsForScopingConfiguration_OperationCompleted;
        
        public event getCostModelsForScopingConfiguration_CompletedEventHandler getCostModelsForScopingConfiguration_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModelsForScopingConfiguration_(string token, string configuration) {
            // If this method is renamed without changing the literal, or the other way round, the
            // base class cannot find the method's SOAP mapping at call time and the call fails.
            object[] results = this.Invoke("getCostModelsForScopingConfiguration_", new object[] {
                        token,
                        configuration});
            // A cast does not copy, so the caller gets the array the deserializer built.
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelsForScopingConfiguration_(string token, string configuration, System.AsyncCallback callback, object asyncState) {
            // The operation name and argument order must match the blocking call; otherwise the
            // Begin/End form would send a different request.
            return this.BeginInvoke("getCostModelsForScopingConfiguration_", new object[] {
                        token,
                        configuration}, callback, asyncState);
        }
        
        public CostmodelWSCostModel[] EndgetCostModelsForScopingConfiguration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public void getCostModelsForScopingConfiguration_Async(string token, string configuration) {
            // Leaves userState null, so the call cannot be picked out in the completed event.
            this.getCostModelsForScopingConfiguration_Async(token, configuration, null);
        }
        
        public void getCostModelsForScopingConfiguration_Async(string token, string configuration, object userState) {
            if ((this.getCostModelsForScopingConfiguration_OperationCompleted == null)) {
                this.getCostModelsForScopingConfiguration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelsForScopingConfiguration_OperationCompleted);
            }
            this.InvokeAsync("getCostModelsForScopingConfiguration_", new object[] {
                        token,
                        configuration}, this.getCostModelsForScopingConfiguration_OperationCompleted, userState);
        }
        
        private void OngetCostModelsForScopingConfiguration_OperationCompleted(object arg) {
            // Only a subscribed getCostModelsForScopingConfiguration_Completed handler learns of
            // the result or a failure.
            if ((this.getCostModelsForScopingConfiguration_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelsForScopingConfiguration_Completed(this, new getCostModelsForScopingConfiguration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
