#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSMountManagerService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSMountManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createFilesystemMountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeMountOperationCompleted;
        
        /// <remarks/>
        public AisWSMountManagerService() {
            this.Url = "http://localhost:8080/ws/services/AisWSMountManager";
        }

        /// <remarks/>
        public event createFilesystemMountCompletedEventHandler createFilesystemMountCompleted;
        
        /// <remarks/>
        public event getMountCompletedEventHandler getMountCompleted;
        
        /// <remarks/>
        public event getMountsCompletedEventHandler getMountsCompleted;
        
        /// <remarks/>
        public event removeMountCompletedEventHandler removeMountCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSFilesystemMount createFilesystemMount(string token, string name, string path) {
            object[] results = this.Invoke("createFilesystemMount", new object[] {
                        token,
                        name,
                        path});
            return ((AisWSFilesystemMount)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateFilesystemMount(string token, string name, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createFilesystemMount", new object[] {
                        token,
                        name,
                        path}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSFilesystemMount EndcreateFilesystemMount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSFilesystemMount)(results[0]));
        }
        
        /// <remarks/>
        public void createFilesystemMountAsync(string token, string name, string path) {
            this.createFilesystemMountAsync(token, name, path, null);
        }
        
        /// <remarks/>
        public void createFilesystemMountAsync(string token, string name, string path, object userState) {
            if ((this.createFilesystemMountOperationCompleted == null)) {
                this.createFilesystemMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateFilesystemMountOperationCompleted);
            }
            this.InvokeAsync("createFilesystemMount", new object[] {
                        token,
                        name,
                        path}, this.createFilesystemMountOperationCompleted, userState);
        }
        
        private void OncreateFilesystemMountOperationCompleted(object arg) {
            if ((this.createFilesystemMountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createFilesystemMountCompleted(this, new createFilesystemMountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMount getMount(string token, string name) {
            object[] results = this.Invoke("getMount", new object[] {
                        token,
                        name});
            return ((AisWSMount)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMount(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMount", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMount EndgetMount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMount)(results[0]));
        }
        
        /// <remarks/>
        public void getMountAsync(string token, string name) {
            this.getMountAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getMountAsync(string token, string name, object userState) {
            if ((this.getMountOperationCompleted == null)) {
                this.getMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMountOperationCompleted);
            }
            this.InvokeAsync("getMount", new object[] {
                        token,
                        name}, this.getMountOperationCompleted, userState);
        }
        
        private void OngetMountOperationCompleted(object arg) {
            if ((this.getMountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMountCompleted(this, new getMountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMount[] getMounts(string token) {
            object[] results = this.Invoke("getMounts", new object[] {
                        token});
            return ((AisWSMount[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMounts(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMounts", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMount[] EndgetMounts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMount[])(results[0]));
        }
        
        /// <remarks/>
        public void getMountsAsync(string token) {
            this.getMountsAsync(token, null);
        }
        
        /// <remarks/>
        public void getMountsAsync(string token, object userState) {
            if ((this.getMountsOperationCompleted == null)) {
                this.getMountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMountsOperationCompleted);
            }
            this.InvokeAsync("getMounts", new object[] {
                        token}, this.getMountsOperationCompleted, userState);
        }
        
        private void OngetMountsOperationCompleted(object arg) {
            if ((this.getMountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMountsCompleted(this, new getMountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMountManager")]
        public void removeMount(string token, string name) {
            this.Invoke("removeMount", new object[] {
                        token,
                        name});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveMount(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeMount", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveMount(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeMountAsync(string token, string name) {
            this.removeMountAsync(token, name, null);
        }
        
        /// <remarks/>
        public void removeMountAsync(string token, string name, object userState) {
            if ((this.removeMountOperationCompleted == null)) {
                this.removeMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveMountOperationCompleted);
            }
            this.InvokeAsync("removeMount", new object[] {
                        token,
                        name}, this.removeMountOperationCompleted, userState);
        }
        
        private void OnremoveMountOperationCompleted(object arg) {
            if ((this.removeMountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeMountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
