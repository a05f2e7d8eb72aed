namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IssueWSIssueService", Namespace="http://webservices.garsavel.com/")]
    public class IssueWSIssueService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistory_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;

        private getAttributeCompletedEventHandler19 getAttributeCompletedHandler;

        private getHistoryCompletedEventHandler5 getHistoryCompletedHandler;
        
        private getHistory_CompletedEventHandler1 getHistory_CompletedHandler;
        
        private setAttributeCompletedEventHandler19 setAttributeCompletedHandler;
        
        private setFileAttributeCompletedEventHandler19 setFileAttributeCompletedHandler;
        
        private updateCompletedEventHandler34 updateCompletedHandler;

        /// <remarks/>
        public IssueWSIssueService() {
            this.Url = "http://localhost:8080/ws/services/IssueWSIssue";
        }

        /// <remarks/>
        public event getAttributeCompletedEventHandler19 getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAttributeCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event getHistoryCompletedEventHandler5 getHistoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getHistoryCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getHistoryCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event getHistory_CompletedEventHandler1 getHistory_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getHistory_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getHistory_CompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event setAttributeCompletedEventHandler19 setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAttributeCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event setFileAttributeCompletedEventHandler19 setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFileAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFileAttributeCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event updateCompletedEventHandler34 updateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler -= value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, IssueWSIssue wSIssue, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSIssue,
                        attributeName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAttribute(string token, IssueWSIssue wSIssue, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSIssue,
                        attributeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, IssueWSIssue wSIssue, string attributeName) {
            this.getAttributeAsync(token, wSIssue, attributeName, null);
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, IssueWSIssue wSIssue, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSIssue,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedHandler(this, new getAttributeCompletedEventArgs19(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIssueHistory[] getHistory(string token, IssueWSIssue wSIssue) {
            object[] results = this.Invoke("getHistory", new object[] {
                        token,
                        wSIssue});
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetHistory(string token, IssueWSIssue wSIssue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistory", new object[] {
                        token,
                        wSIssue}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSIssueHistory[] EndgetHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        /// <remarks/>
        public void getHistoryAsync(string token, IssueWSIssue wSIssue) {
            this.getHistoryAsync(token, wSIssue, null);
        }
        
        /// <remarks/>
        public void getHistoryAsync(string token, IssueWSIssue wSIssue, object userState) {
            if ((this.getHistoryOperationCompleted == null)) {
                this.getHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryOperationCompleted);
            }
            this.InvokeAsync("getHistory", new object[] {
                        token,
                        wSIssue}, this.getHistoryOperationCompleted, userState);
        }
        
        private void OngetHistoryOperationCompleted(object arg) {
            if ((this.getHistoryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryCompletedHandler(this, new getHistoryCompletedEventArgs5(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIssueHistory[] getHistory_(string token, int wSIssue) {
            object[] results = this.Invoke("getHistory_", new object[] {
                        token,
                        wSIssue});
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetHistory_(string token, int wSIssue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistory_", new object[] {
                        token,
                        wSIssue}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSIssueHistory[] EndgetHistory_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIssueHistory[])(results[0]));
        }
        
        /// <remarks/>
        public void getHistory_Async(string token, int wSIssue) {
            this.getHistory_Async(token, wSIssue, null);
        }
        
        /// <remarks/>
        public void getHistory_Async(string token, int wSIssue, object userState) {
            if ((this.getHistory_OperationCompleted == null)) {
                this.getHistory_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistory_OperationCompleted);
            }
            this.InvokeAsync("getHistory_", new object[] {
                        token,
                        wSIssue}, this.getHistory_OperationCompleted, userState);
        }
        
        private void OngetHistory_OperationCompleted(object arg) {
            if ((this.getHistory_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistory_CompletedHandler(this, new getHistory_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue")]
        public void setAttribute(string token, IssueWSIssue wSIssue, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSIssue,
                        attributeName,
                        attributeValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttribute(string token, IssueWSIssue wSIssue, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSIssue,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, IssueWSIssue wSIssue, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSIssue, attributeName, attributeValue, null);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, IssueWSIssue wSIssue, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSIssue,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue")]
        public void setFileAttribute(string token, IssueWSIssue wSIssue, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSIssue,
                        name,
                        attachedFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFileAttribute(string token, IssueWSIssue wSIssue, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSIssue,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, IssueWSIssue wSIssue, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSIssue, name, attachedFile, null);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, IssueWSIssue wSIssue, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSIssue,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssue")]
        public void update(string token, IssueWSIssue wSIssue) {
            this.Invoke("update", new object[] {
                        token,
                        wSIssue});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, IssueWSIssue wSIssue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSIssue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateAsync(string token, IssueWSIssue wSIssue) {
            this.updateAsync(token, wSIssue, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, IssueWSIssue wSIssue, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSIssue}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
