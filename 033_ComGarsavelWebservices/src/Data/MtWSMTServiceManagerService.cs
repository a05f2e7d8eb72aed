namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MtWSMTServiceManagerService", Namespace="http://webservices.garsavel.com/")]
    public class MtWSMTServiceManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAssignedMTServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTAdapterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTAdapter2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTAdaptersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTServiceOperationCompleted;
        
        /// <remarks/>
        public MtWSMTServiceManagerService() {
            this.Url = "http://localhost:8080/ws/services/MtWSMTServiceManager";
        }
        
        /// <remarks/>
        public event getAssignedMTServiceCompletedEventHandler getAssignedMTServiceCompleted;
        
        /// <remarks/>
        public event getMTAdapterCompletedEventHandler getMTAdapterCompleted;
        
        /// <remarks/>
        public event getMTAdapter2CompletedEventHandler getMTAdapter2Completed;
        
        /// <remarks/>
        public event getMTAdaptersCompletedEventHandler getMTAdaptersCompleted;
        
        /// <remarks/>
        public event getMTServiceCompletedEventHandler1 getMTServiceCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTService getAssignedMTService(string token, string targetAisPath) {
            object[] e = this.Invoke("getAssignedMTService", new object[] {
                        token,
                        targetAisPath});
            return ((MtWSMTService)(e[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssignedMTService(string token, string targetAisPath, System.AsyncCallback callback, object asyncState) 
        {
            return this.BeginInvoke("getAssignedMTService", new object[] {
                        token,
                        targetAisPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTService EndgetAssignedMTService(System.IAsyncResult asyncResult) {
            object[] e = this.EndInvoke(asyncResult);
            return ((MtWSMTService)(e[0]));
        }
        
        /// <remarks/>
        public void getAssignedMTServiceAsync(string token, string targetAisPath) {
            this.getAssignedMTServiceAsync(token, targetAisPath, null);
        }
        
        /// <remarks/>
        public void getAssignedMTServiceAsync(string token, string targetAisPath, object userState) {
            if ((this.getAssignedMTServiceOperationCompleted == null)) {
                this.getAssignedMTServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedMTServiceOperationCompleted);
            }
            this.InvokeAsync("getAssignedMTService", new object[] {
                        token,
                        targetAisPath}, this.getAssignedMTServiceOperationCompleted, userState);
        }
        
        private void OngetAssignedMTServiceOperationCompleted(object arg) {
            if ((this.getAssignedMTServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedMTServiceCompleted(this, new getAssignedMTServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTAdapter getMTAdapter(string token, string adapterName) {
            object[] e = this.Invoke("getMTAdapter", new object[] {
                        token,
                        adapterName});
            return ((MtWSMTAdapter)(e[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTAdapter(string token, string adapterName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTAdapter", new object[] {
                        token,
                        adapterName}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTAdapter EndgetMTAdapter(System.IAsyncResult asyncResult) {
            object[] e = this.EndInvoke(asyncResult);
            return ((MtWSMTAdapter)(e[0]));
        }
        
        /// <remarks/>
        public void getMTAdapterAsync(string token, string adapterName) {
            this.getMTAdapterAsync(token, adapterName, null);
        }
        
        /// <remarks/>
        public void getMTAdapterAsync(string token, string adapterName, object userState) {
            if ((this.getMTAdapterOperationCompleted == null)) {
                this.getMTAdapterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTAdapterOperationCompleted);
            }
            this.InvokeAsync("getMTAdapter", new object[] {
                        token,
                        adapterName}, this.getMTAdapterOperationCompleted, userState);
        }
        
        private void OngetMTAdapterOperationCompleted(object arg) {
            if ((this.getMTAdapterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTAdapterCompleted(this, new getMTAdapterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTAdapter getMTAdapter2(string token, int adapterId) {
            object[] e = this.Invoke("getMTAdapter2", new object[] {
                        token,
                        adapterId});
            return ((MtWSMTAdapter)(e[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTAdapter2(string token, int adapterId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTAdapter2", new object[] {
                        token,
                        adapterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTAdapter EndgetMTAdapter2(System.IAsyncResult asyncResult) {
            object[] e = this.EndInvoke(asyncResult);
            return ((MtWSMTAdapter)(e[0]));
        }
        
        /// <remarks/>
        public void getMTAdapter2Async(string token, int adapterId) {
            this.getMTAdapter2Async(token, adapterId, null);
        }
        
        /// <remarks/>
        public void getMTAdapter2Async(string token, int adapterId, object userState) {
            if ((this.getMTAdapter2OperationCompleted == null)) {
                this.getMTAdapter2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTAdapter2OperationCompleted);
            }
            this.InvokeAsync("getMTAdapter2", new object[] {
                        token,
                        adapterId}, this.getMTAdapter2OperationCompleted, userState);
        }
        
        private void OngetMTAdapter2OperationCompleted(object arg) {
            if ((this.getMTAdapter2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTAdapter2Completed(this, new getMTAdapter2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTAdapter[] getMTAdapters(string token) {
            object[] e = this.Invoke("getMTAdapters", new object[] {
                        token});
            return ((MtWSMTAdapter[])(e[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTAdapters(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTAdapters", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTAdapter[] EndgetMTAdapters(System.IAsyncResult asyncResult) {
            object[] e = this.EndInvoke(asyncResult);
            return ((MtWSMTAdapter[])(e[0]));
        }
        
        /// <remarks/>
        public void getMTAdaptersAsync(string token) {
            this.getMTAdaptersAsync(token, null);
        }
        
        /// <remarks/>
        public void getMTAdaptersAsync(string token, object userState) {
            if ((this.getMTAdaptersOperationCompleted == null)) {
                this.getMTAdaptersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTAdaptersOperationCompleted);
            }
            this.InvokeAsync("getMTAdapters", new object[] {
                        token}, this.getMTAdaptersOperationCompleted, userState);
        }
        
        private void OngetMTAdaptersOperationCompleted(object arg) {
            if ((this.getMTAdaptersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTAdaptersCompleted(this, new getMTAdaptersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTServiceManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTService getMTService(string token, string adapterName, string configName) {
            object[] e = this.Invoke("getMTService", new object[] {
                        token,
                        adapterName,
                        configName});
            return ((MtWSMTService)(e[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTService(string token, string adapterName, string configName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTService", new object[] {
                        token,
                        adapterName,
                        configName}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTService EndgetMTService(System.IAsyncResult asyncResult) {
            object[] e = this.EndInvoke(asyncResult);
            return ((MtWSMTService)(e[0]));
        }
        
        /// <remarks/>
        public void getMTServiceAsync(string token, string adapterName, string configName) {
            this.getMTServiceAsync(token, adapterName, configName, null);
        }
        
        /// <remarks/>
        public void getMTServiceAsync(string token, string adapterName, string configName, object userState) {
            if ((this.getMTServiceOperationCompleted == null)) {
                this.getMTServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTServiceOperationCompleted);
            }
            this.InvokeAsync("getMTService", new object[] {
                        token,
                        adapterName,
                        configName}, this.getMTServiceOperationCompleted, userState);
        }
        
        private void OngetMTServiceOperationCompleted(object arg) {
            if ((this.getMTServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTServiceCompleted(this, new getMTServiceCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
