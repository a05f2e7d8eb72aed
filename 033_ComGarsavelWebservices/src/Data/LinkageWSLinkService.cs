namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using Com.Garsavel.Webservices;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LinkageWSLinkService", Namespace="http://webservices.garsavel.com/")]
    public class LinkageWSLinkService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback setEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEnabled_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        private setEnabledCompletedEventHandler setEnabledCompletedHandler;
        private setEnabled_CompletedEventHandler setEnabled_CompletedHandler;
        private updateCompletedEventHandler19 updateCompletedHandler;

        /// <remarks/>
        public LinkageWSLinkService() {
            this.Url = "http://localhost:8080/ws/services/LinkageWSLink";
        }

        /// <remarks/>
        public event setEnabledCompletedEventHandler setEnabledCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setEnabledCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setEnabledCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event setEnabled_CompletedEventHandler setEnabled_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setEnabled_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setEnabled_CompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event updateCompletedEventHandler19 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler -= value;
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLink", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLink")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink setEnabled(string token, LinkageWSLink wSLink, bool enabled) {
            object[] results = this.Invoke("setEnabled", new object[] {
                        token,
                        wSLink,
                        enabled});
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetEnabled(string token, LinkageWSLink wSLink, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setEnabled", new object[] {
                        token,
                        wSLink,
                        enabled}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink EndsetEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink)(results[0]));
        }

        /// <remarks/>
        public void setEnabledAsync(string token, LinkageWSLink wSLink, bool enabled) {
            this.setEnabledAsync(token, wSLink, enabled, null);
        }

        /// <remarks/>
        public void setEnabledAsync(string token, LinkageWSLink wSLink, bool enabled, object userState) {
            if ((this.setEnabledOperationCompleted == null)) {
                this.setEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEnabledOperationCompleted);
            }
            this.InvokeAsync("setEnabled", new object[] {
                        token,
                        wSLink,
                        enabled}, this.setEnabledOperationCompleted, userState);
        }
        
        private void OnsetEnabledOperationCompleted(object arg) {
            if ((this.setEnabledCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEnabledCompletedHandler(this, new setEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLink", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLink")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink setEnabled_(string token, string sourcePath, string targetPath, bool enabled) {
            object[] results = this.Invoke("setEnabled_", new object[] {
                        token,
                        sourcePath,
                        targetPath,
                        enabled});
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetEnabled_(string token, string sourcePath, string targetPath, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setEnabled_", new object[] {
                        token,
                        sourcePath,
                        targetPath,
                        enabled}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink EndsetEnabled_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public void setEnabled_Async(string token, string sourcePath, string targetPath, bool enabled) {
            this.setEnabled_Async(token, sourcePath, targetPath, enabled, null);
        }
        
        /// <remarks/>
        public void setEnabled_Async(string token, string sourcePath, string targetPath, bool enabled, object userState) {
            if ((this.setEnabled_OperationCompleted == null)) {
                this.setEnabled_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEnabled_OperationCompleted);
            }
            this.InvokeAsync("setEnabled_", new object[] {
                        token,
                        sourcePath,
                        targetPath,
                        enabled}, this.setEnabled_OperationCompleted, userState);
        }
        
        private void OnsetEnabled_OperationCompleted(object arg) {
            if ((this.setEnabled_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEnabled_CompletedHandler(this, new setEnabled_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLink", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLink")]
        public void update(string token, LinkageWSLink wSLink) {
            object[] results = this.Invoke("update", new object[] {
                        token,
                        wSLink});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, LinkageWSLink wSLink, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSLink}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateAsync(string token, LinkageWSLink wSLink) {
            this.updateAsync(token, wSLink, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, LinkageWSLink wSLink, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSLink}, this.updateOperationCompleted, userState);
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
