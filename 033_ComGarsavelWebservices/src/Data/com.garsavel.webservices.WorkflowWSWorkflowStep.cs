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
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowWSWorkflowStepService", Namespace="http://webservices.garsavel.com/")]
    public class WorkflowWSWorkflowStepService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getRoleAssigneesOperationCompleted;

        private System.Threading.SendOrPostCallback getRoleAssignees_OperationCompleted;

        private System.Threading.SendOrPostCallback getTransitionsOperationCompleted;

        private System.Threading.SendOrPostCallback getTransitions_OperationCompleted;

        private System.Threading.SendOrPostCallback getUserAssigneesOperationCompleted;

        private System.Threading.SendOrPostCallback getUserAssignees_OperationCompleted;

        private getRoleAssigneesCompletedEventHandler3 getRoleAssigneesCompletedHandler;

        private getRoleAssignees_CompletedEventHandler getRoleAssignees_CompletedHandler;

        private getTransitionsCompletedEventHandler getTransitionsCompletedHandler;

        private getTransitions_CompletedEventHandler getTransitions_CompletedHandler;

        private getUserAssigneesCompletedEventHandler3 getUserAssigneesCompletedHandler;

        private getUserAssignees_CompletedEventHandler getUserAssignees_CompletedHandler;

        public WorkflowWSWorkflowStepService() {
            this.Url = "http://localhost:8080/ws/services/WorkflowWSWorkflowStep";
        }
        
        public event getRoleAssigneesCompletedEventHandler3 getRoleAssigneesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getRoleAssigneesCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getRoleAssigneesCompletedHandler -= value;
            }
        }
        
        public event getRoleAssignees_CompletedEventHandler getRoleAssignees_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getRoleAssignees_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getRoleAssignees_CompletedHandler -= value;
            }
        }
        
        public event getTransitionsCompletedEventHandler getTransitionsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getTransitionsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getTransitionsCompletedHandler -= value;
            }
        }
        
        public event getTransitions_CompletedEventHandler getTransitions_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getTransitions_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getTransitions_CompletedHandler -= value;
            }
        }
        
        public event getUserAssigneesCompletedEventHandler3 getUserAssigneesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getUserAssigneesCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getUserAssigneesCompletedHandler -= value;
            }
        }
        
        public event getUserAssignees_CompletedEventHandler getUserAssignees_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getUserAssignees_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getUserAssignees_CompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoleAssignees(string token, WorkflowWSWorkflowStep wSWorkflowStep) {
            object[] results = this.Invoke("getRoleAssignees", new object[] {
                        token,
                        wSWorkflowStep});
            return ((UserWSRole[])(results[0]));
        }
        
        public System.IAsyncResult BegingetRoleAssignees(string token, WorkflowWSWorkflowStep wSWorkflowStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoleAssignees", new object[] {
                        token,
                        wSWorkflowStep}, callback, asyncState);
        }
        
        public UserWSRole[] EndgetRoleAssignees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }
        
        public void getRoleAssigneesAsync(string token, WorkflowWSWorkflowStep wSWorkflowStep) {
            this.getRoleAssigneesAsync(token, wSWorkflowStep, null);
        }
        
        public void getRoleAssigneesAsync(string token, WorkflowWSWorkflowStep wSWorkflowStep, object userState) {
            if ((this.getRoleAssigneesOperationCompleted == null)) {
                this.getRoleAssigneesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRoleAssigneesOperationCompleted);
            }
            this.InvokeAsync("getRoleAssignees", new object[] {
                        token,
                        wSWorkflowStep}, this.getRoleAssigneesOperationCompleted, userState);
        }
        
        private void OngetRoleAssigneesOperationCompleted(object arg) {
            if ((this.getRoleAssigneesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoleAssigneesCompletedHandler(this, new getRoleAssigneesCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoleAssignees_(string token, int wSWorkflowStep) {
            object[] results = this.Invoke("getRoleAssignees_", new object[] {
                        token,
                        wSWorkflowStep});
            return ((UserWSRole[])(results[0]));
        }
        
        public System.IAsyncResult BegingetRoleAssignees_(string token, int wSWorkflowStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoleAssignees_", new object[] {
                        token,
                        wSWorkflowStep}, callback, asyncState);
        }
        
        public UserWSRole[] EndgetRoleAssignees_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }
        
        public void getRoleAssignees_Async(string token, int wSWorkflowStep) {
            this.getRoleAssignees_Async(token, wSWorkflowStep, null);
        }
        
        public void getRoleAssignees_Async(string token, int wSWorkflowStep, object userState) {
            if ((this.getRoleAssignees_OperationCompleted == null)) {
                this.getRoleAssignees_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRoleAssignees_OperationCompleted);
            }
            this.InvokeAsync("getRoleAssignees_", new object[] {
                        token,
                        wSWorkflowStep}, this.getRoleAssignees_OperationCompleted, userState);
        }
        
        private void OngetRoleAssignees_OperationCompleted(object arg) {
            if ((this.getRoleAssignees_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoleAssignees_CompletedHandler(this, new getRoleAssignees_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowTransition[] getTransitions(string token, WorkflowWSWorkflowStep wSWorkflowStep) {
            object[] results = this.Invoke("getTransitions", new object[] {
                        token,
                        wSWorkflowStep});
            return ((WorkflowWSWorkflowTransition[])(results[0]));
        }
        
        public System.IAsyncResult BegingetTransitions(string token, WorkflowWSWorkflowStep wSWorkflowStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTransitions", new object[] {
                        token,
                        wSWorkflowStep}, callback, asyncState);
        }
        
        public WorkflowWSWorkflowTransition[] EndgetTransitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowTransition[])(results[0]));
        }
        
        public void getTransitionsAsync(string token, WorkflowWSWorkflowStep wSWorkflowStep) {
            this.getTransitionsAsync(token, wSWorkflowStep, null);
        }
        
        public void getTransitionsAsync(string token, WorkflowWSWorkflowStep wSWorkflowStep, object userState) {
            if ((this.getTransitionsOperationCompleted == null)) {
                this.getTransitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransitionsOperationCompleted);
            }
            this.InvokeAsync("getTransitions", new object[] {
                        token,
                        wSWorkflowStep}, this.getTransitionsOperationCompleted, userState);
        }
        
        private void OngetTransitionsOperationCompleted(object arg) {
            if ((this.getTransitionsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTransitionsCompletedHandler(this, new getTransitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowTransition[] getTransitions_(string token, int wSWorkflowStep) {
            object[] results = this.Invoke("getTransitions_", new object[] {
                        token,
                        wSWorkflowStep});
            return ((WorkflowWSWorkflowTransition[])(results[0]));
        }
        
        public System.IAsyncResult BegingetTransitions_(string token, int wSWorkflowStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTransitions_", new object[] {
                        token,
                        wSWorkflowStep}, callback, asyncState);
        }
        
        public WorkflowWSWorkflowTransition[] EndgetTransitions_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowTransition[])(results[0]));
        }
        
        public void getTransitions_Async(string token, int wSWorkflowStep) {
            this.getTransitions_Async(token, wSWorkflowStep, null);
        }
        
        public void getTransitions_Async(string token, int wSWorkflowStep, object userState) {
            if ((this.getTransitions_OperationCompleted == null)) {
                this.getTransitions_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransitions_OperationCompleted);
            }
            this.InvokeAsync("getTransitions_", new object[] {
                        token,
                        wSWorkflowStep}, this.getTransitions_OperationCompleted, userState);
        }
        
        private void OngetTransitions_OperationCompleted(object arg) {
            if ((this.getTransitions_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTransitions_CompletedHandler(this, new getTransitions_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser[] getUserAssignees(string token, WorkflowWSWorkflowStep wSWorkflowStep) {
            object[] results = this.Invoke("getUserAssignees", new object[] {
                        token,
                        wSWorkflowStep});
            return ((UserWSUser[])(results[0]));
        }
        
        public System.IAsyncResult BegingetUserAssignees(string token, WorkflowWSWorkflowStep wSWorkflowStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserAssignees", new object[] {
                        token,
                        wSWorkflowStep}, callback, asyncState);
        }
        
        public UserWSUser[] EndgetUserAssignees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser[])(results[0]));
        }
        
        public void getUserAssigneesAsync(string token, WorkflowWSWorkflowStep wSWorkflowStep) {
            this.getUserAssigneesAsync(token, wSWorkflowStep, null);
        }
        
        public void getUserAssigneesAsync(string token, WorkflowWSWorkflowStep wSWorkflowStep, object userState) {
            if ((this.getUserAssigneesOperationCompleted == null)) {
                this.getUserAssigneesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserAssigneesOperationCompleted);
            }
            this.InvokeAsync("getUserAssignees", new object[] {
                        token,
                        wSWorkflowStep}, this.getUserAssigneesOperationCompleted, userState);
        }
        
        private void OngetUserAssigneesOperationCompleted(object arg) {
            if ((this.getUserAssigneesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserAssigneesCompletedHandler(this, new getUserAssigneesCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowStep")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser[] getUserAssignees_(string token, int wSWorkflowStep) {
            object[] results = this.Invoke("getUserAssignees_", new object[] {
                        token,
                        wSWorkflowStep});
            return ((UserWSUser[])(results[0]));
        }
        
        public System.IAsyncResult BegingetUserAssignees_(string token, int wSWorkflowStep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserAssignees_", new object[] {
                        token,
                        wSWorkflowStep}, callback, asyncState);
        }
        
        public UserWSUser[] EndgetUserAssignees_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser[])(results[0]));
        }
        
        public void getUserAssignees_Async(string token, int wSWorkflowStep) {
            this.getUserAssignees_Async(token, wSWorkflowStep, null);
        }
        
        public void getUserAssignees_Async(string token, int wSWorkflowStep, object userState) {
            if ((this.getUserAssignees_OperationCompleted == null)) {
                this.getUserAssignees_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserAssignees_OperationCompleted);
            }
            this.InvokeAsync("getUserAssignees_", new object[] {
                        token,
                        wSWorkflowStep}, this.getUserAssignees_OperationCompleted, userState);
        }
        
        private void OngetUserAssignees_OperationCompleted(object arg) {
            if ((this.getUserAssignees_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserAssignees_CompletedHandler(this, new getUserAssignees_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
