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
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSMetaDataNodeService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSMetaDataNodeService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getLockOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLockOwner_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProperty_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lockNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback lockNode2OperationCompleted;
        
        private System.Threading.SendOrPostCallback lockNode2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lockNode_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProperty2OperationCompleted;
        
        private System.Threading.SendOrPostCallback setProperty_OperationCompleted;
        
        private System.Threading.SendOrPostCallback unlockNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback unlockNode_OperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetProperty2OperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetProperty2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetProperty_OperationCompleted;

        private getLockOwnerCompletedEventHandler1 getLockOwnerCompletedField;

        private getLockOwner_CompletedEventHandler getLockOwner_CompletedField;

        private getPropertyCompletedEventHandler1 getPropertyCompletedField;

        private getProperty_CompletedEventHandler getProperty_CompletedField;

        private lockNodeCompletedEventHandler1 lockNodeCompletedField;

        private lockNode2CompletedEventHandler1 lockNode2CompletedField;

        private lockNode2_CompletedEventHandler lockNode2_CompletedField;

        private lockNode_CompletedEventHandler lockNode_CompletedField;

        private setPropertyCompletedEventHandler1 setPropertyCompletedField;

        private setProperty2CompletedEventHandler1 setProperty2CompletedField;

        private setProperty_CompletedEventHandler setProperty_CompletedField;

        private unlockNodeCompletedEventHandler1 unlockNodeCompletedField;

        private unlockNode_CompletedEventHandler unlockNode_CompletedField;

        private unsetPropertyCompletedEventHandler1 unsetPropertyCompletedField;

        private unsetProperty2CompletedEventHandler1 unsetProperty2CompletedField;

        private unsetProperty2_CompletedEventHandler unsetProperty2_CompletedField;

        private unsetProperty_CompletedEventHandler unsetProperty_CompletedField;
        
        /// <remarks/>
        public AisWSMetaDataNodeService() {
            this.Url = "http://localhost:8080/ws/services/AisWSMetaDataNode";
        }
        
        /// <remarks/>
        public event getLockOwnerCompletedEventHandler1 getLockOwnerCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLockOwnerCompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLockOwnerCompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event getLockOwner_CompletedEventHandler getLockOwner_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLockOwner_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLockOwner_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event getPropertyCompletedEventHandler1 getPropertyCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPropertyCompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPropertyCompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event getProperty_CompletedEventHandler getProperty_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProperty_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProperty_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event lockNodeCompletedEventHandler1 lockNodeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lockNodeCompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lockNodeCompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event lockNode2CompletedEventHandler1 lockNode2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lockNode2CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lockNode2CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event lockNode2_CompletedEventHandler lockNode2_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lockNode2_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lockNode2_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event lockNode_CompletedEventHandler lockNode_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lockNode_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lockNode_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event setPropertyCompletedEventHandler1 setPropertyCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setPropertyCompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setPropertyCompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event setProperty2CompletedEventHandler1 setProperty2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setProperty2CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setProperty2CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event setProperty_CompletedEventHandler setProperty_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setProperty_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setProperty_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event unlockNodeCompletedEventHandler1 unlockNodeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unlockNodeCompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unlockNodeCompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event unlockNode_CompletedEventHandler unlockNode_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unlockNode_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unlockNode_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event unsetPropertyCompletedEventHandler1 unsetPropertyCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unsetPropertyCompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unsetPropertyCompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event unsetProperty2CompletedEventHandler1 unsetProperty2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unsetProperty2CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unsetProperty2CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event unsetProperty2_CompletedEventHandler unsetProperty2_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unsetProperty2_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unsetProperty2_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        public event unsetProperty_CompletedEventHandler unsetProperty_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unsetProperty_CompletedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unsetProperty_CompletedField -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getLockOwner(string token, AisWSMetaDataNode wSMetaDataNode) {
            object[] results = this.Invoke("getLockOwner", new object[] {
                        token,
                        wSMetaDataNode});
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLockOwner(string token, AisWSMetaDataNode wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLockOwner", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSUser EndgetLockOwner(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public void getLockOwnerAsync(string token, AisWSMetaDataNode wSMetaDataNode) {
            this.getLockOwnerAsync(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
        public void getLockOwnerAsync(string token, AisWSMetaDataNode wSMetaDataNode, object userState) {
            if ((this.getLockOwnerOperationCompleted == null)) {
                this.getLockOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLockOwnerOperationCompleted);
            }
            this.InvokeAsync("getLockOwner", new object[] {
                        token,
                        wSMetaDataNode}, this.getLockOwnerOperationCompleted, userState);
        }
        
        private void OngetLockOwnerOperationCompleted(object arg) {
            if ((this.getLockOwnerCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLockOwnerCompletedField(this, new getLockOwnerCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getLockOwner_(string token, string wSMetaDataNode) {
            object[] results = this.Invoke("getLockOwner_", new object[] {
                        token,
                        wSMetaDataNode});
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLockOwner_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLockOwner_", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSUser EndgetLockOwner_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public void getLockOwner_Async(string token, string wSMetaDataNode) {
            this.getLockOwner_Async(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
        public void getLockOwner_Async(string token, string wSMetaDataNode, object userState) {
            if ((this.getLockOwner_OperationCompleted == null)) {
                this.getLockOwner_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLockOwner_OperationCompleted);
            }
            this.InvokeAsync("getLockOwner_", new object[] {
                        token,
                        wSMetaDataNode}, this.getLockOwner_OperationCompleted, userState);
        }
        
        private void OngetLockOwner_OperationCompleted(object arg) {
            if ((this.getLockOwner_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLockOwner_CompletedField(this, new getLockOwner_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getProperty(string token, AisWSMetaDataNode wSMetaDataNode, string key) {
            object[] results = this.Invoke("getProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProperty(string token, AisWSMetaDataNode wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetProperty(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPropertyAsync(string token, AisWSMetaDataNode wSMetaDataNode, string key) {
            this.getPropertyAsync(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
        public void getPropertyAsync(string token, AisWSMetaDataNode wSMetaDataNode, string key, object userState) {
            if ((this.getPropertyOperationCompleted == null)) {
                this.getPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPropertyOperationCompleted);
            }
            this.InvokeAsync("getProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, this.getPropertyOperationCompleted, userState);
        }
        
        private void OngetPropertyOperationCompleted(object arg) {
            if ((this.getPropertyCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertyCompletedField(this, new getPropertyCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getProperty_(string token, string wSMetaDataNode, string key) {
            object[] results = this.Invoke("getProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProperty_(string token, string wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetProperty_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getProperty_Async(string token, string wSMetaDataNode, string key) {
            this.getProperty_Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
        public void getProperty_Async(string token, string wSMetaDataNode, string key, object userState) {
            if ((this.getProperty_OperationCompleted == null)) {
                this.getProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProperty_OperationCompleted);
            }
            this.InvokeAsync("getProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, this.getProperty_OperationCompleted, userState);
        }
        
        private void OngetProperty_OperationCompleted(object arg) {
            if ((this.getProperty_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProperty_CompletedField(this, new getProperty_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void lockNode(string token, AisWSMetaDataNode wSMetaDataNode) {
            this.Invoke("lockNode", new object[] {
                        token,
                        wSMetaDataNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode(string token, AisWSMetaDataNode wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNodeAsync(string token, AisWSMetaDataNode wSMetaDataNode) {
            this.lockNodeAsync(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
        public void lockNodeAsync(string token, AisWSMetaDataNode wSMetaDataNode, object userState) {
            if ((this.lockNodeOperationCompleted == null)) {
                this.lockNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNodeOperationCompleted);
            }
            this.InvokeAsync("lockNode", new object[] {
                        token,
                        wSMetaDataNode}, this.lockNodeOperationCompleted, userState);
        }
        
        private void OnlockNodeOperationCompleted(object arg) {
            if ((this.lockNodeCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockNodeCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void lockNode2(string token, AisWSMetaDataNode wSMetaDataNode, UserWSUser newLockOwner) {
            this.Invoke("lockNode2", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode2(string token, AisWSMetaDataNode wSMetaDataNode, UserWSUser newLockOwner, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode2", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNode2Async(string token, AisWSMetaDataNode wSMetaDataNode, UserWSUser newLockOwner) {
            this.lockNode2Async(token, wSMetaDataNode, newLockOwner, null);
        }
        
        /// <remarks/>
        public void lockNode2Async(string token, AisWSMetaDataNode wSMetaDataNode, UserWSUser newLockOwner, object userState) {
            if ((this.lockNode2OperationCompleted == null)) {
                this.lockNode2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode2OperationCompleted);
            }
            this.InvokeAsync("lockNode2", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner}, this.lockNode2OperationCompleted, userState);
        }
        
        private void OnlockNode2OperationCompleted(object arg) {
            if ((this.lockNode2CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockNode2CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void lockNode2_(string token, string wSMetaDataNode, string newLockOwner) {
            this.Invoke("lockNode2_", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode2_(string token, string wSMetaDataNode, string newLockOwner, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode2_", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNode2_Async(string token, string wSMetaDataNode, string newLockOwner) {
            this.lockNode2_Async(token, wSMetaDataNode, newLockOwner, null);
        }
        
        /// <remarks/>
        public void lockNode2_Async(string token, string wSMetaDataNode, string newLockOwner, object userState) {
            if ((this.lockNode2_OperationCompleted == null)) {
                this.lockNode2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode2_OperationCompleted);
            }
            this.InvokeAsync("lockNode2_", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner}, this.lockNode2_OperationCompleted, userState);
        }
        
        private void OnlockNode2_OperationCompleted(object arg) {
            if ((this.lockNode2_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockNode2_CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void lockNode_(string token, string wSMetaDataNode) {
            this.Invoke("lockNode_", new object[] {
                        token,
                        wSMetaDataNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode_", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNode_Async(string token, string wSMetaDataNode) {
            this.lockNode_Async(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
        public void lockNode_Async(string token, string wSMetaDataNode, object userState) {
            if ((this.lockNode_OperationCompleted == null)) {
                this.lockNode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode_OperationCompleted);
            }
            this.InvokeAsync("lockNode_", new object[] {
                        token,
                        wSMetaDataNode}, this.lockNode_OperationCompleted, userState);
        }
        
        private void OnlockNode_OperationCompleted(object arg) {
            if ((this.lockNode_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockNode_CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void setProperty(string token, AisWSMetaDataNode wSMetaDataNode, string key, string value) {
            this.Invoke("setProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProperty(string token, AisWSMetaDataNode wSMetaDataNode, string key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProperty(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPropertyAsync(string token, AisWSMetaDataNode wSMetaDataNode, string key, string value) {
            this.setPropertyAsync(token, wSMetaDataNode, key, value, null);
        }
        
        /// <remarks/>
        public void setPropertyAsync(string token, AisWSMetaDataNode wSMetaDataNode, string key, string value, object userState) {
            if ((this.setPropertyOperationCompleted == null)) {
                this.setPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPropertyOperationCompleted);
            }
            this.InvokeAsync("setProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, this.setPropertyOperationCompleted, userState);
        }
        
        private void OnsetPropertyOperationCompleted(object arg) {
            if ((this.setPropertyCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPropertyCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void setProperty2(string token, AisWSMetaDataNode wSMetaDataNode, string key, WSObject value) {
            this.Invoke("setProperty2", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProperty2(string token, AisWSMetaDataNode wSMetaDataNode, string key, WSObject value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProperty2", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProperty2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProperty2Async(string token, AisWSMetaDataNode wSMetaDataNode, string key, WSObject value) {
            this.setProperty2Async(token, wSMetaDataNode, key, value, null);
        }
        
        /// <remarks/>
        public void setProperty2Async(string token, AisWSMetaDataNode wSMetaDataNode, string key, WSObject value, object userState) {
            if ((this.setProperty2OperationCompleted == null)) {
                this.setProperty2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProperty2OperationCompleted);
            }
            this.InvokeAsync("setProperty2", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, this.setProperty2OperationCompleted, userState);
        }
        
        private void OnsetProperty2OperationCompleted(object arg) {
            if ((this.setProperty2CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProperty2CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void setProperty_(string token, string wSMetaDataNode, string key, string value) {
            this.Invoke("setProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProperty_(string token, string wSMetaDataNode, string key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProperty_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProperty_Async(string token, string wSMetaDataNode, string key, string value) {
            this.setProperty_Async(token, wSMetaDataNode, key, value, null);
        }
        
        /// <remarks/>
        public void setProperty_Async(string token, string wSMetaDataNode, string key, string value, object userState) {
            if ((this.setProperty_OperationCompleted == null)) {
                this.setProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProperty_OperationCompleted);
            }
            this.InvokeAsync("setProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, this.setProperty_OperationCompleted, userState);
        }
        
        private void OnsetProperty_OperationCompleted(object arg) {
            if ((this.setProperty_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProperty_CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void unlockNode(string token, AisWSMetaDataNode wSMetaDataNode) {
            this.Invoke("unlockNode", new object[] {
                        token,
                        wSMetaDataNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunlockNode(string token, AisWSMetaDataNode wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unlockNode", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunlockNode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unlockNodeAsync(string token, AisWSMetaDataNode wSMetaDataNode) {
            this.unlockNodeAsync(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
        public void unlockNodeAsync(string token, AisWSMetaDataNode wSMetaDataNode, object userState) {
            if ((this.unlockNodeOperationCompleted == null)) {
                this.unlockNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockNodeOperationCompleted);
            }
            this.InvokeAsync("unlockNode", new object[] {
                        token,
                        wSMetaDataNode}, this.unlockNodeOperationCompleted, userState);
        }
        
        private void OnunlockNodeOperationCompleted(object arg) {
            if ((this.unlockNodeCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unlockNodeCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void unlockNode_(string token, string wSMetaDataNode) {
            this.Invoke("unlockNode_", new object[] {
                        token,
                        wSMetaDataNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunlockNode_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unlockNode_", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunlockNode_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unlockNode_Async(string token, string wSMetaDataNode) {
            this.unlockNode_Async(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
        public void unlockNode_Async(string token, string wSMetaDataNode, object userState) {
            if ((this.unlockNode_OperationCompleted == null)) {
                this.unlockNode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockNode_OperationCompleted);
            }
            this.InvokeAsync("unlockNode_", new object[] {
                        token,
                        wSMetaDataNode}, this.unlockNode_OperationCompleted, userState);
        }
        
        private void OnunlockNode_OperationCompleted(object arg) {
            if ((this.unlockNode_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unlockNode_CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void unsetProperty(string token, AisWSMetaDataNode wSMetaDataNode, string key) {
            this.Invoke("unsetProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty(string token, AisWSMetaDataNode wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetPropertyAsync(string token, AisWSMetaDataNode wSMetaDataNode, string key) {
            this.unsetPropertyAsync(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
        public void unsetPropertyAsync(string token, AisWSMetaDataNode wSMetaDataNode, string key, object userState) {
            if ((this.unsetPropertyOperationCompleted == null)) {
                this.unsetPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetPropertyOperationCompleted);
            }
            this.InvokeAsync("unsetProperty", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, this.unsetPropertyOperationCompleted, userState);
        }
        
        private void OnunsetPropertyOperationCompleted(object arg) {
            if ((this.unsetPropertyCompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetPropertyCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void unsetProperty2(string token, AisWSMetaDataNode wSMetaDataNode, AisWSSystemPropertyKey key) {
            this.Invoke("unsetProperty2", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty2(string token, AisWSMetaDataNode wSMetaDataNode, AisWSSystemPropertyKey key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty2", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetProperty2Async(string token, AisWSMetaDataNode wSMetaDataNode, AisWSSystemPropertyKey key) {
            this.unsetProperty2Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
        public void unsetProperty2Async(string token, AisWSMetaDataNode wSMetaDataNode, AisWSSystemPropertyKey key, object userState) {
            if ((this.unsetProperty2OperationCompleted == null)) {
                this.unsetProperty2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty2OperationCompleted);
            }
            this.InvokeAsync("unsetProperty2", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, this.unsetProperty2OperationCompleted, userState);
        }
        
        private void OnunsetProperty2OperationCompleted(object arg) {
            if ((this.unsetProperty2CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetProperty2CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void unsetProperty2_(string token, string wSMetaDataNode, AisWSSystemPropertyKey key) {
            this.Invoke("unsetProperty2_", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty2_(string token, string wSMetaDataNode, AisWSSystemPropertyKey key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty2_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetProperty2_Async(string token, string wSMetaDataNode, AisWSSystemPropertyKey key) {
            this.unsetProperty2_Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
        public void unsetProperty2_Async(string token, string wSMetaDataNode, AisWSSystemPropertyKey key, object userState) {
            if ((this.unsetProperty2_OperationCompleted == null)) {
                this.unsetProperty2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty2_OperationCompleted);
            }
            this.InvokeAsync("unsetProperty2_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, this.unsetProperty2_OperationCompleted, userState);
        }
        
        private void OnunsetProperty2_OperationCompleted(object arg) {
            if ((this.unsetProperty2_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetProperty2_CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSMetaDataNode")]
        public void unsetProperty_(string token, string wSMetaDataNode, string key) {
            this.Invoke("unsetProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty_(string token, string wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetProperty_Async(string token, string wSMetaDataNode, string key) {
            this.unsetProperty_Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
        public void unsetProperty_Async(string token, string wSMetaDataNode, string key, object userState) {
            if ((this.unsetProperty_OperationCompleted == null)) {
                this.unsetProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty_OperationCompleted);
            }
            this.InvokeAsync("unsetProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, this.unsetProperty_OperationCompleted, userState);
        }
        
        private void OnunsetProperty_OperationCompleted(object arg) {
            if ((this.unsetProperty_CompletedField != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetProperty_CompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
