#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TdWSTdManagerService", Namespace="http://webservices.garsavel.com/")]
    public class TdWSTdManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTdGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTdGroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeGroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback remove_OperationCompleted;
        
        /// <remarks/>
        public TdWSTdManagerService() {
            this.Url = "http://localhost:8080/ws/services/TdWSTdManager";
        }
        
        /// <remarks/>
        public event createTdCompletedEventHandler createTdCompleted;
        
        /// <remarks/>
        public event createTdGroupCompletedEventHandler createTdGroupCompleted;
        
        /// <remarks/>
        public event createTdGroup_CompletedEventHandler createTdGroup_Completed;
        
        /// <remarks/>
        public event getEntryCompletedEventHandler1 getEntryCompleted;
        
        /// <remarks/>
        public event getTdCompletedEventHandler1 getTdCompleted;
        
        /// <remarks/>
        public event getTdGroupCompletedEventHandler getTdGroupCompleted;
        
        /// <remarks/>
        public event getTdGroupsCompletedEventHandler getTdGroupsCompleted;
        
        /// <remarks/>
        public event getTdsCompletedEventHandler getTdsCompleted;
        
        /// <remarks/>
        public event getTermCompletedEventHandler1 getTermCompleted;
        
        /// <remarks/>
        public event removeCompletedEventHandler4 removeCompleted;
        
        /// <remarks/>
        public event removeGroupCompletedEventHandler1 removeGroupCompleted;
        
        /// <remarks/>
        public event removeGroup_CompletedEventHandler removeGroup_Completed;
        
        /// <remarks/>
        public event remove_CompletedEventHandler1 remove_Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTd createTd(string token, string name, string description) {
            object[] results = this.Invoke("createTd", new object[] {
                        token,
                        name,
                        description});
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTd(string token, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTd", new object[] {
                        token,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTd EndcreateTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public void createTdAsync(string token, string name, string description) {
            this.createTdAsync(token, name, description, null);
        }
        
        /// <remarks/>
        public void createTdAsync(string token, string name, string description, object userState) {
            if ((this.createTdOperationCompleted == null)) {
                this.createTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdOperationCompleted);
            }
            this.InvokeAsync("createTd", new object[] {
                        token,
                        name,
                        description}, this.createTdOperationCompleted, userState);
        }
        
        private void OncreateTdOperationCompleted(object arg) {
            if ((this.createTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdCompleted(this, new createTdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup createTdGroup(string token, string name, string description, TdWSTd[] tds, TdWSTd writeTd) {
            object[] results = this.Invoke("createTdGroup", new object[] {
                        token,
                        name,
                        description,
                        tds,
                        writeTd});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTdGroup(string token, string name, string description, TdWSTd[] tds, TdWSTd writeTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTdGroup", new object[] {
                        token,
                        name,
                        description,
                        tds,
                        writeTd}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndcreateTdGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createTdGroupAsync(string token, string name, string description, TdWSTd[] tds, TdWSTd writeTd) {
            this.createTdGroupAsync(token, name, description, tds, writeTd, null);
        }
        
        /// <remarks/>
        public void createTdGroupAsync(string token, string name, string description, TdWSTd[] tds, TdWSTd writeTd, object userState) {
            if ((this.createTdGroupOperationCompleted == null)) {
                this.createTdGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdGroupOperationCompleted);
            }
            this.InvokeAsync("createTdGroup", new object[] {
                        token,
                        name,
                        description,
                        tds,
                        writeTd}, this.createTdGroupOperationCompleted, userState);
        }
        
        private void OncreateTdGroupOperationCompleted(object arg) {
            if ((this.createTdGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdGroupCompleted(this, new createTdGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup createTdGroup_(string token, string name, string description, string[] tds, string writeTd) {
            object[] results = this.Invoke("createTdGroup_", new object[] {
                        token,
                        name,
                        description,
                        tds,
                        writeTd});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTdGroup_(string token, string name, string description, string[] tds, string writeTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTdGroup_", new object[] {
                        token,
                        name,
                        description,
                        tds,
                        writeTd}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndcreateTdGroup_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createTdGroup_Async(string token, string name, string description, string[] tds, string writeTd) {
            this.createTdGroup_Async(token, name, description, tds, writeTd, null);
        }
        
        /// <remarks/>
        public void createTdGroup_Async(string token, string name, string description, string[] tds, string writeTd, object userState) {
            if ((this.createTdGroup_OperationCompleted == null)) {
                this.createTdGroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdGroup_OperationCompleted);
            }
            this.InvokeAsync("createTdGroup_", new object[] {
                        token,
                        name,
                        description,
                        tds,
                        writeTd}, this.createTdGroup_OperationCompleted, userState);
        }
        
        private void OncreateTdGroup_OperationCompleted(object arg) {
            if ((this.createTdGroup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdGroup_Completed(this, new createTdGroup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry getEntry(string token, int id) {
            object[] results = this.Invoke("getEntry", new object[] {
                        token,
                        id});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEntry(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEntry", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndgetEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void getEntryAsync(string token, int id) {
            this.getEntryAsync(token, id, null);
        }
        
        /// <remarks/>
        public void getEntryAsync(string token, int id, object userState) {
            if ((this.getEntryOperationCompleted == null)) {
                this.getEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEntryOperationCompleted);
            }
            this.InvokeAsync("getEntry", new object[] {
                        token,
                        id}, this.getEntryOperationCompleted, userState);
        }
        
        private void OngetEntryOperationCompleted(object arg) {
            if ((this.getEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEntryCompleted(this, new getEntryCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTd getTd(string token, string name) {
            object[] results = this.Invoke("getTd", new object[] {
                        token,
                        name});
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTd(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTd", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTd EndgetTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd)(results[0]));
        }
        
        /// <remarks/>
        public void getTdAsync(string token, string name) {
            this.getTdAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getTdAsync(string token, string name, object userState) {
            if ((this.getTdOperationCompleted == null)) {
                this.getTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTdOperationCompleted);
            }
            this.InvokeAsync("getTd", new object[] {
                        token,
                        name}, this.getTdOperationCompleted, userState);
        }
        
        private void OngetTdOperationCompleted(object arg) {
            if ((this.getTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTdCompleted(this, new getTdCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup getTdGroup(string token, string name) {
            object[] results = this.Invoke("getTdGroup", new object[] {
                        token,
                        name});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTdGroup(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTdGroup", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndgetTdGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void getTdGroupAsync(string token, string name) {
            this.getTdGroupAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getTdGroupAsync(string token, string name, object userState) {
            if ((this.getTdGroupOperationCompleted == null)) {
                this.getTdGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTdGroupOperationCompleted);
            }
            this.InvokeAsync("getTdGroup", new object[] {
                        token,
                        name}, this.getTdGroupOperationCompleted, userState);
        }
        
        private void OngetTdGroupOperationCompleted(object arg) {
            if ((this.getTdGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTdGroupCompleted(this, new getTdGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup[] getTdGroups(string token) {
            object[] results = this.Invoke("getTdGroups", new object[] {
                        token});
            return ((TdWSTdGroup[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTdGroups(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTdGroups", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup[] EndgetTdGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup[])(results[0]));
        }
        
        /// <remarks/>
        public void getTdGroupsAsync(string token) {
            this.getTdGroupsAsync(token, null);
        }
        
        /// <remarks/>
        public void getTdGroupsAsync(string token, object userState) {
            if ((this.getTdGroupsOperationCompleted == null)) {
                this.getTdGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTdGroupsOperationCompleted);
            }
            this.InvokeAsync("getTdGroups", new object[] {
                        token}, this.getTdGroupsOperationCompleted, userState);
        }
        
        private void OngetTdGroupsOperationCompleted(object arg) {
            if ((this.getTdGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTdGroupsCompleted(this, new getTdGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTd[] getTds(string token) {
            object[] results = this.Invoke("getTds", new object[] {
                        token});
            return ((TdWSTd[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTds(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTds", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTd[] EndgetTds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTd[])(results[0]));
        }
        
        /// <remarks/>
        public void getTdsAsync(string token) {
            this.getTdsAsync(token, null);
        }
        
        /// <remarks/>
        public void getTdsAsync(string token, object userState) {
            if ((this.getTdsOperationCompleted == null)) {
                this.getTdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTdsOperationCompleted);
            }
            this.InvokeAsync("getTds", new object[] {
                        token}, this.getTdsOperationCompleted, userState);
        }
        
        private void OngetTdsOperationCompleted(object arg) {
            if ((this.getTdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTdsCompleted(this, new getTdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm getTerm(string token, int id) {
            object[] results = this.Invoke("getTerm", new object[] {
                        token,
                        id});
            return ((TdWSTdTerm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTerm(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTerm", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm EndgetTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        /// <remarks/>
        public void getTermAsync(string token, int id) {
            this.getTermAsync(token, id, null);
        }
        
        /// <remarks/>
        public void getTermAsync(string token, int id, object userState) {
            if ((this.getTermOperationCompleted == null)) {
                this.getTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTermOperationCompleted);
            }
            this.InvokeAsync("getTerm", new object[] {
                        token,
                        id}, this.getTermOperationCompleted, userState);
        }
        
        private void OngetTermOperationCompleted(object arg) {
            if ((this.getTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTermCompleted(this, new getTermCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        public void remove(string token, TdWSTd td) {
            this.Invoke("remove", new object[] {
                        token,
                        td});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginremove(string token, TdWSTd td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                        token,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endremove(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeAsync(string token, TdWSTd td) {
            this.removeAsync(token, td, null);
        }
        
        /// <remarks/>
        public void removeAsync(string token, TdWSTd td, object userState) {
            if ((this.removeOperationCompleted == null)) {
                this.removeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveOperationCompleted);
            }
            this.InvokeAsync("remove", new object[] {
                        token,
                        td}, this.removeOperationCompleted, userState);
        }
        
        private void OnremoveOperationCompleted(object arg) {
            if ((this.removeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        public void removeGroup(string token, TdWSTdGroup tdGroup) {
            this.Invoke("removeGroup", new object[] {
                        token,
                        tdGroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveGroup(string token, TdWSTdGroup tdGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeGroup", new object[] {
                        token,
                        tdGroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeGroupAsync(string token, TdWSTdGroup tdGroup) {
            this.removeGroupAsync(token, tdGroup, null);
        }
        
        /// <remarks/>
        public void removeGroupAsync(string token, TdWSTdGroup tdGroup, object userState) {
            if ((this.removeGroupOperationCompleted == null)) {
                this.removeGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveGroupOperationCompleted);
            }
            this.InvokeAsync("removeGroup", new object[] {
                        token,
                        tdGroup}, this.removeGroupOperationCompleted, userState);
        }
        
        private void OnremoveGroupOperationCompleted(object arg) {
            if ((this.removeGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        public void removeGroup_(string token, string tdGroup) {
            this.Invoke("removeGroup_", new object[] {
                        token,
                        tdGroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveGroup_(string token, string tdGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeGroup_", new object[] {
                        token,
                        tdGroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveGroup_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeGroup_Async(string token, string tdGroup) {
            this.removeGroup_Async(token, tdGroup, null);
        }
        
        /// <remarks/>
        public void removeGroup_Async(string token, string tdGroup, object userState) {
            if ((this.removeGroup_OperationCompleted == null)) {
                this.removeGroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveGroup_OperationCompleted);
            }
            this.InvokeAsync("removeGroup_", new object[] {
                        token,
                        tdGroup}, this.removeGroup_OperationCompleted, userState);
        }
        
        private void OnremoveGroup_OperationCompleted(object arg) {
            if ((this.removeGroup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeGroup_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdManager")]
        public void remove_(string token, string td) {
            this.Invoke("remove_", new object[] {
                        token,
                        td});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginremove_(string token, string td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove_", new object[] {
                        token,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endremove_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void remove_Async(string token, string td) {
            this.remove_Async(token, td, null);
        }
        
        /// <remarks/>
        public void remove_Async(string token, string td, object userState) {
            if ((this.remove_OperationCompleted == null)) {
                this.remove_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onremove_OperationCompleted);
            }
            this.InvokeAsync("remove_", new object[] {
                        token,
                        td}, this.remove_OperationCompleted, userState);
        }
        
        private void Onremove_OperationCompleted(object arg) {
            if ((this.remove_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.remove_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
