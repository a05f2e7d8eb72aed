/*
 * Calls the remote evaluateCost_ operation with a token and an int, in place of the
 * WorkflowWSProject that evaluateCost sends. It returns a CostmodelWSCostModelEvaluationResult.
 * All three call styles hand the same two-value array to the protocol base class under the literal
 * name evaluateCost_. The event style runs from evaluateCost_Async through the lazily built
 * evaluateCost_OperationCompleted delegate to evaluateCost_Completed.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback evaluateCost_OperationCompleted;
        
        public event evaluateCost_CompletedEventHandler evaluateCost_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelEvaluationResult evaluateCost_(string token, int wsProject) {
            // Blocks the calling thread until the reply arrives or the request fails. A fault
            // surfaces here as an exception.
            object[] results = this.Invoke("evaluateCost_", new object[] {
                        token,
                        wsProject});
            // The cast expects a CostmodelWSCostModelEvaluationResult in slot 0. A null result
            // element yields null.
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public System.IAsyncResult BeginevaluateCost_(string token, int wsProject, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("evaluateCost_", new object[] {
                        token,
                        wsProject}, callback, asyncState);
        }
        
        public CostmodelWSCostModelEvaluationResult EndevaluateCost_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public void evaluateCost_Async(string token, int wsProject) {
            // Same as the three-argument overload, with no userState.
            this.evaluateCost_Async(token, wsProject, null);
        }
        
        public void evaluateCost_Async(string token, int wsProject, object userState) {
            if ((this.evaluateCost_OperationCompleted == null)) {
                this.evaluateCost_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnevaluateCost_OperationCompleted);
            }
            this.InvokeAsync("evaluateCost_", new object[] {
                        token,
                        wsProject}, this.evaluateCost_OperationCompleted, userState);
        }
        
        private void OnevaluateCost_OperationCompleted(object arg) {
            if ((this.evaluateCost_Completed != null)) {
                // The cast relies on arg coming from InvokeAsync. The delegate field that points
                // here is passed only to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.evaluateCost_Completed(this, new evaluateCost_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
