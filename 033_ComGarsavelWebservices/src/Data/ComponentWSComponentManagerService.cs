namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="ComponentWSComponentManagerService", Namespace="http://webservices.garsavel.com/")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComponentWSComponentManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback deployComponentOperationCompleted;
        
        public ComponentWSComponentManagerService() {
            this.Url = "http://localhost:8080/ws/services/ComponentWSComponentManager";
        }
        
        public event deployComponentCompletedEventHandler deployComponentCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ComponentWSComponen" +
            "tManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ComponentWSComponen" +
            "tManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool deployComponent(string token, string username, string password, string attachedFile) {
            object[] results = this.Invoke("deployComponent", new object[] {
                        token,
                        username,
                        password,
                        attachedFile});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BegindeployComponent(string token, string username, string password, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deployComponent", new object[] {
                        token,
                        username,
                        password,
                        attachedFile}, callback, asyncState);
        }
        
        public bool EnddeployComponent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void deployComponentAsync(string token, string username, string password, string attachedFile) {
            this.deployComponentAsync(token, username, password, attachedFile, null);
        }
        
        public void deployComponentAsync(string token, string username, string password, string attachedFile, object userState) {
            if ((this.deployComponentOperationCompleted == null)) {
                this.deployComponentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeployComponentOperationCompleted);
            }
            this.InvokeAsync("deployComponent", new object[] {
                        token,
                        username,
                        password,
                        attachedFile}, this.deployComponentOperationCompleted, userState);
        }
        
        private void OndeployComponentOperationCompleted(object arg) {
            if ((this.deployComponentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deployComponentCompleted(this, new deployComponentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
