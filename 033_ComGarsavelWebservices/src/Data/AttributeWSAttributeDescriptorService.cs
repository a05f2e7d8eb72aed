using Microsoft.Web.Services2;
namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AttributeWSAttributeDescriptorService", Namespace="http://webservices.garsavel.com/")]
    public class AttributeWSAttributeDescriptorService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getSelectionValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectionValues_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        public AttributeWSAttributeDescriptorService() {
            this.Url = "http://localhost:8080/ws/services/AttributeWSAttributeDescriptor";
        }
        
        public event getSelectionValuesCompletedEventHandler getSelectionValuesCompleted;
        
        public event getSelectionValues_CompletedEventHandler getSelectionValues_Completed;
        
        public event updateCompletedEventHandler42 updateCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AttributeWSAttributeDescripto" +
            "r", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AttributeWSAttributeDescripto" +
            "r")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getSelectionValues(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor) {
            object[] results = this.Invoke("getSelectionValues", new object[] {
                        token,
                        wSAttributeDescriptor});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSelectionValues(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSelectionValues", new object[] {
                        token,
                        wSAttributeDescriptor}, callback, asyncState);
        }
        
        public string[] EndgetSelectionValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void getSelectionValuesAsync(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor) {
            this.getSelectionValuesAsync(token, wSAttributeDescriptor, null);
        }
        
        public void getSelectionValuesAsync(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor, object userState) {
            if ((this.getSelectionValuesOperationCompleted == null)) {
                this.getSelectionValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectionValuesOperationCompleted);
            }
            this.InvokeAsync("getSelectionValues", new object[] {
                        token,
                        wSAttributeDescriptor}, this.getSelectionValuesOperationCompleted, userState);
        }
        
        private void OngetSelectionValuesOperationCompleted(object arg) {
            if ((this.getSelectionValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectionValuesCompleted(this, new getSelectionValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AttributeWSAttributeDescripto" +
            "r", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AttributeWSAttributeDescripto" +
            "r")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getSelectionValues_(string token, int wSAttributeDescriptor) {
            object[] results = this.Invoke("getSelectionValues_", new object[] {
                        token,
                        wSAttributeDescriptor});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSelectionValues_(string token, int wSAttributeDescriptor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSelectionValues_", new object[] {
                        token,
                        wSAttributeDescriptor}, callback, asyncState);
        }
        
        public string[] EndgetSelectionValues_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void getSelectionValues_Async(string token, int wSAttributeDescriptor) {
            this.getSelectionValues_Async(token, wSAttributeDescriptor, null);
        }
        
        public void getSelectionValues_Async(string token, int wSAttributeDescriptor, object userState) {
            if ((this.getSelectionValues_OperationCompleted == null)) {
                this.getSelectionValues_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectionValues_OperationCompleted);
            }
            this.InvokeAsync("getSelectionValues_", new object[] {
                        token,
                        wSAttributeDescriptor}, this.getSelectionValues_OperationCompleted, userState);
        }
        
        private void OngetSelectionValues_OperationCompleted(object arg) {
            if ((this.getSelectionValues_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectionValues_Completed(this, new getSelectionValues_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AttributeWSAttributeDescripto" +
            "r", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AttributeWSAttributeDescripto" +
            "r")]
        public void update(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor) {
            this.Invoke("update", new object[] {
                        token,
                        wSAttributeDescriptor});
        }
        
        public System.IAsyncResult Beginupdate(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSAttributeDescriptor}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor) {
            this.updateAsync(token, wSAttributeDescriptor, null);
        }
        
        public void updateAsync(string token, AttributeWSAttributeDescriptor wSAttributeDescriptor, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSAttributeDescriptor}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
