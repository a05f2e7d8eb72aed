namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowWSProjectGroupService", Namespace="http://webservices.garsavel.com/")]
    public class WorkflowWSProjectGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback cancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancel2OperationCompleted;
        
        private System.Threading.SendOrPostCallback cancel2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback cancel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProject2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProject2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProject_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjects2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjects2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjects3OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjects3_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjects_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDuration_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getExpectedDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getExpectedDuration_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProject_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;

        public WorkflowWSProjectGroupService() {
            this.Url = "http://localhost:8080/ws/services/WorkflowWSProjectGroup";
        }

        /// <remarks/>
        public event cancelCompletedEventHandler2 cancelCompleted;
        
        /// <remarks/>
        public event cancel2CompletedEventHandler2 cancel2Completed;
        
        /// <remarks/>
        public event cancel2_CompletedEventHandler cancel2_Completed;
        
        /// <remarks/>
        public event cancel_CompletedEventHandler cancel_Completed;
        
        /// <remarks/>
        public event createProjectCompletedEventHandler createProjectCompleted;
        
        /// <remarks/>
        public event createProject2CompletedEventHandler createProject2Completed;
        
        /// <remarks/>
        public event createProject2_CompletedEventHandler createProject2_Completed;
        
        /// <remarks/>
        public event createProject_CompletedEventHandler createProject_Completed;
        
        /// <remarks/>
        public event createProjectsCompletedEventHandler createProjectsCompleted;
        
        /// <remarks/>
        public event createProjects2CompletedEventHandler createProjects2Completed;
        
        /// <remarks/>
        public event createProjects2_CompletedEventHandler createProjects2_Completed;
        
        /// <remarks/>
        public event createProjects3CompletedEventHandler createProjects3Completed;
        
        /// <remarks/>
        public event createProjects3_CompletedEventHandler createProjects3_Completed;
        
        /// <remarks/>
        public event createProjects_CompletedEventHandler createProjects_Completed;
        
        /// <remarks/>
        public event getDurationCompletedEventHandler5 getDurationCompleted;
        
        /// <remarks/>
        public event getDuration_CompletedEventHandler getDuration_Completed;
        
        /// <remarks/>
        public event getExpectedDurationCompletedEventHandler5 getExpectedDurationCompleted;
        
        /// <remarks/>
        public event getExpectedDuration_CompletedEventHandler getExpectedDuration_Completed;
        
        /// <remarks/>
        public event getProjectCompletedEventHandler2 getProjectCompleted;
        
        /// <remarks/>
        public event getProject_CompletedEventHandler1 getProject_Completed;
        
        /// <remarks/>
        public event updateCompletedEventHandler22 updateCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        public void cancel(string token, WorkflowWSProjectGroup wSProjectGroup) {
            this.Invoke("cancel", new object[] {
                        token,
                        wSProjectGroup});
        }
        
        public System.IAsyncResult Begincancel(string token, WorkflowWSProjectGroup wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public void Endcancel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void cancelAsync(string token, WorkflowWSProjectGroup wSProjectGroup) {
            this.cancelAsync(token, wSProjectGroup, null);
        }
        
        public void cancelAsync(string token, WorkflowWSProjectGroup wSProjectGroup, object userState) {
            if ((this.cancelOperationCompleted == null)) {
                this.cancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelOperationCompleted);
            }
            this.InvokeAsync("cancel", new object[] {
                        token,
                        wSProjectGroup}, this.cancelOperationCompleted, userState);
        }
        
        private void OncancelOperationCompleted(object arg) {
            if ((this.cancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        public void cancel2(string token, WorkflowWSProjectGroup wSProjectGroup, string userComment) {
            this.Invoke("cancel2", new object[] {
                        token,
                        wSProjectGroup,
                        userComment});
        }
        
        public System.IAsyncResult Begincancel2(string token, WorkflowWSProjectGroup wSProjectGroup, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel2", new object[] {
                        token,
                        wSProjectGroup,
                        userComment}, callback, asyncState);
        }
        
        public void Endcancel2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void cancel2Async(string token, WorkflowWSProjectGroup wSProjectGroup, string userComment) {
            this.cancel2Async(token, wSProjectGroup, userComment, null);
        }
        
        public void cancel2Async(string token, WorkflowWSProjectGroup wSProjectGroup, string userComment, object userState) {
            if ((this.cancel2OperationCompleted == null)) {
                this.cancel2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel2OperationCompleted);
            }
            this.InvokeAsync("cancel2", new object[] {
                        token,
                        wSProjectGroup,
                        userComment}, this.cancel2OperationCompleted, userState);
        }
        
        private void Oncancel2OperationCompleted(object arg) {
            if ((this.cancel2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        public void cancel2_(string token, int wSProjectGroup, string userComment) {
            this.Invoke("cancel2_", new object[] {
                        token,
                        wSProjectGroup,
                        userComment});
        }
        
        public System.IAsyncResult Begincancel2_(string token, int wSProjectGroup, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel2_", new object[] {
                        token,
                        wSProjectGroup,
                        userComment}, callback, asyncState);
        }
        
        public void Endcancel2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void cancel2_Async(string token, int wSProjectGroup, string userComment) {
            this.cancel2_Async(token, wSProjectGroup, userComment, null);
        }
        
        public void cancel2_Async(string token, int wSProjectGroup, string userComment, object userState) {
            if ((this.cancel2_OperationCompleted == null)) {
                this.cancel2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel2_OperationCompleted);
            }
            this.InvokeAsync("cancel2_", new object[] {
                        token,
                        wSProjectGroup,
                        userComment}, this.cancel2_OperationCompleted, userState);
        }
        
        private void Oncancel2_OperationCompleted(object arg) {
            if ((this.cancel2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel2_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        public void cancel_(string token, int wSProjectGroup) {
            this.Invoke("cancel_", new object[] {
                        token,
                        wSProjectGroup});
        }
        
        public System.IAsyncResult Begincancel_(string token, int wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel_", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public void Endcancel_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void cancel_Async(string token, int wSProjectGroup) {
            this.cancel_Async(token, wSProjectGroup, null);
        }
        
        public void cancel_Async(string token, int wSProjectGroup, object userState) {
            if ((this.cancel_OperationCompleted == null)) {
                this.cancel_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel_OperationCompleted);
            }
            this.InvokeAsync("cancel_", new object[] {
                        token,
                        wSProjectGroup}, this.cancel_OperationCompleted, userState);
        }
        
        private void Oncancel_OperationCompleted(object arg) {
            if ((this.cancel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject createProject(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            object[] results = this.Invoke("createProject", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflow});
            return ((WorkflowWSProject)(results[0]));
        }
        
        public System.IAsyncResult BegincreateProject(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProject", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        public WorkflowWSProject EndcreateProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        public void createProjectAsync(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            this.createProjectAsync(token, wSProjectGroup, locale, assets, workflow, null);
        }
        
        public void createProjectAsync(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow, object userState) {
            if ((this.createProjectOperationCompleted == null)) {
                this.createProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectOperationCompleted);
            }
            this.InvokeAsync("createProject", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflow}, this.createProjectOperationCompleted, userState);
        }
        
        private void OncreateProjectOperationCompleted(object arg) {
            if ((this.createProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectCompleted(this, new createProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject createProject2(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow[] workflows) {
            object[] results = this.Invoke("createProject2", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflows});
            return ((WorkflowWSProject)(results[0]));
        }
        
        public System.IAsyncResult BegincreateProject2(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProject2", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflows}, callback, asyncState);
        }
        
        public WorkflowWSProject EndcreateProject2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        public void createProject2Async(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow[] workflows) {
            this.createProject2Async(token, wSProjectGroup, locale, assets, workflows, null);
        }
        
        public void createProject2Async(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, object userState) {
            if ((this.createProject2OperationCompleted == null)) {
                this.createProject2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProject2OperationCompleted);
            }
            this.InvokeAsync("createProject2", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflows}, this.createProject2OperationCompleted, userState);
        }
        
        private void OncreateProject2OperationCompleted(object arg) {
            if ((this.createProject2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProject2Completed(this, new createProject2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject createProject2_(string token, int wSProjectGroup, string locale, string[] assets, string[] workflows) {
            object[] results = this.Invoke("createProject2_", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflows});
            return ((WorkflowWSProject)(results[0]));
        }
        
        public System.IAsyncResult BegincreateProject2_(string token, int wSProjectGroup, string locale, string[] assets, string[] workflows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProject2_", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflows}, callback, asyncState);
        }
        
        public WorkflowWSProject EndcreateProject2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        public void createProject2_Async(string token, int wSProjectGroup, string locale, string[] assets, string[] workflows) {
            this.createProject2_Async(token, wSProjectGroup, locale, assets, workflows, null);
        }
        
        public void createProject2_Async(string token, int wSProjectGroup, string locale, string[] assets, string[] workflows, object userState) {
            if ((this.createProject2_OperationCompleted == null)) {
                this.createProject2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProject2_OperationCompleted);
            }
            this.InvokeAsync("createProject2_", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflows}, this.createProject2_OperationCompleted, userState);
        }
        
        private void OncreateProject2_OperationCompleted(object arg) {
            if ((this.createProject2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProject2_Completed(this, new createProject2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject createProject_(string token, int wSProjectGroup, string locale, string[] assets, string workflow) {
            object[] results = this.Invoke("createProject_", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflow});
            return ((WorkflowWSProject)(results[0]));
        }
        
        public System.IAsyncResult BegincreateProject_(string token, int wSProjectGroup, string locale, string[] assets, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProject_", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        public WorkflowWSProject EndcreateProject_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        public void createProject_Async(string token, int wSProjectGroup, string locale, string[] assets, string workflow) {
            this.createProject_Async(token, wSProjectGroup, locale, assets, workflow, null);
        }
        
        public void createProject_Async(string token, int wSProjectGroup, string locale, string[] assets, string workflow, object userState) {
            if ((this.createProject_OperationCompleted == null)) {
                this.createProject_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProject_OperationCompleted);
            }
            this.InvokeAsync("createProject_", new object[] {
                        token,
                        wSProjectGroup,
                        locale,
                        assets,
                        workflow}, this.createProject_OperationCompleted, userState);
        }
        
        private void OncreateProject_OperationCompleted(object arg) {
            if ((this.createProject_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProject_Completed(this, new createProject_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] createProjects(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            object[] results = this.Invoke("createProjects", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflow});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjects(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjects", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        public WorkflowWSProject[] EndcreateProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public void createProjectsAsync(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            this.createProjectsAsync(token, wSProjectGroup, locales, assets, workflow, null);
        }
        
        public void createProjectsAsync(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, object userState) {
            if ((this.createProjectsOperationCompleted == null)) {
                this.createProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectsOperationCompleted);
            }
            this.InvokeAsync("createProjects", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflow}, this.createProjectsOperationCompleted, userState);
        }
        
        private void OncreateProjectsOperationCompleted(object arg) {
            if ((this.createProjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectsCompleted(this, new createProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] createProjects2(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows) {
            object[] results = this.Invoke("createProjects2", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjects2(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjects2", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows}, callback, asyncState);
        }
        
        public WorkflowWSProject[] EndcreateProjects2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public void createProjects2Async(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows) {
            this.createProjects2Async(token, wSProjectGroup, locales, assets, workflows, null);
        }
        
        public void createProjects2Async(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, object userState) {
            if ((this.createProjects2OperationCompleted == null)) {
                this.createProjects2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjects2OperationCompleted);
            }
            this.InvokeAsync("createProjects2", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows}, this.createProjects2OperationCompleted, userState);
        }
        
        private void OncreateProjects2OperationCompleted(object arg) {
            if ((this.createProjects2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjects2Completed(this, new createProjects2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] createProjects2_(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows) {
            object[] results = this.Invoke("createProjects2_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjects2_(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjects2_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows}, callback, asyncState);
        }
        
        public WorkflowWSProject[] EndcreateProjects2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public void createProjects2_Async(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows) {
            this.createProjects2_Async(token, wSProjectGroup, locales, assets, workflows, null);
        }
        
        public void createProjects2_Async(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows, object userState) {
            if ((this.createProjects2_OperationCompleted == null)) {
                this.createProjects2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjects2_OperationCompleted);
            }
            this.InvokeAsync("createProjects2_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows}, this.createProjects2_OperationCompleted, userState);
        }
        
        private void OncreateProjects2_OperationCompleted(object arg) {
            if ((this.createProjects2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjects2_Completed(this, new createProjects2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] createProjects3(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, CostmodelWSCostModel[] costModels) {
            object[] results = this.Invoke("createProjects3", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows,
                        costModels});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjects3(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, CostmodelWSCostModel[] costModels, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjects3", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows,
                        costModels}, callback, asyncState);
        }
        
        public WorkflowWSProject[] EndcreateProjects3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public void createProjects3Async(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, CostmodelWSCostModel[] costModels) {
            this.createProjects3Async(token, wSProjectGroup, locales, assets, workflows, costModels, null);
        }
        
        public void createProjects3Async(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow[] workflows, CostmodelWSCostModel[] costModels, object userState) {
            if ((this.createProjects3OperationCompleted == null)) {
                this.createProjects3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjects3OperationCompleted);
            }
            this.InvokeAsync("createProjects3", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows,
                        costModels}, this.createProjects3OperationCompleted, userState);
        }
        
        private void OncreateProjects3OperationCompleted(object arg) {
            if ((this.createProjects3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjects3Completed(this, new createProjects3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] createProjects3_(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows, string[] costModels) {
            object[] results = this.Invoke("createProjects3_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows,
                        costModels});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjects3_(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows, string[] costModels, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjects3_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows,
                        costModels}, callback, asyncState);
        }
        
        public WorkflowWSProject[] EndcreateProjects3_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public void createProjects3_Async(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows, string[] costModels) {
            this.createProjects3_Async(token, wSProjectGroup, locales, assets, workflows, costModels, null);
        }
        
        public void createProjects3_Async(string token, int wSProjectGroup, string[] locales, string[] assets, string[] workflows, string[] costModels, object userState) {
            if ((this.createProjects3_OperationCompleted == null)) {
                this.createProjects3_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjects3_OperationCompleted);
            }
            this.InvokeAsync("createProjects3_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflows,
                        costModels}, this.createProjects3_OperationCompleted, userState);
        }
        
        private void OncreateProjects3_OperationCompleted(object arg) {
            if ((this.createProjects3_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjects3_Completed(this, new createProjects3_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] createProjects_(string token, int wSProjectGroup, string[] locales, string[] assets, string workflow) {
            object[] results = this.Invoke("createProjects_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflow});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjects_(string token, int wSProjectGroup, string[] locales, string[] assets, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjects_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        public WorkflowWSProject[] EndcreateProjects_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }
        
        public void createProjects_Async(string token, int wSProjectGroup, string[] locales, string[] assets, string workflow) {
            this.createProjects_Async(token, wSProjectGroup, locales, assets, workflow, null);
        }
        
        public void createProjects_Async(string token, int wSProjectGroup, string[] locales, string[] assets, string workflow, object userState) {
            if ((this.createProjects_OperationCompleted == null)) {
                this.createProjects_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjects_OperationCompleted);
            }
            this.InvokeAsync("createProjects_", new object[] {
                        token,
                        wSProjectGroup,
                        locales,
                        assets,
                        workflow}, this.createProjects_OperationCompleted, userState);
        }
        
        private void OncreateProjects_OperationCompleted(object arg) {
            if ((this.createProjects_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjects_Completed(this, new createProjects_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getDuration(string token, WorkflowWSProjectGroup wSProjectGroup) {
            object[] results = this.Invoke("getDuration", new object[] {
                        token,
                        wSProjectGroup});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetDuration(string token, WorkflowWSProjectGroup wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDuration", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public int EndgetDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getDurationAsync(string token, WorkflowWSProjectGroup wSProjectGroup) {
            this.getDurationAsync(token, wSProjectGroup, null);
        }
        
        public void getDurationAsync(string token, WorkflowWSProjectGroup wSProjectGroup, object userState) {
            if ((this.getDurationOperationCompleted == null)) {
                this.getDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDurationOperationCompleted);
            }
            this.InvokeAsync("getDuration", new object[] {
                        token,
                        wSProjectGroup}, this.getDurationOperationCompleted, userState);
        }
        
        private void OngetDurationOperationCompleted(object arg) {
            if ((this.getDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDurationCompleted(this, new getDurationCompletedEventArgs5(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getDuration_(string token, int wSProjectGroup) {
            object[] results = this.Invoke("getDuration_", new object[] {
                        token,
                        wSProjectGroup});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetDuration_(string token, int wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDuration_", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public int EndgetDuration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getDuration_Async(string token, int wSProjectGroup) {
            this.getDuration_Async(token, wSProjectGroup, null);
        }
        
        public void getDuration_Async(string token, int wSProjectGroup, object userState) {
            if ((this.getDuration_OperationCompleted == null)) {
                this.getDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDuration_OperationCompleted);
            }
            this.InvokeAsync("getDuration_", new object[] {
                        token,
                        wSProjectGroup}, this.getDuration_OperationCompleted, userState);
        }
        
        private void OngetDuration_OperationCompleted(object arg) {
            if ((this.getDuration_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDuration_Completed(this, new getDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getExpectedDuration(string token, WorkflowWSProjectGroup wSProjectGroup) {
            object[] results = this.Invoke("getExpectedDuration", new object[] {
                        token,
                        wSProjectGroup});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetExpectedDuration(string token, WorkflowWSProjectGroup wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getExpectedDuration", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public int EndgetExpectedDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getExpectedDurationAsync(string token, WorkflowWSProjectGroup wSProjectGroup) {
            this.getExpectedDurationAsync(token, wSProjectGroup, null);
        }
        
        public void getExpectedDurationAsync(string token, WorkflowWSProjectGroup wSProjectGroup, object userState) {
            if ((this.getExpectedDurationOperationCompleted == null)) {
                this.getExpectedDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDurationOperationCompleted);
            }
            this.InvokeAsync("getExpectedDuration", new object[] {
                        token,
                        wSProjectGroup}, this.getExpectedDurationOperationCompleted, userState);
        }
        
        private void OngetExpectedDurationOperationCompleted(object arg) {
            if ((this.getExpectedDurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExpectedDurationCompleted(this, new getExpectedDurationCompletedEventArgs5(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getExpectedDuration_(string token, int wSProjectGroup) {
            object[] results = this.Invoke("getExpectedDuration_", new object[] {
                        token,
                        wSProjectGroup});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetExpectedDuration_(string token, int wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getExpectedDuration_", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public int EndgetExpectedDuration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getExpectedDuration_Async(string token, int wSProjectGroup) {
            this.getExpectedDuration_Async(token, wSProjectGroup, null);
        }
        
        public void getExpectedDuration_Async(string token, int wSProjectGroup, object userState) {
            if ((this.getExpectedDuration_OperationCompleted == null)) {
                this.getExpectedDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDuration_OperationCompleted);
            }
            this.InvokeAsync("getExpectedDuration_", new object[] {
                        token,
                        wSProjectGroup}, this.getExpectedDuration_OperationCompleted, userState);
        }
        
        private void OngetExpectedDuration_OperationCompleted(object arg) {
            if ((this.getExpectedDuration_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExpectedDuration_Completed(this, new getExpectedDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject getProject(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale) {
            object[] results = this.Invoke("getProject", new object[] {
                        token,
                        wSProjectGroup,
                        locale});
            return ((WorkflowWSProject)(results[0]));
        }
        
        public System.IAsyncResult BegingetProject(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProject", new object[] {
                        token,
                        wSProjectGroup,
                        locale}, callback, asyncState);
        }
        
        public WorkflowWSProject EndgetProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        public void getProjectAsync(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale) {
            this.getProjectAsync(token, wSProjectGroup, locale, null);
        }
        
        public void getProjectAsync(string token, WorkflowWSProjectGroup wSProjectGroup, UserWSLocale locale, object userState) {
            if ((this.getProjectOperationCompleted == null)) {
                this.getProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectOperationCompleted);
            }
            this.InvokeAsync("getProject", new object[] {
                        token,
                        wSProjectGroup,
                        locale}, this.getProjectOperationCompleted, userState);
        }
        
        private void OngetProjectOperationCompleted(object arg) {
            if ((this.getProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectCompleted(this, new getProjectCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject getProject_(string token, int wSProjectGroup, string locale) {
            object[] results = this.Invoke("getProject_", new object[] {
                        token,
                        wSProjectGroup,
                        locale});
            return ((WorkflowWSProject)(results[0]));
        }
        
        public System.IAsyncResult BegingetProject_(string token, int wSProjectGroup, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProject_", new object[] {
                        token,
                        wSProjectGroup,
                        locale}, callback, asyncState);
        }
        
        public WorkflowWSProject EndgetProject_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        public void getProject_Async(string token, int wSProjectGroup, string locale) {
            this.getProject_Async(token, wSProjectGroup, locale, null);
        }
        
        public void getProject_Async(string token, int wSProjectGroup, string locale, object userState) {
            if ((this.getProject_OperationCompleted == null)) {
                this.getProject_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProject_OperationCompleted);
            }
            this.InvokeAsync("getProject_", new object[] {
                        token,
                        wSProjectGroup,
                        locale}, this.getProject_OperationCompleted, userState);
        }
        
        private void OngetProject_OperationCompleted(object arg) {
            if ((this.getProject_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProject_Completed(this, new getProject_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectGroup")]
        public void update(string token, WorkflowWSProjectGroup wSProjectGroup) {
            this.Invoke("update", new object[] {
                        token,
                        wSProjectGroup});
        }
        
        public System.IAsyncResult Beginupdate(string token, WorkflowWSProjectGroup wSProjectGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSProjectGroup}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, WorkflowWSProjectGroup wSProjectGroup) {
            this.updateAsync(token, wSProjectGroup, null);
        }
        
        public void updateAsync(string token, WorkflowWSProjectGroup wSProjectGroup, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSProjectGroup}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
