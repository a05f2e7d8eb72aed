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
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSMimeTypeManagerService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSMimeTypeManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createMimeTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMimeTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getType2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTypesOperationCompleted;
        private createMimeTypeCompletedEventHandler createMimeTypeCompletedHandler;
        private getMimeTypeCompletedEventHandler getMimeTypeCompletedHandler;
        private getTypeCompletedEventHandler2 getTypeCompletedHandler;
        private getType2CompletedEventHandler getType2CompletedHandler;
        private getTypesCompletedEventHandler getTypesCompletedHandler;

        /// <remarks/>
        public AisWSMimeTypeManagerService() {
            this.Url = "http://localhost:8080/ws/services/AisWSMimeTypeManager";
        }

        /// <remarks/>
        public event createMimeTypeCompletedEventHandler createMimeTypeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createMimeTypeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createMimeTypeCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event getMimeTypeCompletedEventHandler getMimeTypeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getMimeTypeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getMimeTypeCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event getTypeCompletedEventHandler2 getTypeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTypeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTypeCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event getType2CompletedEventHandler getType2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getType2CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getType2CompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event getTypesCompletedEventHandler getTypesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTypesCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTypesCompletedHandler -= value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMimeType createMimeType(string token, string name, string description, bool isText) {
            object[] results = this.Invoke("createMimeType", new object[] {
                        token,
                        name,
                        description,
                        isText});
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateMimeType(string token, string name, string description, bool isText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createMimeType", new object[] {
                        token,
                        name,
                        description,
                        isText}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMimeType EndcreateMimeType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public void createMimeTypeAsync(string token, string name, string description, bool isText) {
            this.createMimeTypeAsync(token, name, description, isText, null);
        }
        
        /// <remarks/>
        public void createMimeTypeAsync(string token, string name, string description, bool isText, object userState) {
            if ((this.createMimeTypeOperationCompleted == null)) {
                this.createMimeTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateMimeTypeOperationCompleted);
            }
            this.InvokeAsync("createMimeType", new object[] {
                        token,
                        name,
                        description,
                        isText}, this.createMimeTypeOperationCompleted, userState);
        }
        
        private void OncreateMimeTypeOperationCompleted(object arg) {
            if ((this.createMimeTypeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createMimeTypeCompletedHandler(this, new createMimeTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMimeType getMimeType(string token, string name) {
            object[] results = this.Invoke("getMimeType", new object[] {
                        token,
                        name});
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMimeType(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMimeType", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMimeType EndgetMimeType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public void getMimeTypeAsync(string token, string name) {
            this.getMimeTypeAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getMimeTypeAsync(string token, string name, object userState) {
            if ((this.getMimeTypeOperationCompleted == null)) {
                this.getMimeTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMimeTypeOperationCompleted);
            }
            this.InvokeAsync("getMimeType", new object[] {
                        token,
                        name}, this.getMimeTypeOperationCompleted, userState);
        }
        
        private void OngetMimeTypeOperationCompleted(object arg) {
            if ((this.getMimeTypeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMimeTypeCompletedHandler(this, new getMimeTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMimeType getType(string token, AisWSNode node) {
            object[] results = this.Invoke("getType", new object[] {
                        token,
                        node});
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetType(string token, AisWSNode node, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getType", new object[] {
                        token,
                        node}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMimeType EndgetType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public void getTypeAsync(string token, AisWSNode node) {
            this.getTypeAsync(token, node, null);
        }
        
        /// <remarks/>
        public void getTypeAsync(string token, AisWSNode node, object userState) {
            if ((this.getTypeOperationCompleted == null)) {
                this.getTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTypeOperationCompleted);
            }
            this.InvokeAsync("getType", new object[] {
                        token,
                        node}, this.getTypeOperationCompleted, userState);
        }
        
        private void OngetTypeOperationCompleted(object arg) {
            if ((this.getTypeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTypeCompletedHandler(this, new getTypeCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMimeType getType2(string token, string path) {
            object[] results = this.Invoke("getType2", new object[] {
                        token,
                        path});
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetType2(string token, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getType2", new object[] {
                        token,
                        path}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMimeType EndgetType2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMimeType)(results[0]));
        }
        
        /// <remarks/>
        public void getType2Async(string token, string path) {
            this.getType2Async(token, path, null);
        }
        
        /// <remarks/>
        public void getType2Async(string token, string path, object userState) {
            if ((this.getType2OperationCompleted == null)) {
                this.getType2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetType2OperationCompleted);
            }
            this.InvokeAsync("getType2", new object[] {
                        token,
                        path}, this.getType2OperationCompleted, userState);
        }
        
        private void OngetType2OperationCompleted(object arg) {
            if ((this.getType2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getType2CompletedHandler(this, new getType2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMimeTypeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMimeType[] getTypes(string token) {
            object[] results = this.Invoke("getTypes", new object[] {
                        token});
            return ((AisWSMimeType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTypes(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTypes", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSMimeType[] EndgetTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMimeType[])(results[0]));
        }
        
        /// <remarks/>
        public void getTypesAsync(string token) {
            this.getTypesAsync(token, null);
        }
        
        /// <remarks/>
        public void getTypesAsync(string token, object userState) {
            if ((this.getTypesOperationCompleted == null)) {
                this.getTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTypesOperationCompleted);
            }
            this.InvokeAsync("getTypes", new object[] {
                        token}, this.getTypesOperationCompleted, userState);
        }
        
        private void OngetTypesOperationCompleted(object arg) {
            if ((this.getTypesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTypesCompletedHandler(this, new getTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
