using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Com.Garsavel.Webservices.Data
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TdWSTdTermHistoryService", Namespace="http://webservices.garsavel.com/")]
    public class TdWSTdTermHistoryService : Microsoft.Web.Services2.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback getPredecessorOperationCompleted;

        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;

        public event getAttributeCompletedEventHandler15 getAttributeCompleted;

        public event getPredecessorCompletedEventHandler2 getPredecessorCompleted;

        public event setAttributeCompletedEventHandler15 setAttributeCompleted;

        public event setFileAttributeCompletedEventHandler15 setFileAttributeCompleted;

        public TdWSTdTermHistoryService() {
            this.Url = "http://localhost:8080/ws/services/TdWSTdTermHistory";
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        attributeName});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BegingetAttribute(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        attributeName}, callback, asyncState);
        }

        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void getAttributeAsync(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName) {
            this.getAttributeAsync(token, wSTdTermHistory, attributeName, null);
        }

        public void getAttributeAsync(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }

        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs15(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTermHistory getPredecessor(string token, TdWSTdTermHistory wSTdTermHistory) {
            object[] results = this.Invoke("getPredecessor", new object[] {
                        token,
                        wSTdTermHistory});
            return ((TdWSTdTermHistory)(results[0]));
        }

        public System.IAsyncResult BegingetPredecessor(string token, TdWSTdTermHistory wSTdTermHistory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPredecessor", new object[] {
                        token,
                        wSTdTermHistory}, callback, asyncState);
        }

        public TdWSTdTermHistory EndgetPredecessor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTermHistory)(results[0]));
        }

        public void getPredecessorAsync(string token, TdWSTdTermHistory wSTdTermHistory) {
            this.getPredecessorAsync(token, wSTdTermHistory, null);
        }

        public void getPredecessorAsync(string token, TdWSTdTermHistory wSTdTermHistory, object userState) {
            if ((this.getPredecessorOperationCompleted == null)) {
                this.getPredecessorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPredecessorOperationCompleted);
            }
            this.InvokeAsync("getPredecessor", new object[] {
                        token,
                        wSTdTermHistory}, this.getPredecessorOperationCompleted, userState);
        }

        private void OngetPredecessorOperationCompleted(object arg) {
            if ((this.getPredecessorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPredecessorCompleted(this, new getPredecessorCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory")]
        public void setAttribute(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        attributeName,
                        attributeValue});
        }

        public System.IAsyncResult BeginsetAttribute(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }

        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void setAttributeAsync(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTdTermHistory, attributeName, attributeValue, null);
        }

        public void setAttributeAsync(string token, TdWSTdTermHistory wSTdTermHistory, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }

        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermHistory")]
        public void setFileAttribute(string token, TdWSTdTermHistory wSTdTermHistory, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        name,
                        attachedFile});
        }

        public System.IAsyncResult BeginsetFileAttribute(string token, TdWSTdTermHistory wSTdTermHistory, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTdTermHistory,
                        name,
                        attachedFile}, callback, asyncState);
        }

        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void setFileAttributeAsync(string token, TdWSTdTermHistory wSTdTermHistory, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTdTermHistory, name, attachedFile, null);
        }

        public void setFileAttributeAsync(string token, TdWSTdTermHistory wSTdTermHistory, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTdTermHistory,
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
