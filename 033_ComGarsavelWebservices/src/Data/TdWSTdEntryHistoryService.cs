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
    [System.Web.Services.WebServiceBindingAttribute(Name="TdWSTdEntryHistoryService", Namespace="http://webservices.garsavel.com/")]
    public class TdWSTdEntryHistoryService : Microsoft.Web.Services2.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback getPredecessorOperationCompleted;

        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;

        public TdWSTdEntryHistoryService() {
            this.Url = "http://localhost:8080/ws/services/TdWSTdEntryHistory";
        }

        public event getAttributeCompletedEventHandler7 getAttributeCompleted;

        public event getPredecessorCompletedEventHandler1 getPredecessorCompleted;

        public event setAttributeCompletedEventHandler7 setAttributeCompleted;

        public event setFileAttributeCompletedEventHandler7 setFileAttributeCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        attributeName});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BegingetAttribute(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        attributeName}, callback, asyncState);
        }

        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void getAttributeAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName) {
            this.getAttributeAsync(token, wSTdEntryHistory, attributeName, null);
        }

        public void getAttributeAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }

        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs7(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntryHistory getPredecessor(string token, TdWSTdEntryHistory wSTdEntryHistory) {
            object[] results = this.Invoke("getPredecessor", new object[] {
                        token,
                        wSTdEntryHistory});
            return ((TdWSTdEntryHistory)(results[0]));
        }

        public System.IAsyncResult BegingetPredecessor(string token, TdWSTdEntryHistory wSTdEntryHistory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPredecessor", new object[] {
                        token,
                        wSTdEntryHistory}, callback, asyncState);
        }

        public TdWSTdEntryHistory EndgetPredecessor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntryHistory)(results[0]));
        }

        public void getPredecessorAsync(string token, TdWSTdEntryHistory wSTdEntryHistory) {
            this.getPredecessorAsync(token, wSTdEntryHistory, null);
        }

        public void getPredecessorAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, object userState) {
            if ((this.getPredecessorOperationCompleted == null)) {
                this.getPredecessorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPredecessorOperationCompleted);
            }
            this.InvokeAsync("getPredecessor", new object[] {
                        token,
                        wSTdEntryHistory}, this.getPredecessorOperationCompleted, userState);
        }

        private void OngetPredecessorOperationCompleted(object arg) {
            if ((this.getPredecessorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPredecessorCompleted(this, new getPredecessorCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory")]
        public void setAttribute(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        attributeName,
                        attributeValue});
        }

        public System.IAsyncResult BeginsetAttribute(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }

        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void setAttributeAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTdEntryHistory, attributeName, attributeValue, null);
        }

        public void setAttributeAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }

        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntryHistory")]
        public void setFileAttribute(string token, TdWSTdEntryHistory wSTdEntryHistory, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        name,
                        attachedFile});
        }

        public System.IAsyncResult BeginsetFileAttribute(string token, TdWSTdEntryHistory wSTdEntryHistory, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
                        name,
                        attachedFile}, callback, asyncState);
        }

        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void setFileAttributeAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTdEntryHistory, name, attachedFile, null);
        }

        public void setFileAttributeAsync(string token, TdWSTdEntryHistory wSTdEntryHistory, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTdEntryHistory,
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
