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
    [System.Web.Services.WebServiceBindingAttribute(Name="IssueWSDependentIssueService", Namespace="http://webservices.garsavel.com/")]
    public class IssueWSDependentIssueService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistory_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback update2OperationCompleted;
        
        private System.Threading.SendOrPostCallback update2_OperationCompleted;
        
        public IssueWSDependentIssueService() {
            this.Url = "http://localhost:8080/ws/services/IssueWSDependentIssue";
        }
        
        public event getAttributeCompletedEventHandler18 getAttributeCompleted;
        
        public event getHistoryCompletedEventHandler3 getHistoryCompleted;
        
        public event getHistory_CompletedEventHandler1 getHistory_Completed;
        
        public event setAttributeCompletedEventHandler18 setAttributeCompleted;
        
        public event setFileAttributeCompletedEventHandler18 setFileAttributeCompleted;
        
        public event updateCompletedEventHandler32 updateCompleted;
        
        public event update2CompletedEventHandler1 update2Completed;
        
        public event update2_CompletedEventHandler1 update2_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, IssueWSDependentIssue wSDependentIssue, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, IssueWSDependentIssue wSDependentIssue, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, IssueWSDependentIssue wSDependentIssue, string attributeName) {
            this.getAttributeAsync(token, wSDependentIssue, attributeName, null);
        }
        
        public void getAttributeAsync(string token, IssueWSDependentIssue wSDependentIssue, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs18(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIssueHistory[] getHistory(string token, IssueWSDependentIssue wSDependentIssue) {
            object[] results = this.Invoke("getHistory", new object[] {
                        token,
                        wSDependentIssue});
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        public System.IAsyncResult BegingetHistory(string token, IssueWSDependentIssue wSDependentIssue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistory", new object[] {
                        token,
                        wSDependentIssue}, callback, asyncState);
        }
        
        public IssueWSIssueHistory[] EndgetHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        public void getHistoryAsync(string token, IssueWSDependentIssue wSDependentIssue) {
            this.getHistoryAsync(token, wSDependentIssue, null);
        }
        
        public void getHistoryAsync(string token, IssueWSDependentIssue wSDependentIssue, object userState) {
            if ((this.getHistoryOperationCompleted == null)) {
                this.getHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryOperationCompleted);
            }
            this.InvokeAsync("getHistory", new object[] {
                        token,
                        wSDependentIssue}, this.getHistoryOperationCompleted, userState);
        }
        
        private void OngetHistoryOperationCompleted(object arg) {
            if ((this.getHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryCompleted(this, new getHistoryCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIssueHistory[] getHistory_(string token, int wSIssue) {
            object[] results = this.Invoke("getHistory_", new object[] {
                        token,
                        wSIssue});
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        public System.IAsyncResult BegingetHistory_(string token, int wSIssue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistory_", new object[] {
                        token,
                        wSIssue}, callback, asyncState);
        }
        
        public IssueWSIssueHistory[] EndgetHistory_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        public void getHistory_Async(string token, int wSIssue) {
            this.getHistory_Async(token, wSIssue, null);
        }
        
        public void getHistory_Async(string token, int wSIssue, object userState) {
            if ((this.getHistory_OperationCompleted == null)) {
                this.getHistory_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistory_OperationCompleted);
            }
            this.InvokeAsync("getHistory_", new object[] {
                        token,
                        wSIssue}, this.getHistory_OperationCompleted, userState);
        }
        
        private void OngetHistory_OperationCompleted(object arg) {
            if ((this.getHistory_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistory_Completed(this, new getHistory_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        public void setAttribute(string token, IssueWSDependentIssue wSDependentIssue, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, IssueWSDependentIssue wSDependentIssue, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, IssueWSDependentIssue wSDependentIssue, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSDependentIssue, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, IssueWSDependentIssue wSDependentIssue, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        public void setFileAttribute(string token, IssueWSDependentIssue wSDependentIssue, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, IssueWSDependentIssue wSDependentIssue, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, IssueWSDependentIssue wSDependentIssue, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSDependentIssue, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, IssueWSDependentIssue wSDependentIssue, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSDependentIssue,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        public void update(string token, IssueWSDependentIssue wSDependentIssue) {
            this.Invoke("update", new object[] {
                        token,
                        wSDependentIssue});
        }
        
        public System.IAsyncResult Beginupdate(string token, IssueWSDependentIssue wSDependentIssue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSDependentIssue}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, IssueWSDependentIssue wSDependentIssue) {
            this.updateAsync(token, wSDependentIssue, null);
        }
        
        public void updateAsync(string token, IssueWSDependentIssue wSDependentIssue, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSDependentIssue}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        public void update2(string token, IssueWSDependentIssue wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            this.Invoke("update2", new object[] {
                        token,
                        wSDependentIssue,
                        status,
                        severity,
                        notes});
        }
        
        public System.IAsyncResult Beginupdate2(string token, IssueWSDependentIssue wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update2", new object[] {
                        token,
                        wSDependentIssue,
                        status,
                        severity,
                        notes}, callback, asyncState);
        }
        
        public void Endupdate2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void update2Async(string token, IssueWSDependentIssue wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            this.update2Async(token, wSDependentIssue, status, severity, notes, null);
        }
        
        public void update2Async(string token, IssueWSDependentIssue wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes, object userState) {
            if ((this.update2OperationCompleted == null)) {
                this.update2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onupdate2OperationCompleted);
            }
            this.InvokeAsync("update2", new object[] {
                        token,
                        wSDependentIssue,
                        status,
                        severity,
                        notes}, this.update2OperationCompleted, userState);
        }
        
        private void Onupdate2OperationCompleted(object arg) {
            if ((this.update2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.update2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSDependentIssue")]
        public void update2_(string token, int wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            this.Invoke("update2_", new object[] {
                        token,
                        wSDependentIssue,
                        status,
                        severity,
                        notes});
        }
        
        public System.IAsyncResult Beginupdate2_(string token, int wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update2_", new object[] {
                        token,
                        wSDependentIssue,
                        status,
                        severity,
                        notes}, callback, asyncState);
        }
        
        public void Endupdate2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void update2_Async(string token, int wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            this.update2_Async(token, wSDependentIssue, status, severity, notes, null);
        }
        
        public void update2_Async(string token, int wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes, object userState) {
            if ((this.update2_OperationCompleted == null)) {
                this.update2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onupdate2_OperationCompleted);
            }
            this.InvokeAsync("update2_", new object[] {
                        token,
                        wSDependentIssue,
                        status,
                        severity,
                        notes}, this.update2_OperationCompleted, userState);
        }
        
        private void Onupdate2_OperationCompleted(object arg) {
            if ((this.update2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.update2_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
