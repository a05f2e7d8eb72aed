/*
 * Deletes a CostmodelWSSimpleCostModelRule through the remote removeSimpleCostModelRule operation,
 * sending the token and the full rule object. The rule has the same type that
 * getSimpleCostModelRule returns. Nothing comes back, so the blocking call and
 * EndremoveSimpleCostModelRule return void. The event-based form signals through
 * removeSimpleCostModelRuleCompleted, using AsyncCompletedEventArgs only.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback removeSimpleCostModelRuleOperationCompleted;
        
        public event removeSimpleCostModelRuleCompletedEventHandler removeSimpleCostModelRuleCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        public void removeSimpleCostModelRule(string token, CostmodelWSSimpleCostModelRule rule) {
            // The whole rule is serialized into the request, so the service receives whatever
            // state the object holds at this moment.
            this.Invoke("removeSimpleCostModelRule", new object[] {
                        token,
                        rule});
        }
        
        public System.IAsyncResult BeginremoveSimpleCostModelRule(string token, CostmodelWSSimpleCostModelRule rule, System.AsyncCallback callback, object asyncState) {
            // Starts the request and returns at once. Errors appear only when
            // EndremoveSimpleCostModelRule is called.
            return this.BeginInvoke("removeSimpleCostModelRule", new object[] {
                        token,
                        rule}, callback, asyncState);
        }
        
        public void EndremoveSimpleCostModelRule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeSimpleCostModelRuleAsync(string token, CostmodelWSSimpleCostModelRule rule) {
            // userState defaults to null here.
            this.removeSimpleCostModelRuleAsync(token, rule, null);
        }
        
        public void removeSimpleCostModelRuleAsync(string token, CostmodelWSSimpleCostModelRule rule, object userState) {
            if ((this.removeSimpleCostModelRuleOperationCompleted == null)) {
                this.removeSimpleCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveSimpleCostModelRuleOperationCompleted);
            }
            // The operation name literal and the C# method name must stay the same, since the base
            // class looks up the SOAP mapping by that string.
            this.InvokeAsync("removeSimpleCostModelRule", new object[] {
                        token,
                        rule}, this.removeSimpleCostModelRuleOperationCompleted, userState);
        }
        
        private void OnremoveSimpleCostModelRuleOperationCompleted(object arg) {
            if ((this.removeSimpleCostModelRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on because the operation has no
                // result.
                this.removeSimpleCostModelRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
