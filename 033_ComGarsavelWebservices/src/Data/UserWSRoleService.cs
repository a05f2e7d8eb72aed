namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserWSRoleService", Namespace="http://webservices.garsavel.com/")]
    public class UserWSRoleService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addUserOperationCompleted;

        private System.Threading.SendOrPostCallback addUser_OperationCompleted;

        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback removeUserOperationCompleted;

        private System.Threading.SendOrPostCallback removeUser_OperationCompleted;

        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback updateOperationCompleted;

        public UserWSRoleService() {
            this.Url = "http://localhost:8080/ws/services/UserWSRole";
        }
        
        public event addUserCompletedEventHandler addUserCompleted;
        
        public event addUser_CompletedEventHandler addUser_Completed;
        
        public event getAttributeCompletedEventHandler4 getAttributeCompleted;
        
        public event removeUserCompletedEventHandler removeUserCompleted;
        
        public event removeUser_CompletedEventHandler removeUser_Completed;
        
        public event setAttributeCompletedEventHandler4 setAttributeCompleted;
        
        public event setFileAttributeCompletedEventHandler4 setFileAttributeCompleted;
        
        public event updateCompletedEventHandler6 updateCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup addUser(string token, UserWSRole wSRole, UserWSUser user) {
            object[] results = this.Invoke("addUser", new object[] {
                        token,
                        wSRole,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginaddUser(string token, UserWSRole wSRole, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUser", new object[] {
                        token,
                        wSRole,
                        user}, callback, asyncState);
        }
        
        public UserWSGroup EndaddUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        public void addUserAsync(string token, UserWSRole wSRole, UserWSUser user) {
            this.addUserAsync(token, wSRole, user, null);
        }
        
        public void addUserAsync(string token, UserWSRole wSRole, UserWSUser user, object userState) {
            if ((this.addUserOperationCompleted == null)) {
                this.addUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserOperationCompleted);
            }
            this.InvokeAsync("addUser", new object[] {
                        token,
                        wSRole,
                        user}, this.addUserOperationCompleted, userState);
        }
        
        private void OnaddUserOperationCompleted(object arg) {
            if ((this.addUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserCompleted(this, new addUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup addUser_(string token, string wSGroup, string user) {
            object[] results = this.Invoke("addUser_", new object[] {
                        token,
                        wSGroup,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginaddUser_(string token, string wSGroup, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUser_", new object[] {
                        token,
                        wSGroup,
                        user}, callback, asyncState);
        }
        
        public UserWSGroup EndaddUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        public void addUser_Async(string token, string wSGroup, string user) {
            this.addUser_Async(token, wSGroup, user, null);
        }
        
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
            if ((this.addUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUser_Completed(this, new addUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, UserWSRole wSRole, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSRole,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, UserWSRole wSRole, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSRole,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, UserWSRole wSRole, string attributeName) {
            this.getAttributeAsync(token, wSRole, attributeName, null);
        }
        
        public void getAttributeAsync(string token, UserWSRole wSRole, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSRole,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup removeUser(string token, UserWSRole wSRole, UserWSUser user) {
            object[] results = this.Invoke("removeUser", new object[] {
                        token,
                        wSRole,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveUser(string token, UserWSRole wSRole, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeUser", new object[] {
                        token,
                        wSRole,
                        user}, callback, asyncState);
        }
        
        public UserWSGroup EndremoveUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        public void removeUserAsync(string token, UserWSRole wSRole, UserWSUser user) {
            this.removeUserAsync(token, wSRole, user, null);
        }
        
        public void removeUserAsync(string token, UserWSRole wSRole, UserWSUser user, object userState) {
            if ((this.removeUserOperationCompleted == null)) {
                this.removeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserOperationCompleted);
            }
            this.InvokeAsync("removeUser", new object[] {
                        token,
                        wSRole,
                        user}, this.removeUserOperationCompleted, userState);
        }
        
        private void OnremoveUserOperationCompleted(object arg) {
            if ((this.removeUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUserCompleted(this, new removeUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSGroup removeUser_(string token, string wSGroup, string user) {
            object[] results = this.Invoke("removeUser_", new object[] {
                        token,
                        wSGroup,
                        user});
            return ((UserWSGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveUser_(string token, string wSGroup, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeUser_", new object[] {
                        token,
                        wSGroup,
                        user}, callback, asyncState);
        }
        
        public UserWSGroup EndremoveUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSGroup)(results[0]));
        }
        
        public void removeUser_Async(string token, string wSGroup, string user) {
            this.removeUser_Async(token, wSGroup, user, null);
        }
        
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
            if ((this.removeUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUser_Completed(this, new removeUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        public void setAttribute(string token, UserWSRole wSRole, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSRole,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, UserWSRole wSRole, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSRole,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, UserWSRole wSRole, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSRole, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, UserWSRole wSRole, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSRole,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        public void setFileAttribute(string token, UserWSRole wSRole, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSRole,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, UserWSRole wSRole, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSRole,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, UserWSRole wSRole, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSRole, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, UserWSRole wSRole, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSRole,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSRole")]
        public void update(string token, UserWSRole wSRole) {
            this.Invoke("update", new object[] {
                        token,
                        wSRole});
        }
        
        public System.IAsyncResult Beginupdate(string token, UserWSRole wSRole, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSRole}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, UserWSRole wSRole) {
            this.updateAsync(token, wSRole, null);
        }
        
        public void updateAsync(string token, UserWSRole wSRole, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSRole}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
