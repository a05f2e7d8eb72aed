namespace Com.Garsavel.Webservices.Data
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using Microsoft.Web.Services2;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TmWSTmHistoryService", Namespace="http://webservices.garsavel.com/")]
    public class TmWSTmHistoryService : Microsoft.Web.Services2.WebServicesClientProtocol {
        public event getAttributeCompletedEventHandler28 getAttributeCompleted;
        
        public event getPredecessorCompletedEventHandler4 getPredecessorCompleted;
        
        public event getPredecessor_CompletedEventHandler getPredecessor_Completed;
        
        public event setAttributeCompletedEventHandler28 setAttributeCompleted;
        
        public event setFileAttributeCompletedEventHandler28 setFileAttributeCompleted;

        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback getPredecessorOperationCompleted;

        private System.Threading.SendOrPostCallback getPredecessor_OperationCompleted;

        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;

        public TmWSTmHistoryService() {
            this.Url = "http://localhost:8080/ws/services/TmWSTmHistory";
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TmWSTmHistory wSTmHistory, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTmHistory,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, TmWSTmHistory wSTmHistory, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTmHistory,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, TmWSTmHistory wSTmHistory, string attributeName) {
            this.getAttributeAsync(token, wSTmHistory, attributeName, null);
        }
        
        public void getAttributeAsync(string token, TmWSTmHistory wSTmHistory, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTmHistory,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs28(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHistory getPredecessor(string token, TmWSTmHistory wSTmHistory) {
            object[] results = this.Invoke("getPredecessor", new object[] {
                        token,
                        wSTmHistory});
            return ((TmWSTmHistory)(results[0]));
        }
        
        public System.IAsyncResult BegingetPredecessor(string token, TmWSTmHistory wSTmHistory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPredecessor", new object[] {
                        token,
                        wSTmHistory}, callback, asyncState);
        }
        
        public TmWSTmHistory EndgetPredecessor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHistory)(results[0]));
        }
        
        public void getPredecessorAsync(string token, TmWSTmHistory wSTmHistory) {
            this.getPredecessorAsync(token, wSTmHistory, null);
        }
        
        public void getPredecessorAsync(string token, TmWSTmHistory wSTmHistory, object userState) {
            if ((this.getPredecessorOperationCompleted == null)) {
                this.getPredecessorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPredecessorOperationCompleted);
            }
            this.InvokeAsync("getPredecessor", new object[] {
                        token,
                        wSTmHistory}, this.getPredecessorOperationCompleted, userState);
        }
        
        private void OngetPredecessorOperationCompleted(object arg) {
            if ((this.getPredecessorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPredecessorCompleted(this, new getPredecessorCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHistory getPredecessor_(string token, string tm, int historyEntryId) {
            object[] results = this.Invoke("getPredecessor_", new object[] {
                        token,
                        tm,
                        historyEntryId});
            return ((TmWSTmHistory)(results[0]));
        }
        
        public System.IAsyncResult BegingetPredecessor_(string token, string tm, int historyEntryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPredecessor_", new object[] {
                        token,
                        tm,
                        historyEntryId}, callback, asyncState);
        }
        
        public TmWSTmHistory EndgetPredecessor_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHistory)(results[0]));
        }
        
        public void getPredecessor_Async(string token, string tm, int historyEntryId) {
            this.getPredecessor_Async(token, tm, historyEntryId, null);
        }
        
        public void getPredecessor_Async(string token, string tm, int historyEntryId, object userState) {
            if ((this.getPredecessor_OperationCompleted == null)) {
                this.getPredecessor_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPredecessor_OperationCompleted);
            }
            this.InvokeAsync("getPredecessor_", new object[] {
                        token,
                        tm,
                        historyEntryId}, this.getPredecessor_OperationCompleted, userState);
        }
        
        private void OngetPredecessor_OperationCompleted(object arg) {
            if ((this.getPredecessor_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPredecessor_Completed(this, new getPredecessor_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory")]
        public void setAttribute(string token, TmWSTmHistory wSTmHistory, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTmHistory,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, TmWSTmHistory wSTmHistory, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTmHistory,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, TmWSTmHistory wSTmHistory, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTmHistory, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, TmWSTmHistory wSTmHistory, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTmHistory,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmHistory")]
        public void setFileAttribute(string token, TmWSTmHistory wSTmHistory, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTmHistory,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, TmWSTmHistory wSTmHistory, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTmHistory,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, TmWSTmHistory wSTmHistory, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTmHistory, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, TmWSTmHistory wSTmHistory, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTmHistory,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
