namespace Com.Garsavel.Webservices.Data {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSFilesystemMountService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSFilesystemMountService : Microsoft.Web.Services2.WebServicesClientProtocol {
        private System.Threading.SendOrPostCallback setNameOperationCompleted;
        private System.Threading.SendOrPostCallback setName_OperationCompleted;
        private System.Threading.SendOrPostCallback setPathOperationCompleted;
        private System.Threading.SendOrPostCallback setPath_OperationCompleted;
        private System.Threading.SendOrPostCallback setSupportsVersioningOperationCompleted;
        private System.Threading.SendOrPostCallback setSupportsVersioning_OperationCompleted;
        public AisWSFilesystemMountService() {
            this.Url = "http://localhost:8080/ws/services/AisWSFilesystemMount";
        }
        public event setNameCompletedEventHandler setNameCompleted;
        public event setName_CompletedEventHandler setName_Completed;
        public event setPathCompletedEventHandler setPathCompleted;
        public event setPath_CompletedEventHandler setPath_Completed;
        public event setSupportsVersioningCompletedEventHandler setSupportsVersioningCompleted;
        public event setSupportsVersioning_CompletedEventHandler setSupportsVersioning_Completed;
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount")]
        public void setName(string token, AisWSFilesystemMount wSFilesystemMount, string name) {
            this.Invoke("setName", new object[] {
                        token,
                        wSFilesystemMount,
                        name});
        }
        public System.IAsyncResult BeginsetName(string token, AisWSFilesystemMount wSFilesystemMount, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setName", new object[] {
                        token,
                        wSFilesystemMount,
                        name}, callback, asyncState);
        }
        public void EndsetName(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        public void setNameAsync(string token, AisWSFilesystemMount wSFilesystemMount, string name) {
            this.setNameAsync(token, wSFilesystemMount, name, null);
        }
        public void setNameAsync(string token, AisWSFilesystemMount wSFilesystemMount, string name, object userState) {
            if ((this.setNameOperationCompleted == null)) {
                this.setNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNameOperationCompleted);
            }
            this.InvokeAsync("setName", new object[] {
                        token,
                        wSFilesystemMount,
                        name}, this.setNameOperationCompleted, userState);
        }
        private void OnsetNameOperationCompleted(object arg) {
            if ((this.setNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount")]
        public void setPath(string token, AisWSFilesystemMount wSFilesystemMount, string path) {
            this.Invoke("setPath", new object[] {
                        token,
                        wSFilesystemMount,
                        path});
        }
        public System.IAsyncResult BeginsetPath(string token, AisWSFilesystemMount wSFilesystemMount, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPath", new object[] {
                        token,
                        wSFilesystemMount,
                        path}, callback, asyncState);
        }
        public void EndsetPath(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        public void setPathAsync(string token, AisWSFilesystemMount wSFilesystemMount, string path) {
            this.setPathAsync(token, wSFilesystemMount, path, null);
        }
        public void setPathAsync(string token, AisWSFilesystemMount wSFilesystemMount, string path, object userState) {
            if ((this.setPathOperationCompleted == null)) {
                this.setPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPathOperationCompleted);
            }
            this.InvokeAsync("setPath", new object[] {
                        token,
                        wSFilesystemMount,
                        path}, this.setPathOperationCompleted, userState);
        }
        private void OnsetPathOperationCompleted(object arg) {
            if ((this.setPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPathCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount")]
        public void setPath_(string token, string wSFilesystemMount, string path) {
            this.Invoke("setPath_", new object[] {
                        token,
                        wSFilesystemMount,
                        path});
        }
        public System.IAsyncResult BeginsetPath_(string token, string wSFilesystemMount, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPath_", new object[] {
                        token,
                        wSFilesystemMount,
                        path}, callback, asyncState);
        }
        public void EndsetPath_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        public void setPath_Async(string token, string wSFilesystemMount, string path) {
            this.setPath_Async(token, wSFilesystemMount, path, null);
        }
        public void setPath_Async(string token, string wSFilesystemMount, string path, object userState) {
            if ((this.setPath_OperationCompleted == null)) {
                this.setPath_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPath_OperationCompleted);
            }
            this.InvokeAsync("setPath_", new object[] {
                        token,
                        wSFilesystemMount,
                        path}, this.setPath_OperationCompleted, userState);
        }
        private void OnsetPath_OperationCompleted(object arg) {
            if ((this.setPath_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPath_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount")]
        public void setSupportsVersioning(string token, AisWSFilesystemMount wSFilesystemMount, bool supportsVersioning) {
            this.Invoke("setSupportsVersioning", new object[] {
                        token,
                        wSFilesystemMount,
                        supportsVersioning});
        }
        public System.IAsyncResult BeginsetSupportsVersioning(string token, AisWSFilesystemMount wSFilesystemMount, bool supportsVersioning, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSupportsVersioning", new object[] {
                        token,
                        wSFilesystemMount,
                        supportsVersioning}, callback, asyncState);
        }
        public void EndsetSupportsVersioning(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        public void setSupportsVersioningAsync(string token, AisWSFilesystemMount wSFilesystemMount, bool supportsVersioning) {
            this.setSupportsVersioningAsync(token, wSFilesystemMount, supportsVersioning, null);
        }
        public void setSupportsVersioningAsync(string token, AisWSFilesystemMount wSFilesystemMount, bool supportsVersioning, object userState) {
            if ((this.setSupportsVersioningOperationCompleted == null)) {
                this.setSupportsVersioningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSupportsVersioningOperationCompleted);
            }
            this.InvokeAsync("setSupportsVersioning", new object[] {
                        token,
                        wSFilesystemMount,
                        supportsVersioning}, this.setSupportsVersioningOperationCompleted, userState);
        }
        private void OnsetSupportsVersioningOperationCompleted(object arg) {
            if ((this.setSupportsVersioningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSupportsVersioningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSFilesystemMount")]
        public void setSupportsVersioning_(string token, string wSFilesystemMount, bool supportsVersioning) {
            this.Invoke("setSupportsVersioning_", new object[] {
                        token,
                        wSFilesystemMount,
                        supportsVersioning});
        }
        public System.IAsyncResult BeginsetSupportsVersioning_(string token, string wSFilesystemMount, bool supportsVersioning, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSupportsVersioning_", new object[] {
                        token,
                        wSFilesystemMount,
                        supportsVersioning}, callback, asyncState);
        }
        public void EndsetSupportsVersioning_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        public void setSupportsVersioning_Async(string token, string wSFilesystemMount, bool supportsVersioning) {
            this.setSupportsVersioning_Async(token, wSFilesystemMount, supportsVersioning, null);
        }
        public void setSupportsVersioning_Async(string token, string wSFilesystemMount, bool supportsVersioning, object userState) {
            if ((this.setSupportsVersioning_OperationCompleted == null)) {
                this.setSupportsVersioning_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSupportsVersioning_OperationCompleted);
            }
            this.InvokeAsync("setSupportsVersioning_", new object[] {
                        token,
                        wSFilesystemMount,
                        supportsVersioning}, this.setSupportsVersioning_OperationCompleted, userState);
        }
        private void OnsetSupportsVersioning_OperationCompleted(object arg) {
            if ((this.setSupportsVersioning_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSupportsVersioning_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RuleWSRecurrenceService", Namespace="http://webservices.garsavel.com/")]
    public class RuleWSRecurrenceService : Microsoft.Web.Services2.WebServicesClientProtocol {
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        public RuleWSRecurrenceService() {
            this.Url = "http://localhost:8080/ws/services/RuleWSRecurrence";
        }
        public event updateCompletedEventHandler4 updateCompleted;
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.RuleWSRecurrence", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.RuleWSRecurrence")]
        public void update(string token, RuleWSRecurrence wSRecurrence) {
            this.Invoke("update", new object[] {
                        token,
                        wSRecurrence});
        }
        public System.IAsyncResult Beginupdate(string token, RuleWSRecurrence wSRecurrence, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSRecurrence}, callback, asyncState);
        }
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        public void updateAsync(string token, RuleWSRecurrence wSRecurrence) {
            this.updateAsync(token, wSRecurrence, null);
        }
        public void updateAsync(string token, RuleWSRecurrence wSRecurrence, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSRecurrence}, this.updateOperationCompleted, userState);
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
