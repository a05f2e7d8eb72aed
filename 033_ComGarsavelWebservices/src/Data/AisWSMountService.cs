namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSMountService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSMountService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback setNameOperationCompleted;

        private System.Threading.SendOrPostCallback setName_OperationCompleted;
        
        public AisWSMountService() {
            this.Url = "http://localhost:8080/ws/services/AisWSMount";
        }
        
        public event setNameCompletedEventHandler1 setNameCompleted;
        
        public event setName_CompletedEventHandler setName_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMount")]
        public void setName(string token, AisWSMount wSMount, string name) {
            this.Invoke("setName", new object[] {
                        token,
                        wSMount,
                        name});
        }
        
        public System.IAsyncResult BeginsetName(string token, AisWSMount wSMount, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setName", new object[] {
                        token,
                        wSMount,
                        name}, callback, asyncState);
        }
        
        public void EndsetName(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setNameAsync(string token, AisWSMount wSMount, string name) {
            this.setNameAsync(token, wSMount, name, null);
        }
        
        public void setNameAsync(string token, AisWSMount wSMount, string name, object userState) {
            if ((this.setNameOperationCompleted == null)) {
                this.setNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNameOperationCompleted);
            }
            this.InvokeAsync("setName", new object[] {
                        token,
                        wSMount,
                        name}, this.setNameOperationCompleted, userState);
        }
        
        private void OnsetNameOperationCompleted(object arg) {
            if ((this.setNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMount")]
        public void setName_(string token, string wSMount, string name) {
            this.Invoke("setName_", new object[] {
                        token,
                        wSMount,
                        name});
        }
        
        public System.IAsyncResult BeginsetName_(string token, string wSMount, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setName_", new object[] {
                        token,
                        wSMount,
                        name}, callback, asyncState);
        }
        
        public void EndsetName_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setName_Async(string token, string wSMount, string name) {
            this.setName_Async(token, wSMount, name, null);
        }
        
        public void setName_Async(string token, string wSMount, string name, object userState) {
            if ((this.setName_OperationCompleted == null)) {
                this.setName_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetName_OperationCompleted);
            }
            this.InvokeAsync("setName_", new object[] {
                        token,
                        wSMount,
                        name}, this.setName_OperationCompleted, userState);
        }
        
        private void OnsetName_OperationCompleted(object arg) {
            if ((this.setName_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setName_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
