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
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowWSTaskStepService", Namespace="http://webservices.garsavel.com/")]
    public class WorkflowWSTaskStepService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getDurationOperationCompleted;
        private System.Threading.SendOrPostCallback getDuration_OperationCompleted;
        private System.Threading.SendOrPostCallback getExpectedDurationOperationCompleted;
        private System.Threading.SendOrPostCallback getExpectedDuration_OperationCompleted;
        private System.Threading.SendOrPostCallback getNextTaskStepOperationCompleted;
        private System.Threading.SendOrPostCallback getNextTaskStep_OperationCompleted;
        private System.Threading.SendOrPostCallback getPreviousTaskStepOperationCompleted;
        private System.Threading.SendOrPostCallback getPreviousTaskStep_OperationCompleted;
        private System.Threading.SendOrPostCallback getPreviousTransitionOperationCompleted;
        private System.Threading.SendOrPostCallback getPreviousTransition_OperationCompleted;
        private System.Threading.SendOrPostCallback getRoleAssigneesOperationCompleted;
        private System.Threading.SendOrPostCallback getRoleAssignees_OperationCompleted;
        private System.Threading.SendOrPostCallback getTaskOperationCompleted;
        private System.Threading.SendOrPostCallback getTask_OperationCompleted;
        private System.Threading.SendOrPostCallback getUserAssigneesOperationCompleted;
        private System.Threading.SendOrPostCallback getUserAssignees_OperationCompleted;
        private System.Threading.SendOrPostCallback updateOperationCompleted;

        /// <remarks/>
        public event getDurationCompletedEventHandler4 getDurationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDurationCompletedHandler = ((getDurationCompletedEventHandler4)(System.Delegate.Combine(this.getDurationCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDurationCompletedHandler = ((getDurationCompletedEventHandler4)(System.Delegate.Remove(this.getDurationCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getDuration_CompletedEventHandler getDuration_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDuration_CompletedHandler = ((getDuration_CompletedEventHandler)(System.Delegate.Combine(this.getDuration_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDuration_CompletedHandler = ((getDuration_CompletedEventHandler)(System.Delegate.Remove(this.getDuration_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getExpectedDurationCompletedEventHandler4 getExpectedDurationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getExpectedDurationCompletedHandler = ((getExpectedDurationCompletedEventHandler4)(System.Delegate.Combine(this.getExpectedDurationCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getExpectedDurationCompletedHandler = ((getExpectedDurationCompletedEventHandler4)(System.Delegate.Remove(this.getExpectedDurationCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getExpectedDuration_CompletedEventHandler getExpectedDuration_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getExpectedDuration_CompletedHandler = ((getExpectedDuration_CompletedEventHandler)(System.Delegate.Combine(this.getExpectedDuration_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getExpectedDuration_CompletedHandler = ((getExpectedDuration_CompletedEventHandler)(System.Delegate.Remove(this.getExpectedDuration_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getNextTaskStepCompletedEventHandler2 getNextTaskStepCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getNextTaskStepCompletedHandler = ((getNextTaskStepCompletedEventHandler2)(System.Delegate.Combine(this.getNextTaskStepCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getNextTaskStepCompletedHandler = ((getNextTaskStepCompletedEventHandler2)(System.Delegate.Remove(this.getNextTaskStepCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getNextTaskStep_CompletedEventHandler getNextTaskStep_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getNextTaskStep_CompletedHandler = ((getNextTaskStep_CompletedEventHandler)(System.Delegate.Combine(this.getNextTaskStep_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getNextTaskStep_CompletedHandler = ((getNextTaskStep_CompletedEventHandler)(System.Delegate.Remove(this.getNextTaskStep_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getPreviousTaskStepCompletedEventHandler2 getPreviousTaskStepCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPreviousTaskStepCompletedHandler = ((getPreviousTaskStepCompletedEventHandler2)(System.Delegate.Combine(this.getPreviousTaskStepCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPreviousTaskStepCompletedHandler = ((getPreviousTaskStepCompletedEventHandler2)(System.Delegate.Remove(this.getPreviousTaskStepCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getPreviousTaskStep_CompletedEventHandler getPreviousTaskStep_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPreviousTaskStep_CompletedHandler = ((getPreviousTaskStep_CompletedEventHandler)(System.Delegate.Combine(this.getPreviousTaskStep_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPreviousTaskStep_CompletedHandler = ((getPreviousTaskStep_CompletedEventHandler)(System.Delegate.Remove(this.getPreviousTaskStep_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getPreviousTransitionCompletedEventHandler2 getPreviousTransitionCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPreviousTransitionCompletedHandler = ((getPreviousTransitionCompletedEventHandler2)(System.Delegate.Combine(this.getPreviousTransitionCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPreviousTransitionCompletedHandler = ((getPreviousTransitionCompletedEventHandler2)(System.Delegate.Remove(this.getPreviousTransitionCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getPreviousTransition_CompletedEventHandler getPreviousTransition_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPreviousTransition_CompletedHandler = ((getPreviousTransition_CompletedEventHandler)(System.Delegate.Combine(this.getPreviousTransition_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPreviousTransition_CompletedHandler = ((getPreviousTransition_CompletedEventHandler)(System.Delegate.Remove(this.getPreviousTransition_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getRoleAssigneesCompletedEventHandler2 getRoleAssigneesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getRoleAssigneesCompletedHandler = ((getRoleAssigneesCompletedEventHandler2)(System.Delegate.Combine(this.getRoleAssigneesCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getRoleAssigneesCompletedHandler = ((getRoleAssigneesCompletedEventHandler2)(System.Delegate.Remove(this.getRoleAssigneesCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getRoleAssignees_CompletedEventHandler getRoleAssignees_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getRoleAssignees_CompletedHandler = ((getRoleAssignees_CompletedEventHandler)(System.Delegate.Combine(this.getRoleAssignees_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getRoleAssignees_CompletedHandler = ((getRoleAssignees_CompletedEventHandler)(System.Delegate.Remove(this.getRoleAssignees_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getTaskCompletedEventHandler2 getTaskCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTaskCompletedHandler = ((getTaskCompletedEventHandler2)(System.Delegate.Combine(this.getTaskCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTaskCompletedHandler = ((getTaskCompletedEventHandler2)(System.Delegate.Remove(this.getTaskCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getTask_CompletedEventHandler getTask_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTask_CompletedHandler = ((getTask_CompletedEventHandler)(System.Delegate.Combine(this.getTask_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTask_CompletedHandler = ((getTask_CompletedEventHandler)(System.Delegate.Remove(this.getTask_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getUserAssigneesCompletedEventHandler2 getUserAssigneesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUserAssigneesCompletedHandler = ((getUserAssigneesCompletedEventHandler2)(System.Delegate.Combine(this.getUserAssigneesCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUserAssigneesCompletedHandler = ((getUserAssigneesCompletedEventHandler2)(System.Delegate.Remove(this.getUserAssigneesCompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event getUserAssignees_CompletedEventHandler getUserAssignees_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUserAssignees_CompletedHandler = ((getUserAssignees_CompletedEventHandler)(System.Delegate.Combine(this.getUserAssignees_CompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUserAssignees_CompletedHandler = ((getUserAssignees_CompletedEventHandler)(System.Delegate.Remove(this.getUserAssignees_CompletedHandler, value)));
            }
        }

        /// <remarks/>
        public event updateCompletedEventHandler21 updateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler = ((updateCompletedEventHandler21)(System.Delegate.Combine(this.updateCompletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler = ((updateCompletedEventHandler21)(System.Delegate.Remove(this.updateCompletedHandler, value)));
            }
        }
        private getDurationCompletedEventHandler4 getDurationCompletedHandler;
        private getDuration_CompletedEventHandler getDuration_CompletedHandler;
        private getExpectedDurationCompletedEventHandler4 getExpectedDurationCompletedHandler;
        private getExpectedDuration_CompletedEventHandler getExpectedDuration_CompletedHandler;
        private getNextTaskStepCompletedEventHandler2 getNextTaskStepCompletedHandler;
        private getNextTaskStep_CompletedEventHandler getNextTaskStep_CompletedHandler;
        private getPreviousTaskStepCompletedEventHandler2 getPreviousTaskStepCompletedHandler;
        private getPreviousTaskStep_CompletedEventHandler getPreviousTaskStep_CompletedHandler;
        private getPreviousTransitionCompletedEventHandler2 getPreviousTransitionCompletedHandler;
        private getPreviousTransition_CompletedEventHandler getPreviousTransition_CompletedHandler;
        private getRoleAssigneesCompletedEventHandler2 getRoleAssigneesCompletedHandler;
        private getRoleAssignees_CompletedEventHandler getRoleAssignees_CompletedHandler;
        private getTaskCompletedEventHandler2 getTaskCompletedHandler;
        private getTask_CompletedEventHandler getTask_CompletedHandler;
        private getUserAssigneesCompletedEventHandler2 getUserAssigneesCompletedHandler;
        private getUserAssignees_CompletedEventHandler getUserAssignees_CompletedHandler;
        private updateCompletedEventHandler21 updateCompletedHandler;
        
        /// <remarks/>
        public WorkflowWSTaskStepService() {
            this.Url = "http://localhost:8080/ws/services/WorkflowWSTaskStep";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getDuration(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getDuration", new object[] {
                        token,
                        wSTaskStep});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetDuration(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDuration", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void getDurationAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getDurationAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getDurationAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getDurationOperationCompleted == null)) {
                this.getDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDurationOperationCompleted);
            }
            this.InvokeAsync("getDuration", new object[] {
                        token,
                        wSTaskStep}, this.getDurationOperationCompleted, userState);
        }
        
        private void OngetDurationOperationCompleted(object arg) {
            if ((this.getDurationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDurationCompletedHandler(this, new getDurationCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getDuration_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getDuration_", new object[] {
                        token,
                        wSTaskStep});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetDuration_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDuration_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetDuration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void getDuration_Async(string token, int wSTaskStep) {
            this.getDuration_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getDuration_Async(string token, int wSTaskStep, object userState) {
            if ((this.getDuration_OperationCompleted == null)) {
                this.getDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDuration_OperationCompleted);
            }
            this.InvokeAsync("getDuration_", new object[] {
                        token,
                        wSTaskStep}, this.getDuration_OperationCompleted, userState);
        }
        
        private void OngetDuration_OperationCompleted(object arg) {
            if ((this.getDuration_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDuration_CompletedHandler(this, new getDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getExpectedDuration(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getExpectedDuration", new object[] {
                        token,
                        wSTaskStep});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetExpectedDuration(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getExpectedDuration", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetExpectedDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void getExpectedDurationAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getExpectedDurationAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getExpectedDurationAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getExpectedDurationOperationCompleted == null)) {
                this.getExpectedDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDurationOperationCompleted);
            }
            this.InvokeAsync("getExpectedDuration", new object[] {
                        token,
                        wSTaskStep}, this.getExpectedDurationOperationCompleted, userState);
        }
        
        private void OngetExpectedDurationOperationCompleted(object arg) {
            if ((this.getExpectedDurationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExpectedDurationCompletedHandler(this, new getExpectedDurationCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getExpectedDuration_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getExpectedDuration_", new object[] {
                        token,
                        wSTaskStep});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetExpectedDuration_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getExpectedDuration_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetExpectedDuration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void getExpectedDuration_Async(string token, int wSTaskStep) {
            this.getExpectedDuration_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getExpectedDuration_Async(string token, int wSTaskStep, object userState) {
            if ((this.getExpectedDuration_OperationCompleted == null)) {
                this.getExpectedDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDuration_OperationCompleted);
            }
            this.InvokeAsync("getExpectedDuration_", new object[] {
                        token,
                        wSTaskStep}, this.getExpectedDuration_OperationCompleted, userState);
        }
        
        private void OngetExpectedDuration_OperationCompleted(object arg) {
            if ((this.getExpectedDuration_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExpectedDuration_CompletedHandler(this, new getExpectedDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskStep getNextTaskStep(string token, WorkflowWSTaskStep wSTaskStep, WorkflowWSWorkflowTransition transition) {
            object[] results = this.Invoke("getNextTaskStep", new object[] {
                        token,
                        wSTaskStep,
                        transition});
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetNextTaskStep(string token, WorkflowWSTaskStep wSTaskStep, WorkflowWSWorkflowTransition transition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNextTaskStep", new object[] {
                        token,
                        wSTaskStep,
                        transition}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskStep EndgetNextTaskStep(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public void getNextTaskStepAsync(string token, WorkflowWSTaskStep wSTaskStep, WorkflowWSWorkflowTransition transition) {
            this.getNextTaskStepAsync(token, wSTaskStep, transition, null);
        }
        
        /// <remarks/>
        public void getNextTaskStepAsync(string token, WorkflowWSTaskStep wSTaskStep, WorkflowWSWorkflowTransition transition, object userState) {
            if ((this.getNextTaskStepOperationCompleted == null)) {
                this.getNextTaskStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNextTaskStepOperationCompleted);
            }
            this.InvokeAsync("getNextTaskStep", new object[] {
                        token,
                        wSTaskStep,
                        transition}, this.getNextTaskStepOperationCompleted, userState);
        }
        
        private void OngetNextTaskStepOperationCompleted(object arg) {
            if ((this.getNextTaskStepCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNextTaskStepCompletedHandler(this, new getNextTaskStepCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskStep getNextTaskStep_(string token, int wSTaskStep, int transition) {
            object[] results = this.Invoke("getNextTaskStep_", new object[] {
                        token,
                        wSTaskStep,
                        transition});
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetNextTaskStep_(string token, int wSTaskStep, int transition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNextTaskStep_", new object[] {
                        token,
                        wSTaskStep,
                        transition}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskStep EndgetNextTaskStep_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public void getNextTaskStep_Async(string token, int wSTaskStep, int transition) {
            this.getNextTaskStep_Async(token, wSTaskStep, transition, null);
        }
        
        /// <remarks/>
        public void getNextTaskStep_Async(string token, int wSTaskStep, int transition, object userState) {
            if ((this.getNextTaskStep_OperationCompleted == null)) {
                this.getNextTaskStep_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNextTaskStep_OperationCompleted);
            }
            this.InvokeAsync("getNextTaskStep_", new object[] {
                        token,
                        wSTaskStep,
                        transition}, this.getNextTaskStep_OperationCompleted, userState);
        }
        
        private void OngetNextTaskStep_OperationCompleted(object arg) {
            if ((this.getNextTaskStep_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNextTaskStep_CompletedHandler(this, new getNextTaskStep_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskStep getPreviousTaskStep(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getPreviousTaskStep", new object[] {
                        token,
                        wSTaskStep});
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetPreviousTaskStep(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPreviousTaskStep", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskStep EndgetPreviousTaskStep(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public void getPreviousTaskStepAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getPreviousTaskStepAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getPreviousTaskStepAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getPreviousTaskStepOperationCompleted == null)) {
                this.getPreviousTaskStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreviousTaskStepOperationCompleted);
            }
            this.InvokeAsync("getPreviousTaskStep", new object[] {
                        token,
                        wSTaskStep}, this.getPreviousTaskStepOperationCompleted, userState);
        }
        
        private void OngetPreviousTaskStepOperationCompleted(object arg) {
            if ((this.getPreviousTaskStepCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreviousTaskStepCompletedHandler(this, new getPreviousTaskStepCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskStep getPreviousTaskStep_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getPreviousTaskStep_", new object[] {
                        token,
                        wSTaskStep});
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetPreviousTaskStep_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPreviousTaskStep_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskStep EndgetPreviousTaskStep_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskStep)(results[0]));
        }

        /// <remarks/>
        public void getPreviousTaskStep_Async(string token, int wSTaskStep) {
            this.getPreviousTaskStep_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getPreviousTaskStep_Async(string token, int wSTaskStep, object userState) {
            if ((this.getPreviousTaskStep_OperationCompleted == null)) {
                this.getPreviousTaskStep_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreviousTaskStep_OperationCompleted);
            }
            this.InvokeAsync("getPreviousTaskStep_", new object[] {
                        token,
                        wSTaskStep}, this.getPreviousTaskStep_OperationCompleted, userState);
        }
        
        private void OngetPreviousTaskStep_OperationCompleted(object arg) {
            if ((this.getPreviousTaskStep_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreviousTaskStep_CompletedHandler(this, new getPreviousTaskStep_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowTransition getPreviousTransition(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getPreviousTransition", new object[] {
                        token,
                        wSTaskStep});
            return ((WorkflowWSWorkflowTransition)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetPreviousTransition(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPreviousTransition", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSWorkflowTransition EndgetPreviousTransition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowTransition)(results[0]));
        }

        /// <remarks/>
        public void getPreviousTransitionAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getPreviousTransitionAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getPreviousTransitionAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getPreviousTransitionOperationCompleted == null)) {
                this.getPreviousTransitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreviousTransitionOperationCompleted);
            }
            this.InvokeAsync("getPreviousTransition", new object[] {
                        token,
                        wSTaskStep}, this.getPreviousTransitionOperationCompleted, userState);
        }
        
        private void OngetPreviousTransitionOperationCompleted(object arg) {
            if ((this.getPreviousTransitionCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreviousTransitionCompletedHandler(this, new getPreviousTransitionCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowTransition getPreviousTransition_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getPreviousTransition_", new object[] {
                        token,
                        wSTaskStep});
            return ((WorkflowWSWorkflowTransition)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetPreviousTransition_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPreviousTransition_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSWorkflowTransition EndgetPreviousTransition_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowTransition)(results[0]));
        }

        /// <remarks/>
        public void getPreviousTransition_Async(string token, int wSTaskStep) {
            this.getPreviousTransition_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getPreviousTransition_Async(string token, int wSTaskStep, object userState) {
            if ((this.getPreviousTransition_OperationCompleted == null)) {
                this.getPreviousTransition_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreviousTransition_OperationCompleted);
            }
            this.InvokeAsync("getPreviousTransition_", new object[] {
                        token,
                        wSTaskStep}, this.getPreviousTransition_OperationCompleted, userState);
        }
        
        private void OngetPreviousTransition_OperationCompleted(object arg) {
            if ((this.getPreviousTransition_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreviousTransition_CompletedHandler(this, new getPreviousTransition_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoleAssignees(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getRoleAssignees", new object[] {
                        token,
                        wSTaskStep});
            return ((UserWSRole[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetRoleAssignees(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoleAssignees", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSRole[] EndgetRoleAssignees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }

        /// <remarks/>
        public void getRoleAssigneesAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getRoleAssigneesAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getRoleAssigneesAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getRoleAssigneesOperationCompleted == null)) {
                this.getRoleAssigneesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRoleAssigneesOperationCompleted);
            }
            this.InvokeAsync("getRoleAssignees", new object[] {
                        token,
                        wSTaskStep}, this.getRoleAssigneesOperationCompleted, userState);
        }
        
        private void OngetRoleAssigneesOperationCompleted(object arg) {
            if ((this.getRoleAssigneesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoleAssigneesCompletedHandler(this, new getRoleAssigneesCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoleAssignees_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getRoleAssignees_", new object[] {
                        token,
                        wSTaskStep});
            return ((UserWSRole[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetRoleAssignees_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoleAssignees_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSRole[] EndgetRoleAssignees_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }

        /// <remarks/>
        public void getRoleAssignees_Async(string token, int wSTaskStep) {
            this.getRoleAssignees_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getRoleAssignees_Async(string token, int wSTaskStep, object userState) {
            if ((this.getRoleAssignees_OperationCompleted == null)) {
                this.getRoleAssignees_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRoleAssignees_OperationCompleted);
            }
            this.InvokeAsync("getRoleAssignees_", new object[] {
                        token,
                        wSTaskStep}, this.getRoleAssignees_OperationCompleted, userState);
        }
        
        private void OngetRoleAssignees_OperationCompleted(object arg) {
            if ((this.getRoleAssignees_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoleAssignees_CompletedHandler(this, new getRoleAssignees_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask getTask(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getTask", new object[] {
                        token,
                        wSTaskStep});
            return ((WorkflowWSTask)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetTask(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTask", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTask EndgetTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask)(results[0]));
        }

        /// <remarks/>
        public void getTaskAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getTaskAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getTaskAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getTaskOperationCompleted == null)) {
                this.getTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskOperationCompleted);
            }
            this.InvokeAsync("getTask", new object[] {
                        token,
                        wSTaskStep}, this.getTaskOperationCompleted, userState);
        }
        
        private void OngetTaskOperationCompleted(object arg) {
            if ((this.getTaskCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaskCompletedHandler(this, new getTaskCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask getTask_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getTask_", new object[] {
                        token,
                        wSTaskStep});
            return ((WorkflowWSTask)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetTask_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTask_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTask EndgetTask_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask)(results[0]));
        }

        /// <remarks/>
        public void getTask_Async(string token, int wSTaskStep) {
            this.getTask_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getTask_Async(string token, int wSTaskStep, object userState) {
            if ((this.getTask_OperationCompleted == null)) {
                this.getTask_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTask_OperationCompleted);
            }
            this.InvokeAsync("getTask_", new object[] {
                        token,
                        wSTaskStep}, this.getTask_OperationCompleted, userState);
        }
        
        private void OngetTask_OperationCompleted(object arg) {
            if ((this.getTask_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTask_CompletedHandler(this, new getTask_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser[] getUserAssignees(string token, WorkflowWSTaskStep wSTaskStep) {
            object[] results = this.Invoke("getUserAssignees", new object[] {
                        token,
                        wSTaskStep});
            return ((UserWSUser[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetUserAssignees(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserAssignees", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSUser[] EndgetUserAssignees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser[])(results[0]));
        }

        /// <remarks/>
        public void getUserAssigneesAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.getUserAssigneesAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getUserAssigneesAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.getUserAssigneesOperationCompleted == null)) {
                this.getUserAssigneesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserAssigneesOperationCompleted);
            }
            this.InvokeAsync("getUserAssignees", new object[] {
                        token,
                        wSTaskStep}, this.getUserAssigneesOperationCompleted, userState);
        }
        
        private void OngetUserAssigneesOperationCompleted(object arg) {
            if ((this.getUserAssigneesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserAssigneesCompletedHandler(this, new getUserAssigneesCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser[] getUserAssignees_(string token, int wSTaskStep) {
            object[] results = this.Invoke("getUserAssignees_", new object[] {
                        token,
                        wSTaskStep});
            return ((UserWSUser[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetUserAssignees_(string token, int wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserAssignees_", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSUser[] EndgetUserAssignees_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser[])(results[0]));
        }

        /// <remarks/>
        public void getUserAssignees_Async(string token, int wSTaskStep) {
            this.getUserAssignees_Async(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void getUserAssignees_Async(string token, int wSTaskStep, object userState) {
            if ((this.getUserAssignees_OperationCompleted == null)) {
                this.getUserAssignees_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserAssignees_OperationCompleted);
            }
            this.InvokeAsync("getUserAssignees_", new object[] {
                        token,
                        wSTaskStep}, this.getUserAssignees_OperationCompleted, userState);
        }
        
        private void OngetUserAssignees_OperationCompleted(object arg) {
            if ((this.getUserAssignees_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserAssignees_CompletedHandler(this, new getUserAssignees_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSTaskStep")]
        public void update(string token, WorkflowWSTaskStep wSTaskStep) {
            this.Invoke("update", new object[] {
                        token,
                        wSTaskStep});
        }

        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, WorkflowWSTaskStep wSTaskStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSTaskStep}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void updateAsync(string token, WorkflowWSTaskStep wSTaskStep) {
            this.updateAsync(token, wSTaskStep, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, WorkflowWSTaskStep wSTaskStep, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSTaskStep}, this.updateOperationCompleted, userState);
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
