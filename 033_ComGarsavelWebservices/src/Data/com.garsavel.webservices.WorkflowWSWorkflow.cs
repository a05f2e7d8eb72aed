namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowWSWorkflowService", Namespace="http://webservices.garsavel.com/")]
    public class WorkflowWSWorkflowService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback updateOperationCompleted;

        private getAttributeCompletedEventHandler23 getAttributeCompletedHandler;

        private setAttributeCompletedEventHandler23 setAttributeCompletedHandler;

        private setFileAttributeCompletedEventHandler23 setFileAttributeCompletedHandler;

        private updateCompletedEventHandler38 updateCompletedHandler;

        public WorkflowWSWorkflowService() {
            this.Url = "http://localhost:8080/ws/services/WorkflowWSWorkflow";
        }
        
        public event getAttributeCompletedEventHandler23 getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getAttributeCompletedHandler -= value;
            }
        }
        
        public event setAttributeCompletedEventHandler23 setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setAttributeCompletedHandler -= value;
            }
        }
        
        public event setFileAttributeCompletedEventHandler23 setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                setFileAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                setFileAttributeCompletedHandler -= value;
            }
        }
        
        public event updateCompletedEventHandler38 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                updateCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, WorkflowWSWorkflow wSWorkflow, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSWorkflow,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, WorkflowWSWorkflow wSWorkflow, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSWorkflow,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, WorkflowWSWorkflow wSWorkflow, string attributeName) {
            this.getAttributeAsync(token, wSWorkflow, attributeName, null);
        }
        
        public void getAttributeAsync(string token, WorkflowWSWorkflow wSWorkflow, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSWorkflow,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedHandler(this, new getAttributeCompletedEventArgs23(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow")]
        public void setAttribute(string token, WorkflowWSWorkflow wSWorkflow, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSWorkflow,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, WorkflowWSWorkflow wSWorkflow, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSWorkflow,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, WorkflowWSWorkflow wSWorkflow, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSWorkflow, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, WorkflowWSWorkflow wSWorkflow, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSWorkflow,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow")]
        public void setFileAttribute(string token, WorkflowWSWorkflow wSWorkflow, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSWorkflow,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, WorkflowWSWorkflow wSWorkflow, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSWorkflow,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, WorkflowWSWorkflow wSWorkflow, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSWorkflow, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, WorkflowWSWorkflow wSWorkflow, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSWorkflow,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflow")]
        public void update(string token, WorkflowWSWorkflow wSWorkflow) {
            this.Invoke("update", new object[] {
                        token,
                        wSWorkflow});
        }
        
        public System.IAsyncResult Beginupdate(string token, WorkflowWSWorkflow wSWorkflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSWorkflow}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, WorkflowWSWorkflow wSWorkflow) {
            this.updateAsync(token, wSWorkflow, null);
        }
        
        public void updateAsync(string token, WorkflowWSWorkflow wSWorkflow, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSWorkflow}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
