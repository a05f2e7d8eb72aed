/*
 * Sends a token and a WorkflowWSProject to the remote evaluateCost operation and returns the
 * CostmodelWSCostModelEvaluationResult it replies with. The blocking call, the Begin/End pair and
 * the event-based Async pair all send the same two-item array under the same operation name. They
 * differ only in how the reply reaches the caller. Event-style calls finish in
 * OnevaluateCostOperationCompleted, which forwards to evaluateCostCompleted.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback evaluateCostOperationCompleted;
        
        public event evaluateCostCompletedEventHandler evaluateCostCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelEvaluationResult evaluateCost(string token, WorkflowWSProject wsProject) {
            object[] results = this.Invoke("evaluateCost", new object[] {
                        token,
                        wsProject});
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public System.IAsyncResult BeginevaluateCost(string token, WorkflowWSProject wsProject, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("evaluateCost", new object[] {
                        token,
                        wsProject}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginevaluateCost returned. A SOAP fault from the
        /// service is thrown here, not at the Begin call.
        /// </summary>
        public CostmodelWSCostModelEvaluationResult EndevaluateCost(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public void evaluateCostAsync(string token, WorkflowWSProject wsProject) {
            // Passes null as userState, so the completed event reports a null UserState and
            // several such calls cannot be told apart in the handler.
            this.evaluateCostAsync(token, wsProject, null);
        }
        
        public void evaluateCostAsync(string token, WorkflowWSProject wsProject, object userState) {
            if ((this.evaluateCostOperationCompleted == null)) {
                this.evaluateCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnevaluateCostOperationCompleted);
            }
            this.InvokeAsync("evaluateCost", new object[] {
                        token,
                        wsProject}, this.evaluateCostOperationCompleted, userState);
        }
        
        private void OnevaluateCostOperationCompleted(object arg) {
            // With no subscriber, the reply and any Error it carries are discarded without notice.
            if ((this.evaluateCostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.evaluateCostCompleted(this, new evaluateCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
