/*
 * Fetches one CostmodelWSSimpleCostModelRule by name through the remote getSimpleCostModelRule
 * operation. The blocking call, the Begin/End pair and the Async overloads all send the same token
 * and name. The event form raises getSimpleCostModelRuleCompleted when the reply comes back.
 * removeSimpleCostModelRule takes a rule object of the same type.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getSimpleCostModelRuleOperationCompleted;
        
        public event getSimpleCostModelRuleCompletedEventHandler getSimpleCostModelRuleCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSSimpleCostModelRule getSimpleCostModelRule(string token, string name) {
            // The two-element array follows the method's parameter order, token first. The base
            // class relies on that order when it writes the request elements.
            object[] results = this.Invoke("getSimpleCostModelRule", new object[] {
                        token,
                        name});
            // Slot 0 holds the deserialized rule. A reply of another type makes this cast throw
            // InvalidCastException.
            return ((CostmodelWSSimpleCostModelRule)(results[0]));
        }
        
        public System.IAsyncResult BegingetSimpleCostModelRule(string token, string name, System.AsyncCallback callback, object asyncState) {
            // asyncState is returned to the caller's AsyncCallback through the IAsyncResult, so
            // the callback can tell which request finished.
            return this.BeginInvoke("getSimpleCostModelRule", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public CostmodelWSSimpleCostModelRule EndgetSimpleCostModelRule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSSimpleCostModelRule)(results[0]));
        }
        
        public void getSimpleCostModelRuleAsync(string token, string name) {
            this.getSimpleCostModelRuleAsync(token, name, null);
        }
        
        public void getSimpleCostModelRuleAsync(string token, string name, object userState) {
            // The field is shared by every getSimpleCostModelRuleAsync call on this proxy
            // instance.
            if ((this.getSimpleCostModelRuleOperationCompleted == null)) {
                this.getSimpleCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSimpleCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("getSimpleCostModelRule", new object[] {
                        token,
                        name}, this.getSimpleCostModelRuleOperationCompleted, userState);
        }
        
        private void OngetSimpleCostModelRuleOperationCompleted(object arg) {
            if ((this.getSimpleCostModelRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the raw Results array along with Error, Cancelled and
                // UserState. A handler should check Error before using the rule.
                this.getSimpleCostModelRuleCompleted(this, new getSimpleCostModelRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
