#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IssueWSIssueManagerService", Namespace="http://webservices.garsavel.com/")]
    public class IssueWSIssueManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createDependentIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback createDependentIssue2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createDependentIssue2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createDependentIssue_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createIndependentIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback createIndependentIssue2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createIndependentIssue2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createIndependentIssue_OperationCompleted;

        /// <remarks/>
        public IssueWSIssueManagerService() {
            this.Url = "http://localhost:8080/ws/services/IssueWSIssueManager";
        }
        
        /// <remarks/>
        public event createDependentIssueCompletedEventHandler createDependentIssueCompleted;
        
        /// <remarks/>
        public event createDependentIssue2CompletedEventHandler createDependentIssue2Completed;
        
        /// <remarks/>
        public event createDependentIssue2_CompletedEventHandler createDependentIssue2_Completed;
        
        /// <remarks/>
        public event createDependentIssue_CompletedEventHandler createDependentIssue_Completed;
        
        /// <remarks/>
        public event createIndependentIssueCompletedEventHandler createIndependentIssueCompleted;
        
        /// <remarks/>
        public event createIndependentIssue2CompletedEventHandler createIndependentIssue2Completed;
        
        /// <remarks/>
        public event createIndependentIssue2_CompletedEventHandler createIndependentIssue2_Completed;
        
        /// <remarks/>
        public event createIndependentIssue_CompletedEventHandler createIndependentIssue_Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSDependentIssue createDependentIssue(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task) {
            object[] results = this.Invoke("createDependentIssue", new object[] {
                        token,
                        title,
                        severity,
                        task});
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateDependentIssue(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDependentIssue", new object[] {
                        token,
                        title,
                        severity,
                        task}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSDependentIssue EndcreateDependentIssue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createDependentIssueAsync(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task) {
            this.createDependentIssueAsync(token, title, severity, task, null);
        }
        
        /// <remarks/>
        public void createDependentIssueAsync(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task, object userState) {
            if ((this.createDependentIssueOperationCompleted == null)) {
                this.createDependentIssueOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDependentIssueOperationCompleted);
            }
            this.InvokeAsync("createDependentIssue", new object[] {
                        token,
                        title,
                        severity,
                        task}, this.createDependentIssueOperationCompleted, userState);
        }
        
        private void OncreateDependentIssueOperationCompleted(object arg) {
            if ((this.createDependentIssueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDependentIssueCompleted(this, new createDependentIssueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSDependentIssue createDependentIssue2(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task, string notes) {
            object[] results = this.Invoke("createDependentIssue2", new object[] {
                        token,
                        title,
                        severity,
                        task,
                        notes});
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateDependentIssue2(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDependentIssue2", new object[] {
                        token,
                        title,
                        severity,
                        task,
                        notes}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSDependentIssue EndcreateDependentIssue2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createDependentIssue2Async(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task, string notes) {
            this.createDependentIssue2Async(token, title, severity, task, notes, null);
        }
        
        /// <remarks/>
        public void createDependentIssue2Async(string token, string title, IssueWSIssueSeverity severity, WorkflowWSTask task, string notes, object userState) {
            if ((this.createDependentIssue2OperationCompleted == null)) {
                this.createDependentIssue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDependentIssue2OperationCompleted);
            }
            this.InvokeAsync("createDependentIssue2", new object[] {
                        token,
                        title,
                        severity,
                        task,
                        notes}, this.createDependentIssue2OperationCompleted, userState);
        }
        
        private void OncreateDependentIssue2OperationCompleted(object arg) {
            if ((this.createDependentIssue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDependentIssue2Completed(this, new createDependentIssue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSDependentIssue createDependentIssue2_(string token, string title, IssueWSIssueSeverity severity, int task, string notes) {
            object[] results = this.Invoke("createDependentIssue2_", new object[] {
                        token,
                        title,
                        severity,
                        task,
                        notes});
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateDependentIssue2_(string token, string title, IssueWSIssueSeverity severity, int task, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDependentIssue2_", new object[] {
                        token,
                        title,
                        severity,
                        task,
                        notes}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSDependentIssue EndcreateDependentIssue2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createDependentIssue2_Async(string token, string title, IssueWSIssueSeverity severity, int task, string notes) {
            this.createDependentIssue2_Async(token, title, severity, task, notes, null);
        }
        
        /// <remarks/>
        public void createDependentIssue2_Async(string token, string title, IssueWSIssueSeverity severity, int task, string notes, object userState) {
            if ((this.createDependentIssue2_OperationCompleted == null)) {
                this.createDependentIssue2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDependentIssue2_OperationCompleted);
            }
            this.InvokeAsync("createDependentIssue2_", new object[] {
                        token,
                        title,
                        severity,
                        task,
                        notes}, this.createDependentIssue2_OperationCompleted, userState);
        }
        
        private void OncreateDependentIssue2_OperationCompleted(object arg) {
            if ((this.createDependentIssue2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDependentIssue2_Completed(this, new createDependentIssue2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSDependentIssue createDependentIssue_(string token, string title, IssueWSIssueSeverity severity, int task) {
            object[] results = this.Invoke("createDependentIssue_", new object[] {
                        token,
                        title,
                        severity,
                        task});
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateDependentIssue_(string token, string title, IssueWSIssueSeverity severity, int task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDependentIssue_", new object[] {
                        token,
                        title,
                        severity,
                        task}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSDependentIssue EndcreateDependentIssue_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSDependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createDependentIssue_Async(string token, string title, IssueWSIssueSeverity severity, int task) {
            this.createDependentIssue_Async(token, title, severity, task, null);
        }
        
        /// <remarks/>
        public void createDependentIssue_Async(string token, string title, IssueWSIssueSeverity severity, int task, object userState) {
            if ((this.createDependentIssue_OperationCompleted == null)) {
                this.createDependentIssue_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDependentIssue_OperationCompleted);
            }
            this.InvokeAsync("createDependentIssue_", new object[] {
                        token,
                        title,
                        severity,
                        task}, this.createDependentIssue_OperationCompleted, userState);
        }
        
        private void OncreateDependentIssue_OperationCompleted(object arg) {
            if ((this.createDependentIssue_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDependentIssue_Completed(this, new createDependentIssue_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIndependentIssue createIndependentIssue(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users) {
            object[] results = this.Invoke("createIndependentIssue", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users});
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateIndependentIssue(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createIndependentIssue", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSIndependentIssue EndcreateIndependentIssue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createIndependentIssueAsync(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users) {
            this.createIndependentIssueAsync(token, title, severity, locale, workgroup, roles, users, null);
        }
        
        /// <remarks/>
        public void createIndependentIssueAsync(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users, object userState) {
            if ((this.createIndependentIssueOperationCompleted == null)) {
                this.createIndependentIssueOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateIndependentIssueOperationCompleted);
            }
            this.InvokeAsync("createIndependentIssue", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users}, this.createIndependentIssueOperationCompleted, userState);
        }
        
        private void OncreateIndependentIssueOperationCompleted(object arg) {
            if ((this.createIndependentIssueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createIndependentIssueCompleted(this, new createIndependentIssueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIndependentIssue createIndependentIssue2(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users, string notes) {
            object[] results = this.Invoke("createIndependentIssue2", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users,
                        notes});
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateIndependentIssue2(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createIndependentIssue2", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users,
                        notes}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSIndependentIssue EndcreateIndependentIssue2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createIndependentIssue2Async(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users, string notes) {
            this.createIndependentIssue2Async(token, title, severity, locale, workgroup, roles, users, notes, null);
        }
        
        /// <remarks/>
        public void createIndependentIssue2Async(string token, string title, IssueWSIssueSeverity severity, UserWSLocale locale, UserWSWorkgroup workgroup, UserWSRole[] roles, UserWSUser[] users, string notes, object userState) {
            if ((this.createIndependentIssue2OperationCompleted == null)) {
                this.createIndependentIssue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateIndependentIssue2OperationCompleted);
            }
            this.InvokeAsync("createIndependentIssue2", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users,
                        notes}, this.createIndependentIssue2OperationCompleted, userState);
        }
        
        private void OncreateIndependentIssue2OperationCompleted(object arg) {
            if ((this.createIndependentIssue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createIndependentIssue2Completed(this, new createIndependentIssue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIndependentIssue createIndependentIssue2_(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users, string notes) {
            object[] results = this.Invoke("createIndependentIssue2_", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users,
                        notes});
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateIndependentIssue2_(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createIndependentIssue2_", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users,
                        notes}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSIndependentIssue EndcreateIndependentIssue2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createIndependentIssue2_Async(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users, string notes) {
            this.createIndependentIssue2_Async(token, title, severity, locale, workgroup, roles, users, notes, null);
        }
        
        /// <remarks/>
        public void createIndependentIssue2_Async(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users, string notes, object userState) {
            if ((this.createIndependentIssue2_OperationCompleted == null)) {
                this.createIndependentIssue2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateIndependentIssue2_OperationCompleted);
            }
            this.InvokeAsync("createIndependentIssue2_", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users,
                        notes}, this.createIndependentIssue2_OperationCompleted, userState);
        }
        
        private void OncreateIndependentIssue2_OperationCompleted(object arg) {
            if ((this.createIndependentIssue2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createIndependentIssue2_Completed(this, new createIndependentIssue2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.IssueWSIssueManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSIndependentIssue createIndependentIssue_(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users) {
            object[] results = this.Invoke("createIndependentIssue_", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users});
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateIndependentIssue_(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createIndependentIssue_", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSIndependentIssue EndcreateIndependentIssue_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSIndependentIssue)(results[0]));
        }
        
        /// <remarks/>
        public void createIndependentIssue_Async(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users) {
            this.createIndependentIssue_Async(token, title, severity, locale, workgroup, roles, users, null);
        }
        
        /// <remarks/>
        public void createIndependentIssue_Async(string token, string title, IssueWSIssueSeverity severity, string locale, string workgroup, string[] roles, string[] users, object userState) {
            if ((this.createIndependentIssue_OperationCompleted == null)) {
                this.createIndependentIssue_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateIndependentIssue_OperationCompleted);
            }
            this.InvokeAsync("createIndependentIssue_", new object[] {
                        token,
                        title,
                        severity,
                        locale,
                        workgroup,
                        roles,
                        users}, this.createIndependentIssue_OperationCompleted, userState);
        }
        
        private void OncreateIndependentIssue_OperationCompleted(object arg) {
            if ((this.createIndependentIssue_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createIndependentIssue_Completed(this, new createIndependentIssue_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
