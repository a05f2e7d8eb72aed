/*
 * Calls the remote evaluateCost2_ operation and returns the same
 * CostmodelWSCostModelEvaluationResult type as evaluateCost2. Unlike evaluateCost2, it identifies
 * the scope by an int and sends the cost model and locale as strings instead of full objects. The
 * blocking, Begin/End and event-based forms all send the four values in one array under the
 * literal operation name. The event form completes through evaluateCost2_Completed.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback evaluateCost2_OperationCompleted;
        
        public event evaluateCost2_CompletedEventHandler evaluateCost2_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelEvaluationResult evaluateCost2_(string token, int assetTransScope, string costModel, string locale) {
            // assetTransScope is an int, so it is boxed into the array and is always present,
            // because an int cannot be null. Zero and negative values are sent as given.
            object[] results = this.Invoke("evaluateCost2_", new object[] {
                        token,
                        assetTransScope,
                        costModel,
                        locale});
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public System.IAsyncResult BeginevaluateCost2_(string token, int assetTransScope, string costModel, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("evaluateCost2_", new object[] {
                        token,
                        assetTransScope,
                        costModel,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws whatever EndInvoke raises for the matching BeginevaluateCost2_ call, such as a
        /// SoapException for a server fault, before any cast happens.
        /// </summary>
        public CostmodelWSCostModelEvaluationResult EndevaluateCost2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public void evaluateCost2_Async(string token, int assetTransScope, string costModel, string locale) {
            this.evaluateCost2_Async(token, assetTransScope, costModel, locale, null);
        }
        
        /// <summary>
        /// userState travels with the call and comes back as UserState in evaluateCost2_Completed.
        /// It is also the key that CancelAsync uses to cancel this call.
        /// </summary>
        public void evaluateCost2_Async(string token, int assetTransScope, string costModel, string locale, object userState) {
            if ((this.evaluateCost2_OperationCompleted == null)) {
                this.evaluateCost2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnevaluateCost2_OperationCompleted);
            }
            this.InvokeAsync("evaluateCost2_", new object[] {
                        token,
                        assetTransScope,
                        costModel,
                        locale}, this.evaluateCost2_OperationCompleted, userState);
        }
        
        private void OnevaluateCost2_OperationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed, so the result and any failure go
            // unseen.
            if ((this.evaluateCost2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.evaluateCost2_Completed(this, new evaluateCost2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
