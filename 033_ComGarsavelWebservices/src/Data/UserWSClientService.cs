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
    [System.Web.Services.WebServiceBindingAttribute(Name="UserWSClientService", Namespace="http://webservices.garsavel.com/")]
    public class UserWSClientService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getApprovalWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback getApprovalWorkflow_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getApprovalWorkgroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getApprovalWorkgroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectTypes_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuotes_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTmOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setApprovalWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setApprovalWorkflow_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setApprovalWorkgroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback setApprovalWorkgroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProjectTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProjectTypes_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setTmOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private addUserCompletedEventHandler4 addUserCompletedEvent;
        
        private addUser_CompletedEventHandler addUser_CompletedEvent;
        
        private getApprovalWorkflowCompletedEventHandler getApprovalWorkflowCompletedEvent;
        
        private getApprovalWorkflow_CompletedEventHandler getApprovalWorkflow_CompletedEvent;
        
        private getApprovalWorkgroupCompletedEventHandler getApprovalWorkgroupCompletedEvent;
        
        private getApprovalWorkgroup_CompletedEventHandler getApprovalWorkgroup_CompletedEvent;
        
        private getAttributeCompletedEventHandler24 getAttributeCompletedEvent;
        
        private getProjectTypesCompletedEventHandler1 getProjectTypesCompletedEvent;
        
        private getProjectTypes_CompletedEventHandler getProjectTypes_CompletedEvent;
        
        private getQuotesCompletedEventHandler1 getQuotesCompletedEvent;
        
        private getQuotes_CompletedEventHandler getQuotes_CompletedEvent;
        
        private getTdCompletedEventHandler2 getTdCompletedEvent;
        
        private getTd_CompletedEventHandler1 getTd_CompletedEvent;
        
        private getTmCompletedEventHandler2 getTmCompletedEvent;
        
        private getTm_CompletedEventHandler1 getTm_CompletedEvent;
        
        private removeUserCompletedEventHandler4 removeUserCompletedEvent;
        
        private removeUser_CompletedEventHandler removeUser_CompletedEvent;
        
        private setApprovalWorkflowCompletedEventHandler setApprovalWorkflowCompletedEvent;
        
        private setApprovalWorkflow_CompletedEventHandler setApprovalWorkflow_CompletedEvent;
        
        private setApprovalWorkgroupCompletedEventHandler setApprovalWorkgroupCompletedEvent;
        
        private setApprovalWorkgroup_CompletedEventHandler setApprovalWorkgroup_CompletedEvent;
        
        private setAttributeCompletedEventHandler24 setAttributeCompletedEvent;
        
        private setFileAttributeCompletedEventHandler24 setFileAttributeCompletedEvent;
        
        private setProjectTypesCompletedEventHandler setProjectTypesCompletedEvent;
        
        private setProjectTypes_CompletedEventHandler setProjectTypes_CompletedEvent;
        
        private setTdCompletedEventHandler1 setTdCompletedEvent;
        
        private setTd_CompletedEventHandler1 setTd_CompletedEvent;
        
        private setTmCompletedEventHandler1 setTmCompletedEvent;
        
        private setTm_CompletedEventHandler1 setTm_CompletedEvent;
        
        private updateCompletedEventHandler40 updateCompletedEvent;
        
        /// <remarks/>
        public UserWSClientService() {
            this.Url = "http://localhost:8080/ws/services/UserWSClient";
        }
        
        /// <remarks/>
        public event addUserCompletedEventHandler4 addUserCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addUserCompletedEvent = ((addUserCompletedEventHandler4)(System.Delegate.Combine(this.addUserCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addUserCompletedEvent = ((addUserCompletedEventHandler4)(System.Delegate.Remove(this.addUserCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event addUser_CompletedEventHandler addUser_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addUser_CompletedEvent = ((addUser_CompletedEventHandler)(System.Delegate.Combine(this.addUser_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addUser_CompletedEvent = ((addUser_CompletedEventHandler)(System.Delegate.Remove(this.addUser_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getApprovalWorkflowCompletedEventHandler getApprovalWorkflowCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getApprovalWorkflowCompletedEvent = ((getApprovalWorkflowCompletedEventHandler)(System.Delegate.Combine(this.getApprovalWorkflowCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getApprovalWorkflowCompletedEvent = ((getApprovalWorkflowCompletedEventHandler)(System.Delegate.Remove(this.getApprovalWorkflowCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getApprovalWorkflow_CompletedEventHandler getApprovalWorkflow_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getApprovalWorkflow_CompletedEvent = ((getApprovalWorkflow_CompletedEventHandler)(System.Delegate.Combine(this.getApprovalWorkflow_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getApprovalWorkflow_CompletedEvent = ((getApprovalWorkflow_CompletedEventHandler)(System.Delegate.Remove(this.getApprovalWorkflow_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getApprovalWorkgroupCompletedEventHandler getApprovalWorkgroupCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getApprovalWorkgroupCompletedEvent = ((getApprovalWorkgroupCompletedEventHandler)(System.Delegate.Combine(this.getApprovalWorkgroupCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getApprovalWorkgroupCompletedEvent = ((getApprovalWorkgroupCompletedEventHandler)(System.Delegate.Remove(this.getApprovalWorkgroupCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getApprovalWorkgroup_CompletedEventHandler getApprovalWorkgroup_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getApprovalWorkgroup_CompletedEvent = ((getApprovalWorkgroup_CompletedEventHandler)(System.Delegate.Combine(this.getApprovalWorkgroup_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getApprovalWorkgroup_CompletedEvent = ((getApprovalWorkgroup_CompletedEventHandler)(System.Delegate.Remove(this.getApprovalWorkgroup_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getAttributeCompletedEventHandler24 getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAttributeCompletedEvent = ((getAttributeCompletedEventHandler24)(System.Delegate.Combine(this.getAttributeCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAttributeCompletedEvent = ((getAttributeCompletedEventHandler24)(System.Delegate.Remove(this.getAttributeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getProjectTypesCompletedEventHandler1 getProjectTypesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProjectTypesCompletedEvent = ((getProjectTypesCompletedEventHandler1)(System.Delegate.Combine(this.getProjectTypesCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProjectTypesCompletedEvent = ((getProjectTypesCompletedEventHandler1)(System.Delegate.Remove(this.getProjectTypesCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getProjectTypes_CompletedEventHandler getProjectTypes_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProjectTypes_CompletedEvent = ((getProjectTypes_CompletedEventHandler)(System.Delegate.Combine(this.getProjectTypes_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProjectTypes_CompletedEvent = ((getProjectTypes_CompletedEventHandler)(System.Delegate.Remove(this.getProjectTypes_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getQuotesCompletedEventHandler1 getQuotesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getQuotesCompletedEvent = ((getQuotesCompletedEventHandler1)(System.Delegate.Combine(this.getQuotesCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getQuotesCompletedEvent = ((getQuotesCompletedEventHandler1)(System.Delegate.Remove(this.getQuotesCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getQuotes_CompletedEventHandler getQuotes_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getQuotes_CompletedEvent = ((getQuotes_CompletedEventHandler)(System.Delegate.Combine(this.getQuotes_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getQuotes_CompletedEvent = ((getQuotes_CompletedEventHandler)(System.Delegate.Remove(this.getQuotes_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getTdCompletedEventHandler2 getTdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTdCompletedEvent = ((getTdCompletedEventHandler2)(System.Delegate.Combine(this.getTdCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTdCompletedEvent = ((getTdCompletedEventHandler2)(System.Delegate.Remove(this.getTdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getTd_CompletedEventHandler1 getTd_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTd_CompletedEvent = ((getTd_CompletedEventHandler1)(System.Delegate.Combine(this.getTd_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTd_CompletedEvent = ((getTd_CompletedEventHandler1)(System.Delegate.Remove(this.getTd_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getTmCompletedEventHandler2 getTmCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTmCompletedEvent = ((getTmCompletedEventHandler2)(System.Delegate.Combine(this.getTmCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTmCompletedEvent = ((getTmCompletedEventHandler2)(System.Delegate.Remove(this.getTmCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getTm_CompletedEventHandler1 getTm_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTm_CompletedEvent = ((getTm_CompletedEventHandler1)(System.Delegate.Combine(this.getTm_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTm_CompletedEvent = ((getTm_CompletedEventHandler1)(System.Delegate.Remove(this.getTm_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event removeUserCompletedEventHandler4 removeUserCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeUserCompletedEvent = ((removeUserCompletedEventHandler4)(System.Delegate.Combine(this.removeUserCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeUserCompletedEvent = ((removeUserCompletedEventHandler4)(System.Delegate.Remove(this.removeUserCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event removeUser_CompletedEventHandler removeUser_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeUser_CompletedEvent = ((removeUser_CompletedEventHandler)(System.Delegate.Combine(this.removeUser_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeUser_CompletedEvent = ((removeUser_CompletedEventHandler)(System.Delegate.Remove(this.removeUser_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setApprovalWorkflowCompletedEventHandler setApprovalWorkflowCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setApprovalWorkflowCompletedEvent = ((setApprovalWorkflowCompletedEventHandler)(System.Delegate.Combine(this.setApprovalWorkflowCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setApprovalWorkflowCompletedEvent = ((setApprovalWorkflowCompletedEventHandler)(System.Delegate.Remove(this.setApprovalWorkflowCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setApprovalWorkflow_CompletedEventHandler setApprovalWorkflow_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setApprovalWorkflow_CompletedEvent = ((setApprovalWorkflow_CompletedEventHandler)(System.Delegate.Combine(this.setApprovalWorkflow_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setApprovalWorkflow_CompletedEvent = ((setApprovalWorkflow_CompletedEventHandler)(System.Delegate.Remove(this.setApprovalWorkflow_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setApprovalWorkgroupCompletedEventHandler setApprovalWorkgroupCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setApprovalWorkgroupCompletedEvent = ((setApprovalWorkgroupCompletedEventHandler)(System.Delegate.Combine(this.setApprovalWorkgroupCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setApprovalWorkgroupCompletedEvent = ((setApprovalWorkgroupCompletedEventHandler)(System.Delegate.Remove(this.setApprovalWorkgroupCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setApprovalWorkgroup_CompletedEventHandler setApprovalWorkgroup_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setApprovalWorkgroup_CompletedEvent = ((setApprovalWorkgroup_CompletedEventHandler)(System.Delegate.Combine(this.setApprovalWorkgroup_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setApprovalWorkgroup_CompletedEvent = ((setApprovalWorkgroup_CompletedEventHandler)(System.Delegate.Remove(this.setApprovalWorkgroup_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setAttributeCompletedEventHandler24 setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAttributeCompletedEvent = ((setAttributeCompletedEventHandler24)(System.Delegate.Combine(this.setAttributeCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAttributeCompletedEvent = ((setAttributeCompletedEventHandler24)(System.Delegate.Remove(this.setAttributeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setFileAttributeCompletedEventHandler24 setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFileAttributeCompletedEvent = ((setFileAttributeCompletedEventHandler24)(System.Delegate.Combine(this.setFileAttributeCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFileAttributeCompletedEvent = ((setFileAttributeCompletedEventHandler24)(System.Delegate.Remove(this.setFileAttributeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setProjectTypesCompletedEventHandler setProjectTypesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setProjectTypesCompletedEvent = ((setProjectTypesCompletedEventHandler)(System.Delegate.Combine(this.setProjectTypesCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setProjectTypesCompletedEvent = ((setProjectTypesCompletedEventHandler)(System.Delegate.Remove(this.setProjectTypesCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setProjectTypes_CompletedEventHandler setProjectTypes_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setProjectTypes_CompletedEvent = ((setProjectTypes_CompletedEventHandler)(System.Delegate.Combine(this.setProjectTypes_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setProjectTypes_CompletedEvent = ((setProjectTypes_CompletedEventHandler)(System.Delegate.Remove(this.setProjectTypes_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setTdCompletedEventHandler1 setTdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setTdCompletedEvent = ((setTdCompletedEventHandler1)(System.Delegate.Combine(this.setTdCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setTdCompletedEvent = ((setTdCompletedEventHandler1)(System.Delegate.Remove(this.setTdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setTd_CompletedEventHandler1 setTd_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setTd_CompletedEvent = ((setTd_CompletedEventHandler1)(System.Delegate.Combine(this.setTd_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setTd_CompletedEvent = ((setTd_CompletedEventHandler1)(System.Delegate.Remove(this.setTd_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setTmCompletedEventHandler1 setTmCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setTmCompletedEvent = ((setTmCompletedEventHandler1)(System.Delegate.Combine(this.setTmCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setTmCompletedEvent = ((setTmCompletedEventHandler1)(System.Delegate.Remove(this.setTmCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event setTm_CompletedEventHandler1 setTm_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setTm_CompletedEvent = ((setTm_CompletedEventHandler1)(System.Delegate.Combine(this.setTm_CompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setTm_CompletedEvent = ((setTm_CompletedEventHandler1)(System.Delegate.Remove(this.setTm_CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event updateCompletedEventHandler40 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedEvent = ((updateCompletedEventHandler40)(System.Delegate.Combine(this.updateCompletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedEvent = ((updateCompletedEventHandler40)(System.Delegate.Remove(this.updateCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup addUser(string token, UserWSClient wSClient, UserWSUser user) {
            object[] results = this.Invoke("addUser", new object[] {
                        token,
                        wSClient,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUser(string token, UserWSClient wSClient, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUser", new object[] {
                        token,
                        wSClient,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSGroup EndaddUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public void addUserAsync(string token, UserWSClient wSClient, UserWSUser user) {
            this.addUserAsync(token, wSClient, user, null);
        }
        
        /// <remarks/>
        public void addUserAsync(string token, UserWSClient wSClient, UserWSUser user, object userState) {
            if ((this.addUserOperationCompleted == null)) {
                this.addUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserOperationCompleted);
            }
            this.InvokeAsync("addUser", new object[] {
                        token,
                        wSClient,
                        user}, this.addUserOperationCompleted, userState);
        }
        
        private void OnaddUserOperationCompleted(object arg) {
            if ((this.addUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserCompletedEvent(this, new addUserCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup addUser_(string token, string wSGroup, string user) {
            object[] results = this.Invoke("addUser_", new object[] {
                        token,
                        wSGroup,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUser_(string token, string wSGroup, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUser_", new object[] {
                        token,
                        wSGroup,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSGroup EndaddUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public void addUser_Async(string token, string wSGroup, string user) {
            this.addUser_Async(token, wSGroup, user, null);
        }
        
        /// <remarks/>
        public void addUser_Async(string token, string wSGroup, string user, object userState) {
            if ((this.addUser_OperationCompleted == null)) {
                this.addUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUser_OperationCompleted);
            }
            this.InvokeAsync("addUser_", new object[] {
                        token,
                        wSGroup,
                        user}, this.addUser_OperationCompleted, userState);
        }
        
        private void OnaddUser_OperationCompleted(object arg) {
            if ((this.addUser_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUser_CompletedEvent(this, new addUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow getApprovalWorkflow(string token, UserWSClient wSClient) {
            object[] results = this.Invoke("getApprovalWorkflow", new object[] {
                        token,
                        wSClient});
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetApprovalWorkflow(string token, UserWSClient wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getApprovalWorkflow", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSWorkflow EndgetApprovalWorkflow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public void getApprovalWorkflowAsync(string token, UserWSClient wSClient) {
            this.getApprovalWorkflowAsync(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getApprovalWorkflowAsync(string token, UserWSClient wSClient, object userState) {
            if ((this.getApprovalWorkflowOperationCompleted == null)) {
                this.getApprovalWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetApprovalWorkflowOperationCompleted);
            }
            this.InvokeAsync("getApprovalWorkflow", new object[] {
                        token,
                        wSClient}, this.getApprovalWorkflowOperationCompleted, userState);
        }
        
        private void OngetApprovalWorkflowOperationCompleted(object arg) {
            if ((this.getApprovalWorkflowCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApprovalWorkflowCompletedEvent(this, new getApprovalWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow getApprovalWorkflow_(string token, string wSClient) {
            object[] results = this.Invoke("getApprovalWorkflow_", new object[] {
                        token,
                        wSClient});
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetApprovalWorkflow_(string token, string wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getApprovalWorkflow_", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSWorkflow EndgetApprovalWorkflow_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <remarks/>
        public void getApprovalWorkflow_Async(string token, string wSClient) {
            this.getApprovalWorkflow_Async(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getApprovalWorkflow_Async(string token, string wSClient, object userState) {
            if ((this.getApprovalWorkflow_OperationCompleted == null)) {
                this.getApprovalWorkflow_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetApprovalWorkflow_OperationCompleted);
            }
            this.InvokeAsync("getApprovalWorkflow_", new object[] {
                        token,
                        wSClient}, this.getApprovalWorkflow_OperationCompleted, userState);
        }
        
        private void OngetApprovalWorkflow_OperationCompleted(object arg) {
            if ((this.getApprovalWorkflow_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApprovalWorkflow_CompletedEvent(this, new getApprovalWorkflow_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup getApprovalWorkgroup(string token, UserWSClient wSClient) {
            object[] results = this.Invoke("getApprovalWorkgroup", new object[] {
                        token,
                        wSClient});
            return ((UserWSWorkgroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetApprovalWorkgroup(string token, UserWSClient wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getApprovalWorkgroup", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSWorkgroup EndgetApprovalWorkgroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup)(results[0]));
        }
        
        /// <remarks/>
        public void getApprovalWorkgroupAsync(string token, UserWSClient wSClient) {
            this.getApprovalWorkgroupAsync(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getApprovalWorkgroupAsync(string token, UserWSClient wSClient, object userState) {
            if ((this.getApprovalWorkgroupOperationCompleted == null)) {
                this.getApprovalWorkgroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetApprovalWorkgroupOperationCompleted);
            }
            this.InvokeAsync("getApprovalWorkgroup", new object[] {
                        token,
                        wSClient}, this.getApprovalWorkgroupOperationCompleted, userState);
        }
        
        private void OngetApprovalWorkgroupOperationCompleted(object arg) {
            if ((this.getApprovalWorkgroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApprovalWorkgroupCompletedEvent(this, new getApprovalWorkgroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup getApprovalWorkgroup_(string token, string wSClient) {
            object[] results = this.Invoke("getApprovalWorkgroup_", new object[] {
                        token,
                        wSClient});
            return ((UserWSWorkgroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetApprovalWorkgroup_(string token, string wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getApprovalWorkgroup_", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSWorkgroup EndgetApprovalWorkgroup_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup)(results[0]));
        }
        
        /// <remarks/>
        public void getApprovalWorkgroup_Async(string token, string wSClient) {
            this.getApprovalWorkgroup_Async(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getApprovalWorkgroup_Async(string token, string wSClient, object userState) {
            if ((this.getApprovalWorkgroup_OperationCompleted == null)) {
                this.getApprovalWorkgroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetApprovalWorkgroup_OperationCompleted);
            }
            this.InvokeAsync("getApprovalWorkgroup_", new object[] {
                        token,
                        wSClient}, this.getApprovalWorkgroup_OperationCompleted, userState);
        }
        
        private void OngetApprovalWorkgroup_OperationCompleted(object arg) {
            if ((this.getApprovalWorkgroup_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApprovalWorkgroup_CompletedEvent(this, new getApprovalWorkgroup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, UserWSClient wSClient, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSClient,
                        attributeName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAttribute(string token, UserWSClient wSClient, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSClient,
                        attributeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, UserWSClient wSClient, string attributeName) {
            this.getAttributeAsync(token, wSClient, attributeName, null);
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, UserWSClient wSClient, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSClient,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedEvent(this, new getAttributeCompletedEventArgs24(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectType[] getProjectTypes(string token, UserWSClient wSClient) {
            object[] results = this.Invoke("getProjectTypes", new object[] {
                        token,
                        wSClient});
            return ((WorkflowWSProjectType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectTypes(string token, UserWSClient wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectTypes", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProjectType[] EndgetProjectTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectType[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectTypesAsync(string token, UserWSClient wSClient) {
            this.getProjectTypesAsync(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getProjectTypesAsync(string token, UserWSClient wSClient, object userState) {
            if ((this.getProjectTypesOperationCompleted == null)) {
                this.getProjectTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectTypesOperationCompleted);
            }
            this.InvokeAsync("getProjectTypes", new object[] {
                        token,
                        wSClient}, this.getProjectTypesOperationCompleted, userState);
        }
        
        private void OngetProjectTypesOperationCompleted(object arg) {
            if ((this.getProjectTypesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectTypesCompletedEvent(this, new getProjectTypesCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectType[] getProjectTypes_(string token, string wSClient) {
            object[] results = this.Invoke("getProjectTypes_", new object[] {
                        token,
                        wSClient});
            return ((WorkflowWSProjectType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectTypes_(string token, string wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectTypes_", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProjectType[] EndgetProjectTypes_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectType[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectTypes_Async(string token, string wSClient) {
            this.getProjectTypes_Async(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getProjectTypes_Async(string token, string wSClient, object userState) {
            if ((this.getProjectTypes_OperationCompleted == null)) {
                this.getProjectTypes_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectTypes_OperationCompleted);
            }
            this.InvokeAsync("getProjectTypes_", new object[] {
                        token,
                        wSClient}, this.getProjectTypes_OperationCompleted, userState);
        }
        
        private void OngetProjectTypes_OperationCompleted(object arg) {
            if ((this.getProjectTypes_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectTypes_CompletedEvent(this, new getProjectTypes_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote[] getQuotes(string token, UserWSClient wSClient) {
            object[] results = this.Invoke("getQuotes", new object[] {
                        token,
                        wSClient});
            return ((QuoteWSQuote[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQuotes(string token, UserWSClient wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuotes", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public QuoteWSQuote[] EndgetQuotes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote[])(results[0]));
        }
        
        /// <remarks/>
        public void getQuotesAsync(string token, UserWSClient wSClient) {
            this.getQuotesAsync(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getQuotesAsync(string token, UserWSClient wSClient, object userState) {
            if ((this.getQuotesOperationCompleted == null)) {
                this.getQuotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuotesOperationCompleted);
            }
            this.InvokeAsync("getQuotes", new object[] {
                        token,
                        wSClient}, this.getQuotesOperationCompleted, userState);
        }
        
        private void OngetQuotesOperationCompleted(object arg) {
            if ((this.getQuotesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuotesCompletedEvent(this, new getQuotesCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote[] getQuotes_(string token, string wSClient) {
            object[] results = this.Invoke("getQuotes_", new object[] {
                        token,
                        wSClient});
            return ((QuoteWSQuote[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQuotes_(string token, string wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuotes_", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public QuoteWSQuote[] EndgetQuotes_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote[])(results[0]));
        }
        
        /// <remarks/>
        public void getQuotes_Async(string token, string wSClient) {
            this.getQuotes_Async(token, wSClient, null);
        }
        
        /// <remarks/>
        public void getQuotes_Async(string token, string wSClient, object userState) {
            if ((this.getQuotes_OperationCompleted == null)) {
                this.getQuotes_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuotes_OperationCompleted);
            }
            this.InvokeAsync("getQuotes_", new object[] {
                        token,
                        wSClient}, this.getQuotes_OperationCompleted, userState);
        }
        
        private void OngetQuotes_OperationCompleted(object arg) {
            if ((this.getQuotes_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuotes_CompletedEvent(this, new getQuotes_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTd getTd(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getTd", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale});
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTd(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTd", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTd EndgetTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public void getTdAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale) {
            this.getTdAsync(token, wSClient, srcLocale, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTdAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, object userState) {
            if ((this.getTdOperationCompleted == null)) {
                this.getTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTdOperationCompleted);
            }
            this.InvokeAsync("getTd", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, this.getTdOperationCompleted, userState);
        }
        
        private void OngetTdOperationCompleted(object arg) {
            if ((this.getTdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTdCompletedEvent(this, new getTdCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTd getTd_(string token, string wSClient, string srcLocale, string targetLocale) {
            object[] results = this.Invoke("getTd_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale});
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTd_(string token, string wSClient, string srcLocale, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTd_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTd EndgetTd_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public void getTd_Async(string token, string wSClient, string srcLocale, string targetLocale) {
            this.getTd_Async(token, wSClient, srcLocale, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTd_Async(string token, string wSClient, string srcLocale, string targetLocale, object userState) {
            if ((this.getTd_OperationCompleted == null)) {
                this.getTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTd_OperationCompleted);
            }
            this.InvokeAsync("getTd_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, this.getTd_OperationCompleted, userState);
        }
        
        private void OngetTd_OperationCompleted(object arg) {
            if ((this.getTd_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTd_CompletedEvent(this, new getTd_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTm getTm(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getTm", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale});
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTm(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTm", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTm EndgetTm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public void getTmAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale) {
            this.getTmAsync(token, wSClient, srcLocale, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTmAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, object userState) {
            if ((this.getTmOperationCompleted == null)) {
                this.getTmOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTmOperationCompleted);
            }
            this.InvokeAsync("getTm", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, this.getTmOperationCompleted, userState);
        }
        
        private void OngetTmOperationCompleted(object arg) {
            if ((this.getTmCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTmCompletedEvent(this, new getTmCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTm getTm_(string token, string wSClient, string srcLocale, string targetLocale) {
            object[] results = this.Invoke("getTm_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale});
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTm_(string token, string wSClient, string srcLocale, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTm_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTm EndgetTm_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTm)(results[0]));
        }
        
        /// <remarks/>
        public void getTm_Async(string token, string wSClient, string srcLocale, string targetLocale) {
            this.getTm_Async(token, wSClient, srcLocale, targetLocale, null);
        }
        
        /// <remarks/>
        public void getTm_Async(string token, string wSClient, string srcLocale, string targetLocale, object userState) {
            if ((this.getTm_OperationCompleted == null)) {
                this.getTm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTm_OperationCompleted);
            }
            this.InvokeAsync("getTm_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale}, this.getTm_OperationCompleted, userState);
        }
        
        private void OngetTm_OperationCompleted(object arg) {
            if ((this.getTm_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTm_CompletedEvent(this, new getTm_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup removeUser(string token, UserWSClient wSClient, UserWSUser user) {
            object[] results = this.Invoke("removeUser", new object[] {
                        token,
                        wSClient,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveUser(string token, UserWSClient wSClient, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeUser", new object[] {
                        token,
                        wSClient,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSGroup EndremoveUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public void removeUserAsync(string token, UserWSClient wSClient, UserWSUser user) {
            this.removeUserAsync(token, wSClient, user, null);
        }
        
        /// <remarks/>
        public void removeUserAsync(string token, UserWSClient wSClient, UserWSUser user, object userState) {
            if ((this.removeUserOperationCompleted == null)) {
                this.removeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserOperationCompleted);
            }
            this.InvokeAsync("removeUser", new object[] {
                        token,
                        wSClient,
                        user}, this.removeUserOperationCompleted, userState);
        }
        
        private void OnremoveUserOperationCompleted(object arg) {
            if ((this.removeUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUserCompletedEvent(this, new removeUserCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup removeUser_(string token, string wSGroup, string user) {
            object[] results = this.Invoke("removeUser_", new object[] {
                        token,
                        wSGroup,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveUser_(string token, string wSGroup, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeUser_", new object[] {
                        token,
                        wSGroup,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSGroup EndremoveUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        /// <remarks/>
        public void removeUser_Async(string token, string wSGroup, string user) {
            this.removeUser_Async(token, wSGroup, user, null);
        }
        
        /// <remarks/>
        public void removeUser_Async(string token, string wSGroup, string user, object userState) {
            if ((this.removeUser_OperationCompleted == null)) {
                this.removeUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUser_OperationCompleted);
            }
            this.InvokeAsync("removeUser_", new object[] {
                        token,
                        wSGroup,
                        user}, this.removeUser_OperationCompleted, userState);
        }
        
        private void OnremoveUser_OperationCompleted(object arg) {
            if ((this.removeUser_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUser_CompletedEvent(this, new removeUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setApprovalWorkflow(string token, UserWSClient wSClient, WorkflowWSWorkflow workflow) {
            this.Invoke("setApprovalWorkflow", new object[] {
                        token,
                        wSClient,
                        workflow});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetApprovalWorkflow(string token, UserWSClient wSClient, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setApprovalWorkflow", new object[] {
                        token,
                        wSClient,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetApprovalWorkflow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setApprovalWorkflowAsync(string token, UserWSClient wSClient, WorkflowWSWorkflow workflow) {
            this.setApprovalWorkflowAsync(token, wSClient, workflow, null);
        }
        
        /// <remarks/>
        public void setApprovalWorkflowAsync(string token, UserWSClient wSClient, WorkflowWSWorkflow workflow, object userState) {
            if ((this.setApprovalWorkflowOperationCompleted == null)) {
                this.setApprovalWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetApprovalWorkflowOperationCompleted);
            }
            this.InvokeAsync("setApprovalWorkflow", new object[] {
                        token,
                        wSClient,
                        workflow}, this.setApprovalWorkflowOperationCompleted, userState);
        }
        
        private void OnsetApprovalWorkflowOperationCompleted(object arg) {
            if ((this.setApprovalWorkflowCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setApprovalWorkflowCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setApprovalWorkflow_(string token, string wSClient, string workflow) {
            this.Invoke("setApprovalWorkflow_", new object[] {
                        token,
                        wSClient,
                        workflow});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetApprovalWorkflow_(string token, string wSClient, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setApprovalWorkflow_", new object[] {
                        token,
                        wSClient,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetApprovalWorkflow_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setApprovalWorkflow_Async(string token, string wSClient, string workflow) {
            this.setApprovalWorkflow_Async(token, wSClient, workflow, null);
        }
        
        /// <remarks/>
        public void setApprovalWorkflow_Async(string token, string wSClient, string workflow, object userState) {
            if ((this.setApprovalWorkflow_OperationCompleted == null)) {
                this.setApprovalWorkflow_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetApprovalWorkflow_OperationCompleted);
            }
            this.InvokeAsync("setApprovalWorkflow_", new object[] {
                        token,
                        wSClient,
                        workflow}, this.setApprovalWorkflow_OperationCompleted, userState);
        }
        
        private void OnsetApprovalWorkflow_OperationCompleted(object arg) {
            if ((this.setApprovalWorkflow_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setApprovalWorkflow_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setApprovalWorkgroup(string token, UserWSClient wSClient, UserWSWorkgroup workgroup) {
            this.Invoke("setApprovalWorkgroup", new object[] {
                        token,
                        wSClient,
                        workgroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetApprovalWorkgroup(string token, UserWSClient wSClient, UserWSWorkgroup workgroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setApprovalWorkgroup", new object[] {
                        token,
                        wSClient,
                        workgroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetApprovalWorkgroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setApprovalWorkgroupAsync(string token, UserWSClient wSClient, UserWSWorkgroup workgroup) {
            this.setApprovalWorkgroupAsync(token, wSClient, workgroup, null);
        }
        
        /// <remarks/>
        public void setApprovalWorkgroupAsync(string token, UserWSClient wSClient, UserWSWorkgroup workgroup, object userState) {
            if ((this.setApprovalWorkgroupOperationCompleted == null)) {
                this.setApprovalWorkgroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetApprovalWorkgroupOperationCompleted);
            }
            this.InvokeAsync("setApprovalWorkgroup", new object[] {
                        token,
                        wSClient,
                        workgroup}, this.setApprovalWorkgroupOperationCompleted, userState);
        }
        
        private void OnsetApprovalWorkgroupOperationCompleted(object arg) {
            if ((this.setApprovalWorkgroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setApprovalWorkgroupCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setApprovalWorkgroup_(string token, string wSClient, string workgroup) {
            this.Invoke("setApprovalWorkgroup_", new object[] {
                        token,
                        wSClient,
                        workgroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetApprovalWorkgroup_(string token, string wSClient, string workgroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setApprovalWorkgroup_", new object[] {
                        token,
                        wSClient,
                        workgroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetApprovalWorkgroup_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setApprovalWorkgroup_Async(string token, string wSClient, string workgroup) {
            this.setApprovalWorkgroup_Async(token, wSClient, workgroup, null);
        }
        
        /// <remarks/>
        public void setApprovalWorkgroup_Async(string token, string wSClient, string workgroup, object userState) {
            if ((this.setApprovalWorkgroup_OperationCompleted == null)) {
                this.setApprovalWorkgroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetApprovalWorkgroup_OperationCompleted);
            }
            this.InvokeAsync("setApprovalWorkgroup_", new object[] {
                        token,
                        wSClient,
                        workgroup}, this.setApprovalWorkgroup_OperationCompleted, userState);
        }
        
        private void OnsetApprovalWorkgroup_OperationCompleted(object arg) {
            if ((this.setApprovalWorkgroup_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setApprovalWorkgroup_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setAttribute(string token, UserWSClient wSClient, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSClient,
                        attributeName,
                        attributeValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttribute(string token, UserWSClient wSClient, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSClient,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, UserWSClient wSClient, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSClient, attributeName, attributeValue, null);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, UserWSClient wSClient, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSClient,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setFileAttribute(string token, UserWSClient wSClient, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSClient,
                        name,
                        attachedFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFileAttribute(string token, UserWSClient wSClient, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSClient,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, UserWSClient wSClient, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSClient, name, attachedFile, null);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, UserWSClient wSClient, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSClient,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setProjectTypes(string token, UserWSClient wSClient, WorkflowWSProjectType[] projectTypes) {
            this.Invoke("setProjectTypes", new object[] {
                        token,
                        wSClient,
                        projectTypes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProjectTypes(string token, UserWSClient wSClient, WorkflowWSProjectType[] projectTypes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProjectTypes", new object[] {
                        token,
                        wSClient,
                        projectTypes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProjectTypes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProjectTypesAsync(string token, UserWSClient wSClient, WorkflowWSProjectType[] projectTypes) {
            this.setProjectTypesAsync(token, wSClient, projectTypes, null);
        }
        
        /// <remarks/>
        public void setProjectTypesAsync(string token, UserWSClient wSClient, WorkflowWSProjectType[] projectTypes, object userState) {
            if ((this.setProjectTypesOperationCompleted == null)) {
                this.setProjectTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectTypesOperationCompleted);
            }
            this.InvokeAsync("setProjectTypes", new object[] {
                        token,
                        wSClient,
                        projectTypes}, this.setProjectTypesOperationCompleted, userState);
        }
        
        private void OnsetProjectTypesOperationCompleted(object arg) {
            if ((this.setProjectTypesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProjectTypesCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setProjectTypes_(string token, string wSClient, string[] projectTypes) {
            this.Invoke("setProjectTypes_", new object[] {
                        token,
                        wSClient,
                        projectTypes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProjectTypes_(string token, string wSClient, string[] projectTypes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProjectTypes_", new object[] {
                        token,
                        wSClient,
                        projectTypes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProjectTypes_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProjectTypes_Async(string token, string wSClient, string[] projectTypes) {
            this.setProjectTypes_Async(token, wSClient, projectTypes, null);
        }
        
        /// <remarks/>
        public void setProjectTypes_Async(string token, string wSClient, string[] projectTypes, object userState) {
            if ((this.setProjectTypes_OperationCompleted == null)) {
                this.setProjectTypes_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectTypes_OperationCompleted);
            }
            this.InvokeAsync("setProjectTypes_", new object[] {
                        token,
                        wSClient,
                        projectTypes}, this.setProjectTypes_OperationCompleted, userState);
        }
        
        private void OnsetProjectTypes_OperationCompleted(object arg) {
            if ((this.setProjectTypes_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProjectTypes_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setTd(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TdWSTd td) {
            this.Invoke("setTd", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        td});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTd(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TdWSTd td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTd", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTd(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTdAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TdWSTd td) {
            this.setTdAsync(token, wSClient, srcLocale, targetLocale, td, null);
        }
        
        /// <remarks/>
        public void setTdAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TdWSTd td, object userState) {
            if ((this.setTdOperationCompleted == null)) {
                this.setTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTdOperationCompleted);
            }
            this.InvokeAsync("setTd", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        td}, this.setTdOperationCompleted, userState);
        }
        
        private void OnsetTdOperationCompleted(object arg) {
            if ((this.setTdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTdCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setTd_(string token, string wSClient, string srcLocale, string targetLocale, string td) {
            this.Invoke("setTd_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        td});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTd_(string token, string wSClient, string srcLocale, string targetLocale, string td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTd_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTd_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTd_Async(string token, string wSClient, string srcLocale, string targetLocale, string td) {
            this.setTd_Async(token, wSClient, srcLocale, targetLocale, td, null);
        }
        
        /// <remarks/>
        public void setTd_Async(string token, string wSClient, string srcLocale, string targetLocale, string td, object userState) {
            if ((this.setTd_OperationCompleted == null)) {
                this.setTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTd_OperationCompleted);
            }
            this.InvokeAsync("setTd_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        td}, this.setTd_OperationCompleted, userState);
        }
        
        private void OnsetTd_OperationCompleted(object arg) {
            if ((this.setTd_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTd_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setTm(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TmWSTm tm) {
            this.Invoke("setTm", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        tm});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTm(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTm", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTmAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TmWSTm tm) {
            this.setTmAsync(token, wSClient, srcLocale, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void setTmAsync(string token, UserWSClient wSClient, UserWSLocale srcLocale, UserWSLocale targetLocale, TmWSTm tm, object userState) {
            if ((this.setTmOperationCompleted == null)) {
                this.setTmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTmOperationCompleted);
            }
            this.InvokeAsync("setTm", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        tm}, this.setTmOperationCompleted, userState);
        }
        
        private void OnsetTmOperationCompleted(object arg) {
            if ((this.setTmCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTmCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void setTm_(string token, string wSClient, string srcLocale, string targetLocale, string tm) {
            this.Invoke("setTm_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        tm});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTm_(string token, string wSClient, string srcLocale, string targetLocale, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTm_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTm_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTm_Async(string token, string wSClient, string srcLocale, string targetLocale, string tm) {
            this.setTm_Async(token, wSClient, srcLocale, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void setTm_Async(string token, string wSClient, string srcLocale, string targetLocale, string tm, object userState) {
            if ((this.setTm_OperationCompleted == null)) {
                this.setTm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTm_OperationCompleted);
            }
            this.InvokeAsync("setTm_", new object[] {
                        token,
                        wSClient,
                        srcLocale,
                        targetLocale,
                        tm}, this.setTm_OperationCompleted, userState);
        }
        
        private void OnsetTm_OperationCompleted(object arg) {
            if ((this.setTm_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTm_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSClient")]
        public void update(string token, UserWSClient wSClient) {
            this.Invoke("update", new object[] {
                        token,
                        wSClient});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, UserWSClient wSClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateAsync(string token, UserWSClient wSClient) {
            this.updateAsync(token, wSClient, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, UserWSClient wSClient, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSClient}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
