/*
 * Requests the CostmodelWSCostModel array tied to a ScopingWSScopingConfiguration through the
 * remote getCostModelsForScopingConfiguration operation. The configuration object goes into the
 * request whole, after the token. Like the other operations here, it offers a blocking call, a
 * Begin/End pair and event-based Async overloads. The variant
 * getCostModelsForScopingConfiguration_ sends the configuration as a string instead.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getCostModelsForScopingConfigurationOperationCompleted;
        
        public event getCostModelsForScopingConfigurationCompletedEventHandler getCostModelsForScopingConfigurationCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModelsForScopingConfiguration(string token, ScopingWSScopingConfiguration configuration) {
            // The configuration object is serialized into the request body during this call, so
            // its type must be one the proxy's SOAP serializer can map.
            object[] results = this.Invoke("getCostModelsForScopingConfiguration", new object[] {
                        token,
                        configuration});
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelsForScopingConfiguration(string token, ScopingWSScopingConfiguration configuration, System.AsyncCallback callback, object asyncState) {
            // Returns as soon as the request has been started. The array is read later by
            // EndgetCostModelsForScopingConfiguration.
            return this.BeginInvoke("getCostModelsForScopingConfiguration", new object[] {
                        token,
                        configuration}, callback, asyncState);
        }
        
        public CostmodelWSCostModel[] EndgetCostModelsForScopingConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Yields the same array as the blocking call would, or rethrows the failure of the
            // started request.
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public void getCostModelsForScopingConfigurationAsync(string token, ScopingWSScopingConfiguration configuration) {
            this.getCostModelsForScopingConfigurationAsync(token, configuration, null);
        }
        
        public void getCostModelsForScopingConfigurationAsync(string token, ScopingWSScopingConfiguration configuration, object userState) {
            // The delegate points at OngetCostModelsForScopingConfigurationOperationCompleted, so
            // every event-style call of this operation on the proxy funnels into that one handler.
            if ((this.getCostModelsForScopingConfigurationOperationCompleted == null)) {
                this.getCostModelsForScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelsForScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("getCostModelsForScopingConfiguration", new object[] {
                        token,
                        configuration}, this.getCostModelsForScopingConfigurationOperationCompleted, userState);
        }
        
        private void OngetCostModelsForScopingConfigurationOperationCompleted(object arg) {
            if ((this.getCostModelsForScopingConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array stays inside the Results passed on, and subscribers read it from the
                // event args.
                this.getCostModelsForScopingConfigurationCompleted(this, new getCostModelsForScopingConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
