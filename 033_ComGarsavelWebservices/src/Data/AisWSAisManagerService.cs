#pragma warning disable 1591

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
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSAisManagerService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSAisManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback copyOperationCompleted;
        
        private System.Threading.SendOrPostCallback copy2OperationCompleted;
        
        private System.Threading.SendOrPostCallback copy2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback copy_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createOperationCompleted;
        
        private System.Threading.SendOrPostCallback create_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback delete_OperationCompleted;
        
        private System.Threading.SendOrPostCallback downloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContentCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContentCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContentCategory2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomAisPropertyKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomAisPropertyKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMetaDataNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadAssetOperationCompleted;
        
        private copyCompletedEventHandler copyCompletedHandler;
        
        private copy2CompletedEventHandler copy2CompletedHandler;
        
        private copy2_CompletedEventHandler copy2_CompletedHandler;
        
        private copy_CompletedEventHandler copy_CompletedHandler;
        
        private createCompletedEventHandler createCompletedHandler;
        
        private create_CompletedEventHandler create_CompletedHandler;
        
        private deleteCompletedEventHandler deleteCompletedHandler;
        
        private delete_CompletedEventHandler delete_CompletedHandler;
        
        private downloadCompletedEventHandler downloadCompletedHandler;
        
        private getContentCategoriesCompletedEventHandler getContentCategoriesCompletedHandler;
        
        private getContentCategoryCompletedEventHandler getContentCategoryCompletedHandler;
        
        private getContentCategory2CompletedEventHandler getContentCategory2CompletedHandler;
        
        private getCustomAisPropertyKeyCompletedEventHandler getCustomAisPropertyKeyCompletedHandler;
        
        private getCustomAisPropertyKeysCompletedEventHandler getCustomAisPropertyKeysCompletedHandler;
        
        private getMetaDataNodeCompletedEventHandler getMetaDataNodeCompletedHandler;
        
        private getNodeCompletedEventHandler getNodeCompletedHandler;
        
        private uploadCompletedEventHandler uploadCompletedHandler;
        
        private uploadAssetCompletedEventHandler uploadAssetCompletedHandler;
        
        public AisWSAisManagerService() {
            this.Url = "http://localhost:8080/ws/services/AisWSAisManager";
        }

        public event copyCompletedEventHandler copyCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.copyCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.copyCompletedHandler -= value;
            }
        }
        
        public event copy2CompletedEventHandler copy2Completed {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.copy2CompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.copy2CompletedHandler -= value;
            }
        }
        
        public event copy2_CompletedEventHandler copy2_Completed {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.copy2_CompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.copy2_CompletedHandler -= value;
            }
        }
        
        public event copy_CompletedEventHandler copy_Completed {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.copy_CompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.copy_CompletedHandler -= value;
            }
        }
        
        public event createCompletedEventHandler createCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createCompletedHandler -= value;
            }
        }
        
        public event create_CompletedEventHandler create_Completed {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.create_CompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.create_CompletedHandler -= value;
            }
        }
        
        public event deleteCompletedEventHandler deleteCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteCompletedHandler -= value;
            }
        }
        
        public event delete_CompletedEventHandler delete_Completed {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.delete_CompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.delete_CompletedHandler -= value;
            }
        }
        
        public event downloadCompletedEventHandler downloadCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.downloadCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.downloadCompletedHandler -= value;
            }
        }
        
        public event getContentCategoriesCompletedEventHandler getContentCategoriesCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getContentCategoriesCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getContentCategoriesCompletedHandler -= value;
            }
        }
        
        public event getContentCategoryCompletedEventHandler getContentCategoryCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getContentCategoryCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getContentCategoryCompletedHandler -= value;
            }
        }
        
        public event getContentCategory2CompletedEventHandler getContentCategory2Completed {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getContentCategory2CompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getContentCategory2CompletedHandler -= value;
            }
        }
        
        public event getCustomAisPropertyKeyCompletedEventHandler getCustomAisPropertyKeyCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCustomAisPropertyKeyCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCustomAisPropertyKeyCompletedHandler -= value;
            }
        }
        
        public event getCustomAisPropertyKeysCompletedEventHandler getCustomAisPropertyKeysCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCustomAisPropertyKeysCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCustomAisPropertyKeysCompletedHandler -= value;
            }
        }
        
        public event getMetaDataNodeCompletedEventHandler getMetaDataNodeCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getMetaDataNodeCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getMetaDataNodeCompletedHandler -= value;
            }
        }
        
        public event getNodeCompletedEventHandler getNodeCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getNodeCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getNodeCompletedHandler -= value;
            }
        }
        
        public event uploadCompletedEventHandler uploadCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.uploadCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.uploadCompletedHandler -= value;
            }
        }
        
        public event uploadAssetCompletedEventHandler uploadAssetCompleted {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.uploadAssetCompletedHandler += value;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.uploadAssetCompletedHandler -= value;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void copy(string token, AisWSNode sourceNode, string targetPath) {
            object[] results = this.Invoke("copy", new object[] {
                        token,
                        sourceNode,
                        targetPath});
        }
        
        public System.IAsyncResult Begincopy(string token, AisWSNode sourceNode, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copy", new object[] {
                        token,
                        sourceNode,
                        targetPath}, callback, asyncState);
        }
        
        public void Endcopy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void copyAsync(string token, AisWSNode sourceNode, string targetPath) {
            this.copyAsync(token, sourceNode, targetPath, null);
        }
        
        public void copyAsync(string token, AisWSNode sourceNode, string targetPath, object userState) {
            if ((this.copyOperationCompleted == null)) {
                this.copyOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyOperationCompleted);
            }
            this.InvokeAsync("copy", new object[] {
                        token,
                        sourceNode,
                        targetPath}, this.copyOperationCompleted, userState);
        }
        
        private void OncopyOperationCompleted(object arg) {
            if ((this.copyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void copy2(string token, AisWSNode sourceNode, string targetPath, int flags) {
            object[] results = this.Invoke("copy2", new object[] {
                        token,
                        sourceNode,
                        targetPath,
                        flags});
        }
        
        public System.IAsyncResult Begincopy2(string token, AisWSNode sourceNode, string targetPath, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copy2", new object[] {
                        token,
                        sourceNode,
                        targetPath,
                        flags}, callback, asyncState);
        }
        
        public void Endcopy2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void copy2Async(string token, AisWSNode sourceNode, string targetPath, int flags) {
            this.copy2Async(token, sourceNode, targetPath, flags, null);
        }
        
        public void copy2Async(string token, AisWSNode sourceNode, string targetPath, int flags, object userState) {
            if ((this.copy2OperationCompleted == null)) {
                this.copy2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncopy2OperationCompleted);
            }
            this.InvokeAsync("copy2", new object[] {
                        token,
                        sourceNode,
                        targetPath,
                        flags}, this.copy2OperationCompleted, userState);
        }
        
        private void Oncopy2OperationCompleted(object arg) {
            if ((this.copy2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copy2CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void copy2_(string token, string sourceNode, string targetPath, int flags) {
            object[] results = this.Invoke("copy2_", new object[] {
                        token,
                        sourceNode,
                        targetPath,
                        flags});
        }
        
        public System.IAsyncResult Begincopy2_(string token, string sourceNode, string targetPath, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copy2_", new object[] {
                        token,
                        sourceNode,
                        targetPath,
                        flags}, callback, asyncState);
        }
        
        public void Endcopy2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void copy2_Async(string token, string sourceNode, string targetPath, int flags) {
            this.copy2_Async(token, sourceNode, targetPath, flags, null);
        }
        
        public void copy2_Async(string token, string sourceNode, string targetPath, int flags, object userState) {
            if ((this.copy2_OperationCompleted == null)) {
                this.copy2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncopy2_OperationCompleted);
            }
            this.InvokeAsync("copy2_", new object[] {
                        token,
                        sourceNode,
                        targetPath,
                        flags}, this.copy2_OperationCompleted, userState);
        }
        
        private void Oncopy2_OperationCompleted(object arg) {
            if ((this.copy2_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copy2_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void copy_(string token, string sourceNode, string targetPath) {
            object[] results = this.Invoke("copy_", new object[] {
                        token,
                        sourceNode,
                        targetPath});
        }
        
        public System.IAsyncResult Begincopy_(string token, string sourceNode, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copy_", new object[] {
                        token,
                        sourceNode,
                        targetPath}, callback, asyncState);
        }
        
        public void Endcopy_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void copy_Async(string token, string sourceNode, string targetPath) {
            this.copy_Async(token, sourceNode, targetPath, null);
        }
        
        public void copy_Async(string token, string sourceNode, string targetPath, object userState) {
            if ((this.copy_OperationCompleted == null)) {
                this.copy_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncopy_OperationCompleted);
            }
            this.InvokeAsync("copy_", new object[] {
                        token,
                        sourceNode,
                        targetPath}, this.copy_OperationCompleted, userState);
        }
        
        private void Oncopy_OperationCompleted(object arg) {
            if ((this.copy_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copy_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode create(string token, string path, AisWSNode modelNode) {
            object[] results = this.Invoke("create", new object[] {
                        token,
                        path,
                        modelNode});
            return ((AisWSNode)(results[0]));
        }
        
        public System.IAsyncResult Begincreate(string token, string path, AisWSNode modelNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("create", new object[] {
                        token,
                        path,
                        modelNode}, callback, asyncState);
        }
        
        public AisWSNode Endcreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        public void createAsync(string token, string path, AisWSNode modelNode) {
            this.createAsync(token, path, modelNode, null);
        }
        
        public void createAsync(string token, string path, AisWSNode modelNode, object userState) {
            if ((this.createOperationCompleted == null)) {
                this.createOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateOperationCompleted);
            }
            this.InvokeAsync("create", new object[] {
                        token,
                        path,
                        modelNode}, this.createOperationCompleted, userState);
        }
        
        private void OncreateOperationCompleted(object arg) {
            if ((this.createCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createCompletedHandler(this, new createCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode create_(string token, string path, string modelNode) {
            object[] results = this.Invoke("create_", new object[] {
                        token,
                        path,
                        modelNode});
            return ((AisWSNode)(results[0]));
        }
        
        public System.IAsyncResult Begincreate_(string token, string path, string modelNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("create_", new object[] {
                        token,
                        path,
                        modelNode}, callback, asyncState);
        }
        
        public AisWSNode Endcreate_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        public void create_Async(string token, string path, string modelNode) {
            this.create_Async(token, path, modelNode, null);
        }
        
        public void create_Async(string token, string path, string modelNode, object userState) {
            if ((this.create_OperationCompleted == null)) {
                this.create_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncreate_OperationCompleted);
            }
            this.InvokeAsync("create_", new object[] {
                        token,
                        path,
                        modelNode}, this.create_OperationCompleted, userState);
        }
        
        private void Oncreate_OperationCompleted(object arg) {
            if ((this.create_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.create_CompletedHandler(this, new create_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void delete(string token, AisWSNode node) {
            object[] results = this.Invoke("delete", new object[] {
                        token,
                        node});
        }
        
        public System.IAsyncResult Begindelete(string token, AisWSNode node, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delete", new object[] {
                        token,
                        node}, callback, asyncState);
        }
        
        public void Enddelete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteAsync(string token, AisWSNode node) {
            this.deleteAsync(token, node, null);
        }
        
        public void deleteAsync(string token, AisWSNode node, object userState) {
            if ((this.deleteOperationCompleted == null)) {
                this.deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteOperationCompleted);
            }
            this.InvokeAsync("delete", new object[] {
                        token,
                        node}, this.deleteOperationCompleted, userState);
        }
        
        private void OndeleteOperationCompleted(object arg) {
            if ((this.deleteCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void delete_(string token, string node) {
            object[] results = this.Invoke("delete_", new object[] {
                        token,
                        node});
        }
        
        public System.IAsyncResult Begindelete_(string token, string node, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delete_", new object[] {
                        token,
                        node}, callback, asyncState);
        }
        
        public void Enddelete_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void delete_Async(string token, string node) {
            this.delete_Async(token, node, null);
        }
        
        public void delete_Async(string token, string node, object userState) {
            if ((this.delete_OperationCompleted == null)) {
                this.delete_OperationCompleted = new System.Threading.SendOrPostCallback(this.Ondelete_OperationCompleted);
            }
            this.InvokeAsync("delete_", new object[] {
                        token,
                        node}, this.delete_OperationCompleted, userState);
        }
        
        private void Ondelete_OperationCompleted(object arg) {
            if ((this.delete_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delete_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void download(string token, string attachedFileResult, string aisPath) {
            object[] results = this.Invoke("download", new object[] {
                        token,
                        attachedFileResult,
                        aisPath});
        }
        
        public System.IAsyncResult Begindownload(string token, string attachedFileResult, string aisPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("download", new object[] {
                        token,
                        attachedFileResult,
                        aisPath}, callback, asyncState);
        }
        
        public void Enddownload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void downloadAsync(string token, string attachedFileResult, string aisPath) {
            this.downloadAsync(token, attachedFileResult, aisPath, null);
        }
        
        public void downloadAsync(string token, string attachedFileResult, string aisPath, object userState) {
            if ((this.downloadOperationCompleted == null)) {
                this.downloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OndownloadOperationCompleted);
            }
            this.InvokeAsync("download", new object[] {
                        token,
                        attachedFileResult,
                        aisPath}, this.downloadOperationCompleted, userState);
        }
        
        private void OndownloadOperationCompleted(object arg) {
            if ((this.downloadCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSContentCategory[] getContentCategories(string token) {
            object[] results = this.Invoke("getContentCategories", new object[] {
                        token});
            return ((AisWSContentCategory[])(results[0]));
        }
        
        public System.IAsyncResult BegingetContentCategories(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentCategories", new object[] {
                        token}, callback, asyncState);
        }
        
        public AisWSContentCategory[] EndgetContentCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSContentCategory[])(results[0]));
        }
        
        public void getContentCategoriesAsync(string token) {
            this.getContentCategoriesAsync(token, null);
        }
        
        public void getContentCategoriesAsync(string token, object userState) {
            if ((this.getContentCategoriesOperationCompleted == null)) {
                this.getContentCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContentCategoriesOperationCompleted);
            }
            this.InvokeAsync("getContentCategories", new object[] {
                        token}, this.getContentCategoriesOperationCompleted, userState);
        }
        
        private void OngetContentCategoriesOperationCompleted(object arg) {
            if ((this.getContentCategoriesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContentCategoriesCompletedHandler(this, new getContentCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSContentCategory getContentCategory(string token, string path) {
            object[] results = this.Invoke("getContentCategory", new object[] {
                        token,
                        path});
            return ((AisWSContentCategory)(results[0]));
        }
        
        public System.IAsyncResult BegingetContentCategory(string token, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentCategory", new object[] {
                        token,
                        path}, callback, asyncState);
        }
        
        public AisWSContentCategory EndgetContentCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSContentCategory)(results[0]));
        }
        
        public void getContentCategoryAsync(string token, string path) {
            this.getContentCategoryAsync(token, path, null);
        }
        
        public void getContentCategoryAsync(string token, string path, object userState) {
            if ((this.getContentCategoryOperationCompleted == null)) {
                this.getContentCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContentCategoryOperationCompleted);
            }
            this.InvokeAsync("getContentCategory", new object[] {
                        token,
                        path}, this.getContentCategoryOperationCompleted, userState);
        }
        
        private void OngetContentCategoryOperationCompleted(object arg) {
            if ((this.getContentCategoryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContentCategoryCompletedHandler(this, new getContentCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSContentCategory getContentCategory2(string token, int id) {
            object[] results = this.Invoke("getContentCategory2", new object[] {
                        token,
                        id});
            return ((AisWSContentCategory)(results[0]));
        }
        
        public System.IAsyncResult BegingetContentCategory2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContentCategory2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public AisWSContentCategory EndgetContentCategory2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSContentCategory)(results[0]));
        }
        
        public void getContentCategory2Async(string token, int id) {
            this.getContentCategory2Async(token, id, null);
        }
        
        public void getContentCategory2Async(string token, int id, object userState) {
            if ((this.getContentCategory2OperationCompleted == null)) {
                this.getContentCategory2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContentCategory2OperationCompleted);
            }
            this.InvokeAsync("getContentCategory2", new object[] {
                        token,
                        id}, this.getContentCategory2OperationCompleted, userState);
        }
        
        private void OngetContentCategory2OperationCompleted(object arg) {
            if ((this.getContentCategory2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContentCategory2CompletedHandler(this, new getContentCategory2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSAisPropertyKey getCustomAisPropertyKey(string token, string name) {
            object[] results = this.Invoke("getCustomAisPropertyKey", new object[] {
                        token,
                        name});
            return ((AisWSAisPropertyKey)(results[0]));
        }
        
        public System.IAsyncResult BegingetCustomAisPropertyKey(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomAisPropertyKey", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public AisWSAisPropertyKey EndgetCustomAisPropertyKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSAisPropertyKey)(results[0]));
        }
        
        public void getCustomAisPropertyKeyAsync(string token, string name) {
            this.getCustomAisPropertyKeyAsync(token, name, null);
        }
        
        public void getCustomAisPropertyKeyAsync(string token, string name, object userState) {
            if ((this.getCustomAisPropertyKeyOperationCompleted == null)) {
                this.getCustomAisPropertyKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomAisPropertyKeyOperationCompleted);
            }
            this.InvokeAsync("getCustomAisPropertyKey", new object[] {
                        token,
                        name}, this.getCustomAisPropertyKeyOperationCompleted, userState);
        }
        
        private void OngetCustomAisPropertyKeyOperationCompleted(object arg) {
            if ((this.getCustomAisPropertyKeyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomAisPropertyKeyCompletedHandler(this, new getCustomAisPropertyKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSAisPropertyKey[] getCustomAisPropertyKeys(string token) {
            object[] results = this.Invoke("getCustomAisPropertyKeys", new object[] {
                        token});
            return ((AisWSAisPropertyKey[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCustomAisPropertyKeys(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomAisPropertyKeys", new object[] {
                        token}, callback, asyncState);
        }
        
        public AisWSAisPropertyKey[] EndgetCustomAisPropertyKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSAisPropertyKey[])(results[0]));
        }
        
        public void getCustomAisPropertyKeysAsync(string token) {
            this.getCustomAisPropertyKeysAsync(token, null);
        }
        
        public void getCustomAisPropertyKeysAsync(string token, object userState) {
            if ((this.getCustomAisPropertyKeysOperationCompleted == null)) {
                this.getCustomAisPropertyKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomAisPropertyKeysOperationCompleted);
            }
            this.InvokeAsync("getCustomAisPropertyKeys", new object[] {
                        token}, this.getCustomAisPropertyKeysOperationCompleted, userState);
        }
        
        private void OngetCustomAisPropertyKeysOperationCompleted(object arg) {
            if ((this.getCustomAisPropertyKeysCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomAisPropertyKeysCompletedHandler(this, new getCustomAisPropertyKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSMetaDataNode getMetaDataNode(string token, string path) {
            object[] results = this.Invoke("getMetaDataNode", new object[] {
                        token,
                        path});
            return ((AisWSMetaDataNode)(results[0]));
        }
        
        public System.IAsyncResult BegingetMetaDataNode(string token, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMetaDataNode", new object[] {
                        token,
                        path}, callback, asyncState);
        }
        
        public AisWSMetaDataNode EndgetMetaDataNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSMetaDataNode)(results[0]));
        }
        
        public void getMetaDataNodeAsync(string token, string path) {
            this.getMetaDataNodeAsync(token, path, null);
        }
        
        public void getMetaDataNodeAsync(string token, string path, object userState) {
            if ((this.getMetaDataNodeOperationCompleted == null)) {
                this.getMetaDataNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMetaDataNodeOperationCompleted);
            }
            this.InvokeAsync("getMetaDataNode", new object[] {
                        token,
                        path}, this.getMetaDataNodeOperationCompleted, userState);
        }
        
        private void OngetMetaDataNodeOperationCompleted(object arg) {
            if ((this.getMetaDataNodeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMetaDataNodeCompletedHandler(this, new getMetaDataNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode getNode(string token, string path) {
            object[] results = this.Invoke("getNode", new object[] {
                        token,
                        path});
            return ((AisWSNode)(results[0]));
        }
        
        public System.IAsyncResult BegingetNode(string token, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNode", new object[] {
                        token,
                        path}, callback, asyncState);
        }
        
        public AisWSNode EndgetNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        public void getNodeAsync(string token, string path) {
            this.getNodeAsync(token, path, null);
        }
        
        public void getNodeAsync(string token, string path, object userState) {
            if ((this.getNodeOperationCompleted == null)) {
                this.getNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNodeOperationCompleted);
            }
            this.InvokeAsync("getNode", new object[] {
                        token,
                        path}, this.getNodeOperationCompleted, userState);
        }
        
        private void OngetNodeOperationCompleted(object arg) {
            if ((this.getNodeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNodeCompletedHandler(this, new getNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string upload(string token, string attachedFile) {
            object[] results = this.Invoke("upload", new object[] {
                        token,
                        attachedFile});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginupload(string token, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("upload", new object[] {
                        token,
                        attachedFile}, callback, asyncState);
        }
        
        public string Endupload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void uploadAsync(string token, string attachedFile) {
            this.uploadAsync(token, attachedFile, null);
        }
        
        public void uploadAsync(string token, string attachedFile, object userState) {
            if ((this.uploadOperationCompleted == null)) {
                this.uploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadOperationCompleted);
            }
            this.InvokeAsync("upload", new object[] {
                        token,
                        attachedFile}, this.uploadOperationCompleted, userState);
        }
        
        private void OnuploadOperationCompleted(object arg) {
            if ((this.uploadCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadCompletedHandler(this, new uploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSAisManager")]
        public void uploadAsset(string token, string attachedFile, string path, bool unzip) {
            object[] results = this.Invoke("uploadAsset", new object[] {
                        token,
                        attachedFile,
                        path,
                        unzip});
        }
        
        public System.IAsyncResult BeginuploadAsset(string token, string attachedFile, string path, bool unzip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("uploadAsset", new object[] {
                        token,
                        attachedFile,
                        path,
                        unzip}, callback, asyncState);
        }
        
        public void EnduploadAsset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void uploadAssetAsync(string token, string attachedFile, string path, bool unzip) {
            this.uploadAssetAsync(token, attachedFile, path, unzip, null);
        }
        
        public void uploadAssetAsync(string token, string attachedFile, string path, bool unzip, object userState) {
            if ((this.uploadAssetOperationCompleted == null)) {
                this.uploadAssetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadAssetOperationCompleted);
            }
            this.InvokeAsync("uploadAsset", new object[] {
                        token,
                        attachedFile,
                        path,
                        unzip}, this.uploadAssetOperationCompleted, userState);
        }
        
        private void OnuploadAssetOperationCompleted(object arg) {
            if ((this.uploadAssetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadAssetCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
