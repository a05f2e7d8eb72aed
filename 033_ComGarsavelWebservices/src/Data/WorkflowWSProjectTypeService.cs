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
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowWSProjectTypeService", Namespace="http://webservices.garsavel.com/")]
    public class WorkflowWSProjectTypeService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClients_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTService_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getQualityModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQualityModel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTmOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflow_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setCostModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCostModel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setMTServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback setMTService_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setQualityModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback setQualityModel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setTmOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setWorkflow_OperationCompleted;
        
        /// <remarks/>
        public WorkflowWSProjectTypeService() {
            this.Url = "http://localhost:8080/ws/services/WorkflowWSProjectType";
        }
        
        /// <remarks/>
        public event getClientsCompletedEventHandler getClientsCompleted;
        
        /// <remarks/>
        public event getClients_CompletedEventHandler getClients_Completed;
        
        /// <remarks/>
        public event getCostModelCompletedEventHandler getCostModelCompleted;
        
        /// <remarks/>
        public event getCostModel_CompletedEventHandler getCostModel_Completed;
        
        /// <remarks/>
        public event getMTServiceCompletedEventHandler getMTServiceCompleted;
        
        /// <remarks/>
        public event getMTService_CompletedEventHandler getMTService_Completed;
        
        /// <remarks/>
        public event getQualityModelCompletedEventHandler getQualityModelCompleted;
        
        /// <remarks/>
        public event getQualityModel_CompletedEventHandler getQualityModel_Completed;
        
        /// <remarks/>
        public event getTdCompletedEventHandler getTdCompleted;
        
        /// <remarks/>
        public event getTd_CompletedEventHandler getTd_Completed;
        
        /// <remarks/>
        public event getTmCompletedEventHandler1 getTmCompleted;
        
        /// <remarks/>
        public event getTm_CompletedEventHandler getTm_Completed;
        
        /// <remarks/>
        public event getWorkflowCompletedEventHandler getWorkflowCompleted;
        
        /// <remarks/>
        public event getWorkflow_CompletedEventHandler getWorkflow_Completed;
        
        /// <remarks/>
        public event setCostModelCompletedEventHandler setCostModelCompleted;
        
        /// <remarks/>
        public event setCostModel_CompletedEventHandler setCostModel_Completed;
        
        /// <remarks/>
        public event setMTServiceCompletedEventHandler setMTServiceCompleted;
        
        /// <remarks/>
        public event setMTService_CompletedEventHandler setMTService_Completed;
        
        /// <remarks/>
        public event setQualityModelCompletedEventHandler setQualityModelCompleted;
        
        /// <remarks/>
        public event setQualityModel_CompletedEventHandler setQualityModel_Completed;
        
        /// <remarks/>
        public event setTdCompletedEventHandler setTdCompleted;
        
        /// <remarks/>
        public event setTd_CompletedEventHandler setTd_Completed;
        
        /// <remarks/>
        public event setTmCompletedEventHandler setTmCompleted;
        
        /// <remarks/>
        public event setTm_CompletedEventHandler setTm_Completed;
        
        /// <remarks/>
        public event setWorkflowCompletedEventHandler setWorkflowCompleted;
        
        /// <remarks/>
        public event setWorkflow_CompletedEventHandler setWorkflow_Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients(string token, WorkflowWSProjectType wSProjectType) {
            object[] results = this.Invoke("getClients", new object[] {
                        token,
                        wSProjectType});
            return ((UserWSClient[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetClients(string token, WorkflowWSProjectType wSProjectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients", new object[] {
                        token,
                        wSProjectType}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSClient[] EndgetClients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        /// <remarks/>
        public void getClientsAsync(string token, WorkflowWSProjectType wSProjectType) {
            this.getClientsAsync(token, wSProjectType, null);
        }
        
        /// <remarks/>
        public void getClientsAsync(string token, WorkflowWSProjectType wSProjectType, object userState) {
            if ((this.getClientsOperationCompleted == null)) {
                this.getClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientsOperationCompleted);
            }
            this.InvokeAsync("getClients", new object[] {
                        token,
                        wSProjectType}, this.getClientsOperationCompleted, userState);
        }
        
        private void OngetClientsOperationCompleted(object arg) {
            if ((this.getClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClientsCompleted(this, new getClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients_(string token, string wSProjectType) {
            object[] results = this.Invoke("getClients_", new object[] {
                        token,
                        wSProjectType});
            return ((UserWSClient[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetClients_(string token, string wSProjectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients_", new object[] {
                        token,
                        wSProjectType}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSClient[] EndgetClients_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        /// <remarks/>
        public void getClients_Async(string token, string wSProjectType) {
            this.getClients_Async(token, wSProjectType, null);
        }
        
        /// <remarks/>
        public void getClients_Async(string token, string wSProjectType, object userState) {
            if ((this.getClients_OperationCompleted == null)) {
                this.getClients_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClients_OperationCompleted);
            }
            this.InvokeAsync("getClients_", new object[] {
                        token,
                        wSProjectType}, this.getClients_OperationCompleted, userState);
        }
        
        private void OngetClients_OperationCompleted(object arg) {
            if ((this.getClients_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClients_Completed(this, new getClients_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.CostmodelWSCostModel getCostModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getCostModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.CostmodelWSCostModel EndgetCostModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        /// <remarks/>
        public void getCostModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            this.getCostModelAsync(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getCostModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, object userState) {
            if ((this.getCostModelOperationCompleted == null)) {
                this.getCostModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelOperationCompleted);
            }
            this.InvokeAsync("getCostModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getCostModelOperationCompleted, userState);
        }
        
        private void OngetCostModelOperationCompleted(object arg) {
            if ((this.getCostModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelCompleted(this, new getCostModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.CostmodelWSCostModel getCostModel_(string token, string wSProjectType, string targetLocale) {
            object[] results = this.Invoke("getCostModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModel_(string token, string wSProjectType, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.CostmodelWSCostModel EndgetCostModel_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        /// <remarks/>
        public void getCostModel_Async(string token, string wSProjectType, string targetLocale) {
            this.getCostModel_Async(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getCostModel_Async(string token, string wSProjectType, string targetLocale, object userState) {
            if ((this.getCostModel_OperationCompleted == null)) {
                this.getCostModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModel_OperationCompleted);
            }
            this.InvokeAsync("getCostModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getCostModel_OperationCompleted, userState);
        }
        
        private void OngetCostModel_OperationCompleted(object arg) {
            if ((this.getCostModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModel_Completed(this, new getCostModel_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.MtWSMTService getMTService(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getMTService", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((MtWSMTService)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTService(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTService", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.MtWSMTService EndgetMTService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MtWSMTService)(results[0]));
        }
        
        /// <remarks/>
        public void getMTServiceAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            this.getMTServiceAsync(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getMTServiceAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, object userState) {
            if ((this.getMTServiceOperationCompleted == null)) {
                this.getMTServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTServiceOperationCompleted);
            }
            this.InvokeAsync("getMTService", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getMTServiceOperationCompleted, userState);
        }
        
        private void OngetMTServiceOperationCompleted(object arg) {
            if ((this.getMTServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTServiceCompleted(this, new getMTServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.MtWSMTService getMTService_(string token, string wSProjectType, string targetLocale) {
            object[] results = this.Invoke("getMTService_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((MtWSMTService)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTService_(string token, string wSProjectType, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTService_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.MtWSMTService EndgetMTService_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MtWSMTService)(results[0]));
        }
        
        /// <remarks/>
        public void getMTService_Async(string token, string wSProjectType, string targetLocale) {
            this.getMTService_Async(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getMTService_Async(string token, string wSProjectType, string targetLocale, object userState) {
            if ((this.getMTService_OperationCompleted == null)) {
                this.getMTService_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTService_OperationCompleted);
            }
            this.InvokeAsync("getMTService_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getMTService_OperationCompleted, userState);
        }
        
        private void OngetMTService_OperationCompleted(object arg) {
            if ((this.getMTService_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTService_Completed(this, new getMTService_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.ReviewWSQualityModel getQualityModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getQualityModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQualityModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQualityModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.ReviewWSQualityModel EndgetQualityModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public void getQualityModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            this.getQualityModelAsync(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getQualityModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, object userState) {
            if ((this.getQualityModelOperationCompleted == null)) {
                this.getQualityModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQualityModelOperationCompleted);
            }
            this.InvokeAsync("getQualityModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getQualityModelOperationCompleted, userState);
        }
        
        private void OngetQualityModelOperationCompleted(object arg) {
            if ((this.getQualityModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQualityModelCompleted(this, new getQualityModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.ReviewWSQualityModel getQualityModel_(string token, string wSProjectType, string targetLocale) {
            object[] results = this.Invoke("getQualityModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQualityModel_(string token, string wSProjectType, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQualityModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.ReviewWSQualityModel EndgetQualityModel_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public void getQualityModel_Async(string token, string wSProjectType, string targetLocale) {
            this.getQualityModel_Async(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getQualityModel_Async(string token, string wSProjectType, string targetLocale, object userState) {
            if ((this.getQualityModel_OperationCompleted == null)) {
                this.getQualityModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQualityModel_OperationCompleted);
            }
            this.InvokeAsync("getQualityModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getQualityModel_OperationCompleted, userState);
        }
        
        private void OngetQualityModel_OperationCompleted(object arg) {
            if ((this.getQualityModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQualityModel_Completed(this, new getQualityModel_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.TdWSTd getTd(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getTd", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTd(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTd", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.TdWSTd EndgetTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public void getTdAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            this.getTdAsync(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTdAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, object userState) {
            if ((this.getTdOperationCompleted == null)) {
                this.getTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTdOperationCompleted);
            }
            this.InvokeAsync("getTd", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getTdOperationCompleted, userState);
        }
        
        private void OngetTdOperationCompleted(object arg) {
            if ((this.getTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTdCompleted(this, new getTdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.TdWSTd getTd_(string token, string wSProjectType, string targetLocale) {
            object[] results = this.Invoke("getTd_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTd_(string token, string wSProjectType, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTd_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.TdWSTd EndgetTd_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public void getTd_Async(string token, string wSProjectType, string targetLocale) {
            this.getTd_Async(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTd_Async(string token, string wSProjectType, string targetLocale, object userState) {
            if ((this.getTd_OperationCompleted == null)) {
                this.getTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTd_OperationCompleted);
            }
            this.InvokeAsync("getTd_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getTd_OperationCompleted, userState);
        }
        
        private void OngetTd_OperationCompleted(object arg) {
            if ((this.getTd_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTd_Completed(this, new getTd_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.TmWSTm getTm(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getTm", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTm(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTm", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.TmWSTm EndgetTm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public void getTmAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            this.getTmAsync(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTmAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, object userState) {
            if ((this.getTmOperationCompleted == null)) {
                this.getTmOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTmOperationCompleted);
            }
            this.InvokeAsync("getTm", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getTmOperationCompleted, userState);
        }
        
        private void OngetTmOperationCompleted(object arg) {
            if ((this.getTmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTmCompleted(this, new getTmCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.TmWSTm getTm_(string token, string wSProjectType, string targetLocale) {
            object[] results = this.Invoke("getTm_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTm_(string token, string wSProjectType, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTm_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.TmWSTm EndgetTm_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public void getTm_Async(string token, string wSProjectType, string targetLocale) {
            this.getTm_Async(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTm_Async(string token, string wSProjectType, string targetLocale, object userState) {
            if ((this.getTm_OperationCompleted == null)) {
                this.getTm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTm_OperationCompleted);
            }
            this.InvokeAsync("getTm_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getTm_OperationCompleted, userState);
        }
        
        private void OngetTm_OperationCompleted(object arg) {
            if ((this.getTm_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTm_Completed(this, new getTm_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSWorkflow getWorkflow(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getWorkflow", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetWorkflow(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflow", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSWorkflow EndgetWorkflow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public void getWorkflowAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale) {
            this.getWorkflowAsync(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getWorkflowAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, object userState) {
            if ((this.getWorkflowOperationCompleted == null)) {
                this.getWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowOperationCompleted);
            }
            this.InvokeAsync("getWorkflow", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getWorkflowOperationCompleted, userState);
        }
        
        private void OngetWorkflowOperationCompleted(object arg) {
            if ((this.getWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowCompleted(this, new getWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSWorkflow getWorkflow_(string token, string wSProjectType, string targetLocale) {
            object[] results = this.Invoke("getWorkflow_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale});
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetWorkflow_(string token, string wSProjectType, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflow_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSWorkflow EndgetWorkflow_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public void getWorkflow_Async(string token, string wSProjectType, string targetLocale) {
            this.getWorkflow_Async(token, wSProjectType, targetLocale, null);
        }
        
        /// <remarks/>
        public void getWorkflow_Async(string token, string wSProjectType, string targetLocale, object userState) {
            if ((this.getWorkflow_OperationCompleted == null)) {
                this.getWorkflow_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflow_OperationCompleted);
            }
            this.InvokeAsync("getWorkflow_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale}, this.getWorkflow_OperationCompleted, userState);
        }
        
        private void OngetWorkflow_OperationCompleted(object arg) {
            if ((this.getWorkflow_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflow_Completed(this, new getWorkflow_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setCostModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.CostmodelWSCostModel costModel) {
            this.Invoke("setCostModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        costModel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetCostModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.CostmodelWSCostModel costModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setCostModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        costModel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetCostModel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setCostModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.CostmodelWSCostModel costModel) {
            this.setCostModelAsync(token, wSProjectType, targetLocale, costModel, null);
        }
        
        /// <remarks/>
        public void setCostModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.CostmodelWSCostModel costModel, object userState) {
            if ((this.setCostModelOperationCompleted == null)) {
                this.setCostModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCostModelOperationCompleted);
            }
            this.InvokeAsync("setCostModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        costModel}, this.setCostModelOperationCompleted, userState);
        }
        
        private void OnsetCostModelOperationCompleted(object arg) {
            if ((this.setCostModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCostModelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setCostModel_(string token, string wSProjectType, string targetLocale, string costModel) {
            this.Invoke("setCostModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        costModel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetCostModel_(string token, string wSProjectType, string targetLocale, string costModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setCostModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        costModel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetCostModel_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setCostModel_Async(string token, string wSProjectType, string targetLocale, string costModel) {
            this.setCostModel_Async(token, wSProjectType, targetLocale, costModel, null);
        }
        
        /// <remarks/>
        public void setCostModel_Async(string token, string wSProjectType, string targetLocale, string costModel, object userState) {
            if ((this.setCostModel_OperationCompleted == null)) {
                this.setCostModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCostModel_OperationCompleted);
            }
            this.InvokeAsync("setCostModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        costModel}, this.setCostModel_OperationCompleted, userState);
        }
        
        private void OnsetCostModel_OperationCompleted(object arg) {
            if ((this.setCostModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCostModel_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setMTService(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.MtWSMTService mtService) {
            this.Invoke("setMTService", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        mtService});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMTService(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.MtWSMTService mtService, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setMTService", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        mtService}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetMTService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setMTServiceAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.MtWSMTService mtService) {
            this.setMTServiceAsync(token, wSProjectType, targetLocale, mtService, null);
        }
        
        /// <remarks/>
        public void setMTServiceAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.MtWSMTService mtService, object userState) {
            if ((this.setMTServiceOperationCompleted == null)) {
                this.setMTServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetMTServiceOperationCompleted);
            }
            this.InvokeAsync("setMTService", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        mtService}, this.setMTServiceOperationCompleted, userState);
        }
        
        private void OnsetMTServiceOperationCompleted(object arg) {
            if ((this.setMTServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setMTServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setMTService_(string token, string wSProjectType, string targetLocale, int mtService) {
            this.Invoke("setMTService_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        mtService});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMTService_(string token, string wSProjectType, string targetLocale, int mtService, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setMTService_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        mtService}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetMTService_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setMTService_Async(string token, string wSProjectType, string targetLocale, int mtService) {
            this.setMTService_Async(token, wSProjectType, targetLocale, mtService, null);
        }
        
        /// <remarks/>
        public void setMTService_Async(string token, string wSProjectType, string targetLocale, int mtService, object userState) {
            if ((this.setMTService_OperationCompleted == null)) {
                this.setMTService_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetMTService_OperationCompleted);
            }
            this.InvokeAsync("setMTService_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        mtService}, this.setMTService_OperationCompleted, userState);
        }
        
        private void OnsetMTService_OperationCompleted(object arg) {
            if ((this.setMTService_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setMTService_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setQualityModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.ReviewWSQualityModel qualityModel) {
            this.Invoke("setQualityModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        qualityModel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetQualityModel(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.ReviewWSQualityModel qualityModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setQualityModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        qualityModel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetQualityModel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setQualityModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.ReviewWSQualityModel qualityModel) {
            this.setQualityModelAsync(token, wSProjectType, targetLocale, qualityModel, null);
        }
        
        /// <remarks/>
        public void setQualityModelAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.ReviewWSQualityModel qualityModel, object userState) {
            if ((this.setQualityModelOperationCompleted == null)) {
                this.setQualityModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetQualityModelOperationCompleted);
            }
            this.InvokeAsync("setQualityModel", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        qualityModel}, this.setQualityModelOperationCompleted, userState);
        }
        
        private void OnsetQualityModelOperationCompleted(object arg) {
            if ((this.setQualityModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setQualityModelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setQualityModel_(string token, string wSProjectType, string targetLocale, string qualityModel) {
            this.Invoke("setQualityModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        qualityModel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetQualityModel_(string token, string wSProjectType, string targetLocale, string qualityModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setQualityModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        qualityModel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetQualityModel_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setQualityModel_Async(string token, string wSProjectType, string targetLocale, string qualityModel) {
            this.setQualityModel_Async(token, wSProjectType, targetLocale, qualityModel, null);
        }
        
        /// <remarks/>
        public void setQualityModel_Async(string token, string wSProjectType, string targetLocale, string qualityModel, object userState) {
            if ((this.setQualityModel_OperationCompleted == null)) {
                this.setQualityModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetQualityModel_OperationCompleted);
            }
            this.InvokeAsync("setQualityModel_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        qualityModel}, this.setQualityModel_OperationCompleted, userState);
        }
        
        private void OnsetQualityModel_OperationCompleted(object arg) {
            if ((this.setQualityModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setQualityModel_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setTd(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TdWSTd td) {
            this.Invoke("setTd", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        td});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTd(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TdWSTd td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTd", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTd(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTdAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TdWSTd td) {
            this.setTdAsync(token, wSProjectType, targetLocale, td, null);
        }
        
        /// <remarks/>
        public void setTdAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TdWSTd td, object userState) {
            if ((this.setTdOperationCompleted == null)) {
                this.setTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTdOperationCompleted);
            }
            this.InvokeAsync("setTd", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        td}, this.setTdOperationCompleted, userState);
        }
        
        private void OnsetTdOperationCompleted(object arg) {
            if ((this.setTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setTd_(string token, string wSProjectType, string targetLocale, string td) {
            this.Invoke("setTd_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        td});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTd_(string token, string wSProjectType, string targetLocale, string td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTd_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTd_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTd_Async(string token, string wSProjectType, string targetLocale, string td) {
            this.setTd_Async(token, wSProjectType, targetLocale, td, null);
        }
        
        /// <remarks/>
        public void setTd_Async(string token, string wSProjectType, string targetLocale, string td, object userState) {
            if ((this.setTd_OperationCompleted == null)) {
                this.setTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTd_OperationCompleted);
            }
            this.InvokeAsync("setTd_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        td}, this.setTd_OperationCompleted, userState);
        }
        
        private void OnsetTd_OperationCompleted(object arg) {
            if ((this.setTd_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTd_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setTm(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TmWSTm tm) {
            this.Invoke("setTm", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        tm});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTm(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTm", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTmAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TmWSTm tm) {
            this.setTmAsync(token, wSProjectType, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void setTmAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.TmWSTm tm, object userState) {
            if ((this.setTmOperationCompleted == null)) {
                this.setTmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTmOperationCompleted);
            }
            this.InvokeAsync("setTm", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        tm}, this.setTmOperationCompleted, userState);
        }
        
        private void OnsetTmOperationCompleted(object arg) {
            if ((this.setTmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setTm_(string token, string wSProjectType, string targetLocale, string tm) {
            this.Invoke("setTm_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        tm});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTm_(string token, string wSProjectType, string targetLocale, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTm_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTm_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTm_Async(string token, string wSProjectType, string targetLocale, string tm) {
            this.setTm_Async(token, wSProjectType, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void setTm_Async(string token, string wSProjectType, string targetLocale, string tm, object userState) {
            if ((this.setTm_OperationCompleted == null)) {
                this.setTm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTm_OperationCompleted);
            }
            this.InvokeAsync("setTm_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        tm}, this.setTm_OperationCompleted, userState);
        }
        
        private void OnsetTm_OperationCompleted(object arg) {
            if ((this.setTm_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTm_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setWorkflow(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.WorkflowWSWorkflow workflow) {
            this.Invoke("setWorkflow", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        workflow});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetWorkflow(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWorkflow", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetWorkflow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setWorkflowAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.WorkflowWSWorkflow workflow) {
            this.setWorkflowAsync(token, wSProjectType, targetLocale, workflow, null);
        }
        
        /// <remarks/>
        public void setWorkflowAsync(string token, WorkflowWSProjectType wSProjectType, UserWSLocale targetLocale, Com.Garsavel.Webservices.Data.WorkflowWSWorkflow workflow, object userState) {
            if ((this.setWorkflowOperationCompleted == null)) {
                this.setWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWorkflowOperationCompleted);
            }
            this.InvokeAsync("setWorkflow", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        workflow}, this.setWorkflowOperationCompleted, userState);
        }
        
        private void OnsetWorkflowOperationCompleted(object arg) {
            if ((this.setWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setWorkflowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSProjectType")]
        public void setWorkflow_(string token, string wSProjectType, string targetLocale, string workflow) {
            this.Invoke("setWorkflow_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        workflow});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetWorkflow_(string token, string wSProjectType, string targetLocale, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWorkflow_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetWorkflow_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setWorkflow_Async(string token, string wSProjectType, string targetLocale, string workflow) {
            this.setWorkflow_Async(token, wSProjectType, targetLocale, workflow, null);
        }
        
        /// <remarks/>
        public void setWorkflow_Async(string token, string wSProjectType, string targetLocale, string workflow, object userState) {
            if ((this.setWorkflow_OperationCompleted == null)) {
                this.setWorkflow_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWorkflow_OperationCompleted);
            }
            this.InvokeAsync("setWorkflow_", new object[] {
                        token,
                        wSProjectType,
                        targetLocale,
                        workflow}, this.setWorkflow_OperationCompleted, userState);
        }
        
        private void OnsetWorkflow_OperationCompleted(object arg) {
            if ((this.setWorkflow_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setWorkflow_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
