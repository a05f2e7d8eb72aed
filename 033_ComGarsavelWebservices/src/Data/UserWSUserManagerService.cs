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
    [System.Web.Services.WebServiceBindingAttribute(Name="UserWSUserManagerService", Namespace="http://webservices.garsavel.com/")]
    public class UserWSUserManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback createClient_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback createLocale_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createVendorOperationCompleted;
        
        private System.Threading.SendOrPostCallback createWorkgroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteClient_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteLocale_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteRole_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVendorOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVendor_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWorkgroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWorkgroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClient2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClients2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getClients2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocale2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRole2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserType2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVendorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVendor2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getVendorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkgroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkgroup2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkgroupsOperationCompleted;
        
        public UserWSUserManagerService() {
            this.Url = "http://localhost:8080/ws/services/UserWSUserManager";
        }
        
        public event createClientCompletedEventHandler createClientCompleted;
        
        public event createClient_CompletedEventHandler createClient_Completed;
        
        public event createLocaleCompletedEventHandler createLocaleCompleted;
        
        public event createLocale_CompletedEventHandler createLocale_Completed;
        
        public event createRoleCompletedEventHandler createRoleCompleted;
        
        public event createUserCompletedEventHandler createUserCompleted;
        
        public event createUserTypeCompletedEventHandler createUserTypeCompleted;
        
        public event createUser_CompletedEventHandler createUser_Completed;
        
        public event createVendorCompletedEventHandler createVendorCompleted;
        
        public event createWorkgroupCompletedEventHandler createWorkgroupCompleted;
        
        public event deleteClientCompletedEventHandler deleteClientCompleted;
        
        public event deleteClient_CompletedEventHandler deleteClient_Completed;
        
        public event deleteLocaleCompletedEventHandler deleteLocaleCompleted;
        
        public event deleteLocale_CompletedEventHandler deleteLocale_Completed;
        
        public event deleteRoleCompletedEventHandler deleteRoleCompleted;
        
        public event deleteRole_CompletedEventHandler deleteRole_Completed;
        
        public event deleteUserCompletedEventHandler deleteUserCompleted;
        
        public event deleteUser_CompletedEventHandler deleteUser_Completed;
        
        public event deleteVendorCompletedEventHandler deleteVendorCompleted;
        
        public event deleteVendor_CompletedEventHandler deleteVendor_Completed;
        
        public event deleteWorkgroupCompletedEventHandler deleteWorkgroupCompleted;
        
        public event deleteWorkgroup_CompletedEventHandler deleteWorkgroup_Completed;
        
        public event getClientCompletedEventHandler getClientCompleted;
        
        public event getClient2CompletedEventHandler getClient2Completed;
        
        public event getClientsCompletedEventHandler1 getClientsCompleted;
        
        public event getClients2CompletedEventHandler getClients2Completed;
        
        public event getClients2_CompletedEventHandler getClients2_Completed;
        
        public event getLocaleCompletedEventHandler getLocaleCompleted;
        
        public event getLocale2CompletedEventHandler getLocale2Completed;
        
        public event getLocalesCompletedEventHandler getLocalesCompleted;
        
        public event getRoleCompletedEventHandler getRoleCompleted;
        
        public event getRole2CompletedEventHandler getRole2Completed;
        
        public event getRolesCompletedEventHandler getRolesCompleted;
        
        public event getUserCompletedEventHandler getUserCompleted;
        
        public event getUser2CompletedEventHandler getUser2Completed;
        
        public event getUserTypeCompletedEventHandler getUserTypeCompleted;
        
        public event getUserType2CompletedEventHandler getUserType2Completed;
        
        public event getUserTypesCompletedEventHandler getUserTypesCompleted;
        
        public event getUsersCompletedEventHandler getUsersCompleted;
        
        public event getVendorCompletedEventHandler1 getVendorCompleted;
        
        public event getVendor2CompletedEventHandler getVendor2Completed;
        
        public event getVendorsCompletedEventHandler getVendorsCompleted;
        
        public event getWorkgroupCompletedEventHandler getWorkgroupCompleted;
        
        public event getWorkgroup2CompletedEventHandler getWorkgroup2Completed;
        
        public event getWorkgroupsCompletedEventHandler getWorkgroupsCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient createClient(string token, string name, string description, string aisLocation, UserWSUser[] accountManagers) {
            object[] results = this.Invoke("createClient", new object[] {
                        token,
                        name,
                        description,
                        aisLocation,
                        accountManagers});
            return ((UserWSClient)(results[0]));
        }
        
        public System.IAsyncResult BegincreateClient(string token, string name, string description, string aisLocation, UserWSUser[] accountManagers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createClient", new object[] {
                        token,
                        name,
                        description,
                        aisLocation,
                        accountManagers}, callback, asyncState);
        }
        
        public UserWSClient EndcreateClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient)(results[0]));
        }
        
        public void createClientAsync(string token, string name, string description, string aisLocation, UserWSUser[] accountManagers) {
            this.createClientAsync(token, name, description, aisLocation, accountManagers, null);
        }
        
        public void createClientAsync(string token, string name, string description, string aisLocation, UserWSUser[] accountManagers, object userState) {
            if ((this.createClientOperationCompleted == null)) {
                this.createClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateClientOperationCompleted);
            }
            this.InvokeAsync("createClient", new object[] {
                        token,
                        name,
                        description,
                        aisLocation,
                        accountManagers}, this.createClientOperationCompleted, userState);
        }
        
        private void OncreateClientOperationCompleted(object arg) {
            if ((this.createClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createClientCompleted(this, new createClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient createClient_(string token, string name, string description, string aisLocation, string[] accountManagers) {
            object[] results = this.Invoke("createClient_", new object[] {
                        token,
                        name,
                        description,
                        aisLocation,
                        accountManagers});
            return ((UserWSClient)(results[0]));
        }
        
        public System.IAsyncResult BegincreateClient_(string token, string name, string description, string aisLocation, string[] accountManagers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createClient_", new object[] {
                        token,
                        name,
                        description,
                        aisLocation,
                        accountManagers}, callback, asyncState);
        }
        
        public UserWSClient EndcreateClient_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient)(results[0]));
        }
        
        public void createClient_Async(string token, string name, string description, string aisLocation, string[] accountManagers) {
            this.createClient_Async(token, name, description, aisLocation, accountManagers, null);
        }
        
        public void createClient_Async(string token, string name, string description, string aisLocation, string[] accountManagers, object userState) {
            if ((this.createClient_OperationCompleted == null)) {
                this.createClient_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateClient_OperationCompleted);
            }
            this.InvokeAsync("createClient_", new object[] {
                        token,
                        name,
                        description,
                        aisLocation,
                        accountManagers}, this.createClient_OperationCompleted, userState);
        }
        
        private void OncreateClient_OperationCompleted(object arg) {
            if ((this.createClient_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createClient_Completed(this, new createClient_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale createLocale(string token, string localeName, LinguisticWSLanguage language, string encoding) {
            object[] results = this.Invoke("createLocale", new object[] {
                        token,
                        localeName,
                        language,
                        encoding});
            return ((UserWSLocale)(results[0]));
        }
        
        public System.IAsyncResult BegincreateLocale(string token, string localeName, LinguisticWSLanguage language, string encoding, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createLocale", new object[] {
                        token,
                        localeName,
                        language,
                        encoding}, callback, asyncState);
        }
        
        public UserWSLocale EndcreateLocale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale)(results[0]));
        }
        
        public void createLocaleAsync(string token, string localeName, LinguisticWSLanguage language, string encoding) {
            this.createLocaleAsync(token, localeName, language, encoding, null);
        }
        
        public void createLocaleAsync(string token, string localeName, LinguisticWSLanguage language, string encoding, object userState) {
            if ((this.createLocaleOperationCompleted == null)) {
                this.createLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateLocaleOperationCompleted);
            }
            this.InvokeAsync("createLocale", new object[] {
                        token,
                        localeName,
                        language,
                        encoding}, this.createLocaleOperationCompleted, userState);
        }
        
        private void OncreateLocaleOperationCompleted(object arg) {
            if ((this.createLocaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createLocaleCompleted(this, new createLocaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale createLocale_(string token, string localeName, string language, string encoding) {
            object[] results = this.Invoke("createLocale_", new object[] {
                        token,
                        localeName,
                        language,
                        encoding});
            return ((UserWSLocale)(results[0]));
        }
        
        public System.IAsyncResult BegincreateLocale_(string token, string localeName, string language, string encoding, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createLocale_", new object[] {
                        token,
                        localeName,
                        language,
                        encoding}, callback, asyncState);
        }
        
        public UserWSLocale EndcreateLocale_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale)(results[0]));
        }
        
        public void createLocale_Async(string token, string localeName, string language, string encoding) {
            this.createLocale_Async(token, localeName, language, encoding, null);
        }
        
        public void createLocale_Async(string token, string localeName, string language, string encoding, object userState) {
            if ((this.createLocale_OperationCompleted == null)) {
                this.createLocale_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateLocale_OperationCompleted);
            }
            this.InvokeAsync("createLocale_", new object[] {
                        token,
                        localeName,
                        language,
                        encoding}, this.createLocale_OperationCompleted, userState);
        }
        
        private void OncreateLocale_OperationCompleted(object arg) {
            if ((this.createLocale_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createLocale_Completed(this, new createLocale_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole createRole(string token, string name) {
            object[] results = this.Invoke("createRole", new object[] {
                        token,
                        name});
            return ((UserWSRole)(results[0]));
        }
        
        public System.IAsyncResult BegincreateRole(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createRole", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSRole EndcreateRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole)(results[0]));
        }
        
        public void createRoleAsync(string token, string name) {
            this.createRoleAsync(token, name, null);
        }
        
        public void createRoleAsync(string token, string name, object userState) {
            if ((this.createRoleOperationCompleted == null)) {
                this.createRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateRoleOperationCompleted);
            }
            this.InvokeAsync("createRole", new object[] {
                        token,
                        name}, this.createRoleOperationCompleted, userState);
        }
        
        private void OncreateRoleOperationCompleted(object arg) {
            if ((this.createRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createRoleCompleted(this, new createRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser createUser(string token, string username, string password, string firstName, string lastName, UserWSUserType userType) {
            object[] results = this.Invoke("createUser", new object[] {
                        token,
                        username,
                        password,
                        firstName,
                        lastName,
                        userType});
            return ((UserWSUser)(results[0]));
        }
        
        public System.IAsyncResult BegincreateUser(string token, string username, string password, string firstName, string lastName, UserWSUserType userType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUser", new object[] {
                        token,
                        username,
                        password,
                        firstName,
                        lastName,
                        userType}, callback, asyncState);
        }
        
        public UserWSUser EndcreateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        public void createUserAsync(string token, string username, string password, string firstName, string lastName, UserWSUserType userType) {
            this.createUserAsync(token, username, password, firstName, lastName, userType, null);
        }
        
        public void createUserAsync(string token, string username, string password, string firstName, string lastName, UserWSUserType userType, object userState) {
            if ((this.createUserOperationCompleted == null)) {
                this.createUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserOperationCompleted);
            }
            this.InvokeAsync("createUser", new object[] {
                        token,
                        username,
                        password,
                        firstName,
                        lastName,
                        userType}, this.createUserOperationCompleted, userState);
        }
        
        private void OncreateUserOperationCompleted(object arg) {
            if ((this.createUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createUserCompleted(this, new createUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUserType createUserType(string token, string userTypeName) {
            object[] results = this.Invoke("createUserType", new object[] {
                        token,
                        userTypeName});
            return ((UserWSUserType)(results[0]));
        }
        
        public System.IAsyncResult BegincreateUserType(string token, string userTypeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUserType", new object[] {
                        token,
                        userTypeName}, callback, asyncState);
        }
        
        public UserWSUserType EndcreateUserType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUserType)(results[0]));
        }
        
        public void createUserTypeAsync(string token, string userTypeName) {
            this.createUserTypeAsync(token, userTypeName, null);
        }
        
        public void createUserTypeAsync(string token, string userTypeName, object userState) {
            if ((this.createUserTypeOperationCompleted == null)) {
                this.createUserTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserTypeOperationCompleted);
            }
            this.InvokeAsync("createUserType", new object[] {
                        token,
                        userTypeName}, this.createUserTypeOperationCompleted, userState);
        }
        
        private void OncreateUserTypeOperationCompleted(object arg) {
            if ((this.createUserTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createUserTypeCompleted(this, new createUserTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser createUser_(string token, string username, string password, string firstName, string lastName, string userType) {
            object[] results = this.Invoke("createUser_", new object[] {
                        token,
                        username,
                        password,
                        firstName,
                        lastName,
                        userType});
            return ((UserWSUser)(results[0]));
        }
        
        public System.IAsyncResult BegincreateUser_(string token, string username, string password, string firstName, string lastName, string userType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUser_", new object[] {
                        token,
                        username,
                        password,
                        firstName,
                        lastName,
                        userType}, callback, asyncState);
        }
        
        public UserWSUser EndcreateUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        public void createUser_Async(string token, string username, string password, string firstName, string lastName, string userType) {
            this.createUser_Async(token, username, password, firstName, lastName, userType, null);
        }
        
        public void createUser_Async(string token, string username, string password, string firstName, string lastName, string userType, object userState) {
            if ((this.createUser_OperationCompleted == null)) {
                this.createUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUser_OperationCompleted);
            }
            this.InvokeAsync("createUser_", new object[] {
                        token,
                        username,
                        password,
                        firstName,
                        lastName,
                        userType}, this.createUser_OperationCompleted, userState);
        }
        
        private void OncreateUser_OperationCompleted(object arg) {
            if ((this.createUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createUser_Completed(this, new createUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSVendor createVendor(string token, string name, string description) {
            object[] results = this.Invoke("createVendor", new object[] {
                        token,
                        name,
                        description});
            return ((UserWSVendor)(results[0]));
        }
        
        public System.IAsyncResult BegincreateVendor(string token, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createVendor", new object[] {
                        token,
                        name,
                        description}, callback, asyncState);
        }
        
        public UserWSVendor EndcreateVendor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSVendor)(results[0]));
        }
        
        public void createVendorAsync(string token, string name, string description) {
            this.createVendorAsync(token, name, description, null);
        }
        
        public void createVendorAsync(string token, string name, string description, object userState) {
            if ((this.createVendorOperationCompleted == null)) {
                this.createVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateVendorOperationCompleted);
            }
            this.InvokeAsync("createVendor", new object[] {
                        token,
                        name,
                        description}, this.createVendorOperationCompleted, userState);
        }
        
        private void OncreateVendorOperationCompleted(object arg) {
            if ((this.createVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createVendorCompleted(this, new createVendorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup createWorkgroup(string token, string name) {
            object[] results = this.Invoke("createWorkgroup", new object[] {
                        token,
                        name});
            return ((UserWSWorkgroup)(results[0]));
        }
        
        public System.IAsyncResult BegincreateWorkgroup(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createWorkgroup", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSWorkgroup EndcreateWorkgroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup)(results[0]));
        }
        
        public void createWorkgroupAsync(string token, string name) {
            this.createWorkgroupAsync(token, name, null);
        }
        
        public void createWorkgroupAsync(string token, string name, object userState) {
            if ((this.createWorkgroupOperationCompleted == null)) {
                this.createWorkgroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateWorkgroupOperationCompleted);
            }
            this.InvokeAsync("createWorkgroup", new object[] {
                        token,
                        name}, this.createWorkgroupOperationCompleted, userState);
        }
        
        private void OncreateWorkgroupOperationCompleted(object arg) {
            if ((this.createWorkgroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createWorkgroupCompleted(this, new createWorkgroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteClient(string token, UserWSClient client) {
            this.Invoke("deleteClient", new object[] {
                        token,
                        client});
        }
        
        public System.IAsyncResult BegindeleteClient(string token, UserWSClient client, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteClient", new object[] {
                        token,
                        client}, callback, asyncState);
        }
        
        public void EnddeleteClient(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteClientAsync(string token, UserWSClient client) {
            this.deleteClientAsync(token, client, null);
        }
        
        public void deleteClientAsync(string token, UserWSClient client, object userState) {
            if ((this.deleteClientOperationCompleted == null)) {
                this.deleteClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteClientOperationCompleted);
            }
            this.InvokeAsync("deleteClient", new object[] {
                        token,
                        client}, this.deleteClientOperationCompleted, userState);
        }
        
        private void OndeleteClientOperationCompleted(object arg) {
            if ((this.deleteClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteClientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteClient_(string token, string client) {
            this.Invoke("deleteClient_", new object[] {
                        token,
                        client});
        }
        
        public System.IAsyncResult BegindeleteClient_(string token, string client, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteClient_", new object[] {
                        token,
                        client}, callback, asyncState);
        }
        
        public void EnddeleteClient_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteClient_Async(string token, string client) {
            this.deleteClient_Async(token, client, null);
        }
        
        public void deleteClient_Async(string token, string client, object userState) {
            if ((this.deleteClient_OperationCompleted == null)) {
                this.deleteClient_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteClient_OperationCompleted);
            }
            this.InvokeAsync("deleteClient_", new object[] {
                        token,
                        client}, this.deleteClient_OperationCompleted, userState);
        }
        
        private void OndeleteClient_OperationCompleted(object arg) {
            if ((this.deleteClient_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteClient_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteLocale(string token, UserWSLocale locale) {
            this.Invoke("deleteLocale", new object[] {
                        token,
                        locale});
        }
        
        public System.IAsyncResult BegindeleteLocale(string token, UserWSLocale locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteLocale", new object[] {
                        token,
                        locale}, callback, asyncState);
        }
        
        public void EnddeleteLocale(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteLocaleAsync(string token, UserWSLocale locale) {
            this.deleteLocaleAsync(token, locale, null);
        }
        
        public void deleteLocaleAsync(string token, UserWSLocale locale, object userState) {
            if ((this.deleteLocaleOperationCompleted == null)) {
                this.deleteLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteLocaleOperationCompleted);
            }
            this.InvokeAsync("deleteLocale", new object[] {
                        token,
                        locale}, this.deleteLocaleOperationCompleted, userState);
        }
        
        private void OndeleteLocaleOperationCompleted(object arg) {
            if ((this.deleteLocaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLocaleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteLocale_(string token, string locale) {
            this.Invoke("deleteLocale_", new object[] {
                        token,
                        locale});
        }
        
        public System.IAsyncResult BegindeleteLocale_(string token, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteLocale_", new object[] {
                        token,
                        locale}, callback, asyncState);
        }
        
        public void EnddeleteLocale_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteLocale_Async(string token, string locale) {
            this.deleteLocale_Async(token, locale, null);
        }
        
        public void deleteLocale_Async(string token, string locale, object userState) {
            if ((this.deleteLocale_OperationCompleted == null)) {
                this.deleteLocale_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteLocale_OperationCompleted);
            }
            this.InvokeAsync("deleteLocale_", new object[] {
                        token,
                        locale}, this.deleteLocale_OperationCompleted, userState);
        }
        
        private void OndeleteLocale_OperationCompleted(object arg) {
            if ((this.deleteLocale_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLocale_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteRole(string token, UserWSRole role) {
            this.Invoke("deleteRole", new object[] {
                        token,
                        role});
        }
        
        public System.IAsyncResult BegindeleteRole(string token, UserWSRole role, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteRole", new object[] {
                        token,
                        role}, callback, asyncState);
        }
        
        public void EnddeleteRole(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteRoleAsync(string token, UserWSRole role) {
            this.deleteRoleAsync(token, role, null);
        }
        
        public void deleteRoleAsync(string token, UserWSRole role, object userState) {
            if ((this.deleteRoleOperationCompleted == null)) {
                this.deleteRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteRoleOperationCompleted);
            }
            this.InvokeAsync("deleteRole", new object[] {
                        token,
                        role}, this.deleteRoleOperationCompleted, userState);
        }
        
        private void OndeleteRoleOperationCompleted(object arg) {
            if ((this.deleteRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteRoleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteRole_(string token, string role) {
            this.Invoke("deleteRole_", new object[] {
                        token,
                        role});
        }
        
        public System.IAsyncResult BegindeleteRole_(string token, string role, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteRole_", new object[] {
                        token,
                        role}, callback, asyncState);
        }
        
        public void EnddeleteRole_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteRole_Async(string token, string role) {
            this.deleteRole_Async(token, role, null);
        }
        
        public void deleteRole_Async(string token, string role, object userState) {
            if ((this.deleteRole_OperationCompleted == null)) {
                this.deleteRole_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteRole_OperationCompleted);
            }
            this.InvokeAsync("deleteRole_", new object[] {
                        token,
                        role}, this.deleteRole_OperationCompleted, userState);
        }
        
        private void OndeleteRole_OperationCompleted(object arg) {
            if ((this.deleteRole_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteRole_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteUser(string token, UserWSUser user) {
            this.Invoke("deleteUser", new object[] {
                        token,
                        user});
        }
        
        public System.IAsyncResult BegindeleteUser(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteUser", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        public void EnddeleteUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteUserAsync(string token, UserWSUser user) {
            this.deleteUserAsync(token, user, null);
        }
        
        public void deleteUserAsync(string token, UserWSUser user, object userState) {
            if ((this.deleteUserOperationCompleted == null)) {
                this.deleteUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUserOperationCompleted);
            }
            this.InvokeAsync("deleteUser", new object[] {
                        token,
                        user}, this.deleteUserOperationCompleted, userState);
        }
        
        private void OndeleteUserOperationCompleted(object arg) {
            if ((this.deleteUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteUser_(string token, string user) {
            this.Invoke("deleteUser_", new object[] {
                        token,
                        user});
        }
        
        public System.IAsyncResult BegindeleteUser_(string token, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteUser_", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        public void EnddeleteUser_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteUser_Async(string token, string user) {
            this.deleteUser_Async(token, user, null);
        }
        
        public void deleteUser_Async(string token, string user, object userState) {
            if ((this.deleteUser_OperationCompleted == null)) {
                this.deleteUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUser_OperationCompleted);
            }
            this.InvokeAsync("deleteUser_", new object[] {
                        token,
                        user}, this.deleteUser_OperationCompleted, userState);
        }
        
        private void OndeleteUser_OperationCompleted(object arg) {
            if ((this.deleteUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUser_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteVendor(string token, UserWSVendor vendor) {
            this.Invoke("deleteVendor", new object[] {
                        token,
                        vendor});
        }
        
        public System.IAsyncResult BegindeleteVendor(string token, UserWSVendor vendor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteVendor", new object[] {
                        token,
                        vendor}, callback, asyncState);
        }
        
        public void EnddeleteVendor(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteVendorAsync(string token, UserWSVendor vendor) {
            this.deleteVendorAsync(token, vendor, null);
        }
        
        public void deleteVendorAsync(string token, UserWSVendor vendor, object userState) {
            if ((this.deleteVendorOperationCompleted == null)) {
                this.deleteVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteVendorOperationCompleted);
            }
            this.InvokeAsync("deleteVendor", new object[] {
                        token,
                        vendor}, this.deleteVendorOperationCompleted, userState);
        }
        
        private void OndeleteVendorOperationCompleted(object arg) {
            if ((this.deleteVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteVendorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteVendor_(string token, string vendor) {
            this.Invoke("deleteVendor_", new object[] {
                        token,
                        vendor});
        }
        
        public System.IAsyncResult BegindeleteVendor_(string token, string vendor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteVendor_", new object[] {
                        token,
                        vendor}, callback, asyncState);
        }
        
        public void EnddeleteVendor_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteVendor_Async(string token, string vendor) {
            this.deleteVendor_Async(token, vendor, null);
        }
        
        public void deleteVendor_Async(string token, string vendor, object userState) {
            if ((this.deleteVendor_OperationCompleted == null)) {
                this.deleteVendor_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteVendor_OperationCompleted);
            }
            this.InvokeAsync("deleteVendor_", new object[] {
                        token,
                        vendor}, this.deleteVendor_OperationCompleted, userState);
        }
        
        private void OndeleteVendor_OperationCompleted(object arg) {
            if ((this.deleteVendor_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteVendor_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteWorkgroup(string token, UserWSWorkgroup workgroup) {
            this.Invoke("deleteWorkgroup", new object[] {
                        token,
                        workgroup});
        }
        
        public System.IAsyncResult BegindeleteWorkgroup(string token, UserWSWorkgroup workgroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteWorkgroup", new object[] {
                        token,
                        workgroup}, callback, asyncState);
        }
        
        public void EnddeleteWorkgroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteWorkgroupAsync(string token, UserWSWorkgroup workgroup) {
            this.deleteWorkgroupAsync(token, workgroup, null);
        }
        
        public void deleteWorkgroupAsync(string token, UserWSWorkgroup workgroup, object userState) {
            if ((this.deleteWorkgroupOperationCompleted == null)) {
                this.deleteWorkgroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteWorkgroupOperationCompleted);
            }
            this.InvokeAsync("deleteWorkgroup", new object[] {
                        token,
                        workgroup}, this.deleteWorkgroupOperationCompleted, userState);
        }
        
        private void OndeleteWorkgroupOperationCompleted(object arg) {
            if ((this.deleteWorkgroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteWorkgroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        public void deleteWorkgroup_(string token, string workgroup) {
            this.Invoke("deleteWorkgroup_", new object[] {
                        token,
                        workgroup});
        }
        
        public System.IAsyncResult BegindeleteWorkgroup_(string token, string workgroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteWorkgroup_", new object[] {
                        token,
                        workgroup}, callback, asyncState);
        }
        
        public void EnddeleteWorkgroup_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteWorkgroup_Async(string token, string workgroup) {
            this.deleteWorkgroup_Async(token, workgroup, null);
        }
        
        public void deleteWorkgroup_Async(string token, string workgroup, object userState) {
            if ((this.deleteWorkgroup_OperationCompleted == null)) {
                this.deleteWorkgroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteWorkgroup_OperationCompleted);
            }
            this.InvokeAsync("deleteWorkgroup_", new object[] {
                        token,
                        workgroup}, this.deleteWorkgroup_OperationCompleted, userState);
        }
        
        private void OndeleteWorkgroup_OperationCompleted(object arg) {
            if ((this.deleteWorkgroup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteWorkgroup_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient getClient(string token, string name) {
            object[] results = this.Invoke("getClient", new object[] {
                        token,
                        name});
            return ((UserWSClient)(results[0]));
        }
        
        public System.IAsyncResult BegingetClient(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClient", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSClient EndgetClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient)(results[0]));
        }
        
        public void getClientAsync(string token, string name) {
            this.getClientAsync(token, name, null);
        }
        
        public void getClientAsync(string token, string name, object userState) {
            if ((this.getClientOperationCompleted == null)) {
                this.getClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientOperationCompleted);
            }
            this.InvokeAsync("getClient", new object[] {
                        token,
                        name}, this.getClientOperationCompleted, userState);
        }
        
        private void OngetClientOperationCompleted(object arg) {
            if ((this.getClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClientCompleted(this, new getClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient getClient2(string token, int id) {
            object[] results = this.Invoke("getClient2", new object[] {
                        token,
                        id});
            return ((UserWSClient)(results[0]));
        }
        
        public System.IAsyncResult BegingetClient2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClient2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSClient EndgetClient2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient)(results[0]));
        }
        
        public void getClient2Async(string token, int id) {
            this.getClient2Async(token, id, null);
        }
        
        public void getClient2Async(string token, int id, object userState) {
            if ((this.getClient2OperationCompleted == null)) {
                this.getClient2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClient2OperationCompleted);
            }
            this.InvokeAsync("getClient2", new object[] {
                        token,
                        id}, this.getClient2OperationCompleted, userState);
        }
        
        private void OngetClient2OperationCompleted(object arg) {
            if ((this.getClient2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClient2Completed(this, new getClient2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients(string token) {
            object[] results = this.Invoke("getClients", new object[] {
                        token});
            return ((UserWSClient[])(results[0]));
        }
        
        public System.IAsyncResult BegingetClients(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSClient[] EndgetClients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        public void getClientsAsync(string token) {
            this.getClientsAsync(token, null);
        }
        
        public void getClientsAsync(string token, object userState) {
            if ((this.getClientsOperationCompleted == null)) {
                this.getClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientsOperationCompleted);
            }
            this.InvokeAsync("getClients", new object[] {
                        token}, this.getClientsOperationCompleted, userState);
        }
        
        private void OngetClientsOperationCompleted(object arg) {
            if ((this.getClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClientsCompleted(this, new getClientsCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients2(string token, WorkflowWSProjectType projectType) {
            object[] results = this.Invoke("getClients2", new object[] {
                        token,
                        projectType});
            return ((UserWSClient[])(results[0]));
        }
        
        public System.IAsyncResult BegingetClients2(string token, WorkflowWSProjectType projectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients2", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        public UserWSClient[] EndgetClients2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        public void getClients2Async(string token, WorkflowWSProjectType projectType) {
            this.getClients2Async(token, projectType, null);
        }
        
        public void getClients2Async(string token, WorkflowWSProjectType projectType, object userState) {
            if ((this.getClients2OperationCompleted == null)) {
                this.getClients2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClients2OperationCompleted);
            }
            this.InvokeAsync("getClients2", new object[] {
                        token,
                        projectType}, this.getClients2OperationCompleted, userState);
        }
        
        private void OngetClients2OperationCompleted(object arg) {
            if ((this.getClients2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClients2Completed(this, new getClients2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients2_(string token, string projectType) {
            object[] results = this.Invoke("getClients2_", new object[] {
                        token,
                        projectType});
            return ((UserWSClient[])(results[0]));
        }
        
        public System.IAsyncResult BegingetClients2_(string token, string projectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients2_", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        public UserWSClient[] EndgetClients2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        public void getClients2_Async(string token, string projectType) {
            this.getClients2_Async(token, projectType, null);
        }
        
        public void getClients2_Async(string token, string projectType, object userState) {
            if ((this.getClients2_OperationCompleted == null)) {
                this.getClients2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClients2_OperationCompleted);
            }
            this.InvokeAsync("getClients2_", new object[] {
                        token,
                        projectType}, this.getClients2_OperationCompleted, userState);
        }
        
        private void OngetClients2_OperationCompleted(object arg) {
            if ((this.getClients2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClients2_Completed(this, new getClients2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale getLocale(string token, string name) {
            object[] results = this.Invoke("getLocale", new object[] {
                        token,
                        name});
            return ((UserWSLocale)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocale(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocale", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSLocale EndgetLocale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale)(results[0]));
        }
        
        public void getLocaleAsync(string token, string name) {
            this.getLocaleAsync(token, name, null);
        }
        
        public void getLocaleAsync(string token, string name, object userState) {
            if ((this.getLocaleOperationCompleted == null)) {
                this.getLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocaleOperationCompleted);
            }
            this.InvokeAsync("getLocale", new object[] {
                        token,
                        name}, this.getLocaleOperationCompleted, userState);
        }
        
        private void OngetLocaleOperationCompleted(object arg) {
            if ((this.getLocaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocaleCompleted(this, new getLocaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale getLocale2(string token, int id) {
            object[] results = this.Invoke("getLocale2", new object[] {
                        token,
                        id});
            return ((UserWSLocale)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocale2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocale2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSLocale EndgetLocale2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale)(results[0]));
        }
        
        public void getLocale2Async(string token, int id) {
            this.getLocale2Async(token, id, null);
        }
        
        public void getLocale2Async(string token, int id, object userState) {
            if ((this.getLocale2OperationCompleted == null)) {
                this.getLocale2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocale2OperationCompleted);
            }
            this.InvokeAsync("getLocale2", new object[] {
                        token,
                        id}, this.getLocale2OperationCompleted, userState);
        }
        
        private void OngetLocale2OperationCompleted(object arg) {
            if ((this.getLocale2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocale2Completed(this, new getLocale2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale[] getLocales(string token) {
            object[] results = this.Invoke("getLocales", new object[] {
                        token});
            return ((UserWSLocale[])(results[0]));
        }
        
        public System.IAsyncResult BegingetLocales(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocales", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSLocale[] EndgetLocales(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale[])(results[0]));
        }
        
        public void getLocalesAsync(string token) {
            this.getLocalesAsync(token, null);
        }
        
        public void getLocalesAsync(string token, object userState) {
            if ((this.getLocalesOperationCompleted == null)) {
                this.getLocalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocalesOperationCompleted);
            }
            this.InvokeAsync("getLocales", new object[] {
                        token}, this.getLocalesOperationCompleted, userState);
        }
        
        private void OngetLocalesOperationCompleted(object arg) {
            if ((this.getLocalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocalesCompleted(this, new getLocalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole getRole(string token, string name) {
            object[] results = this.Invoke("getRole", new object[] {
                        token,
                        name});
            return ((UserWSRole)(results[0]));
        }
        
        public System.IAsyncResult BegingetRole(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRole", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSRole EndgetRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole)(results[0]));
        }
        
        public void getRoleAsync(string token, string name) {
            this.getRoleAsync(token, name, null);
        }
        
        public void getRoleAsync(string token, string name, object userState) {
            if ((this.getRoleOperationCompleted == null)) {
                this.getRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRoleOperationCompleted);
            }
            this.InvokeAsync("getRole", new object[] {
                        token,
                        name}, this.getRoleOperationCompleted, userState);
        }
        
        private void OngetRoleOperationCompleted(object arg) {
            if ((this.getRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoleCompleted(this, new getRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole getRole2(string token, int id) {
            object[] results = this.Invoke("getRole2", new object[] {
                        token,
                        id});
            return ((UserWSRole)(results[0]));
        }
        
        public System.IAsyncResult BegingetRole2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRole2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSRole EndgetRole2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole)(results[0]));
        }
        
        public void getRole2Async(string token, int id) {
            this.getRole2Async(token, id, null);
        }
        
        public void getRole2Async(string token, int id, object userState) {
            if ((this.getRole2OperationCompleted == null)) {
                this.getRole2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRole2OperationCompleted);
            }
            this.InvokeAsync("getRole2", new object[] {
                        token,
                        id}, this.getRole2OperationCompleted, userState);
        }
        
        private void OngetRole2OperationCompleted(object arg) {
            if ((this.getRole2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRole2Completed(this, new getRole2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoles(string token) {
            object[] results = this.Invoke("getRoles", new object[] {
                        token});
            return ((UserWSRole[])(results[0]));
        }
        
        public System.IAsyncResult BegingetRoles(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoles", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSRole[] EndgetRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }
        
        public void getRolesAsync(string token) {
            this.getRolesAsync(token, null);
        }
        
        public void getRolesAsync(string token, object userState) {
            if ((this.getRolesOperationCompleted == null)) {
                this.getRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRolesOperationCompleted);
            }
            this.InvokeAsync("getRoles", new object[] {
                        token}, this.getRolesOperationCompleted, userState);
        }
        
        private void OngetRolesOperationCompleted(object arg) {
            if ((this.getRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRolesCompleted(this, new getRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getUser(string token, string username) {
            object[] results = this.Invoke("getUser", new object[] {
                        token,
                        username});
            return ((UserWSUser)(results[0]));
        }
        
        public System.IAsyncResult BegingetUser(string token, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUser", new object[] {
                        token,
                        username}, callback, asyncState);
        }
        
        public UserWSUser EndgetUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        public void getUserAsync(string token, string username) {
            this.getUserAsync(token, username, null);
        }
        
        public void getUserAsync(string token, string username, object userState) {
            if ((this.getUserOperationCompleted == null)) {
                this.getUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserOperationCompleted);
            }
            this.InvokeAsync("getUser", new object[] {
                        token,
                        username}, this.getUserOperationCompleted, userState);
        }
        
        private void OngetUserOperationCompleted(object arg) {
            if ((this.getUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserCompleted(this, new getUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getUser2(string token, int id) {
            object[] results = this.Invoke("getUser2", new object[] {
                        token,
                        id});
            return ((UserWSUser)(results[0]));
        }
        
        public System.IAsyncResult BegingetUser2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUser2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSUser EndgetUser2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        public void getUser2Async(string token, int id) {
            this.getUser2Async(token, id, null);
        }
        
        public void getUser2Async(string token, int id, object userState) {
            if ((this.getUser2OperationCompleted == null)) {
                this.getUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUser2OperationCompleted);
            }
            this.InvokeAsync("getUser2", new object[] {
                        token,
                        id}, this.getUser2OperationCompleted, userState);
        }
        
        private void OngetUser2OperationCompleted(object arg) {
            if ((this.getUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUser2Completed(this, new getUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUserType getUserType(string token, string name) {
            object[] results = this.Invoke("getUserType", new object[] {
                        token,
                        name});
            return ((UserWSUserType)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserType(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserType", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSUserType EndgetUserType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUserType)(results[0]));
        }
        
        public void getUserTypeAsync(string token, string name) {
            this.getUserTypeAsync(token, name, null);
        }
        
        public void getUserTypeAsync(string token, string name, object userState) {
            if ((this.getUserTypeOperationCompleted == null)) {
                this.getUserTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserTypeOperationCompleted);
            }
            this.InvokeAsync("getUserType", new object[] {
                        token,
                        name}, this.getUserTypeOperationCompleted, userState);
        }
        
        private void OngetUserTypeOperationCompleted(object arg) {
            if ((this.getUserTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserTypeCompleted(this, new getUserTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUserType getUserType2(string token, int id) {
            object[] results = this.Invoke("getUserType2", new object[] {
                        token,
                        id});
            return ((UserWSUserType)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserType2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserType2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSUserType EndgetUserType2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUserType)(results[0]));
        }
        
        public void getUserType2Async(string token, int id) {
            this.getUserType2Async(token, id, null);
        }
        
        public void getUserType2Async(string token, int id, object userState) {
            if ((this.getUserType2OperationCompleted == null)) {
                this.getUserType2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserType2OperationCompleted);
            }
            this.InvokeAsync("getUserType2", new object[] {
                        token,
                        id}, this.getUserType2OperationCompleted, userState);
        }
        
        private void OngetUserType2OperationCompleted(object arg) {
            if ((this.getUserType2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserType2Completed(this, new getUserType2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUserType[] getUserTypes(string token) {
            object[] results = this.Invoke("getUserTypes", new object[] {
                        token});
            return ((UserWSUserType[])(results[0]));
        }
        
        public System.IAsyncResult BegingetUserTypes(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserTypes", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSUserType[] EndgetUserTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUserType[])(results[0]));
        }
        
        public void getUserTypesAsync(string token) {
            this.getUserTypesAsync(token, null);
        }
        
        public void getUserTypesAsync(string token, object userState) {
            if ((this.getUserTypesOperationCompleted == null)) {
                this.getUserTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserTypesOperationCompleted);
            }
            this.InvokeAsync("getUserTypes", new object[] {
                        token}, this.getUserTypesOperationCompleted, userState);
        }
        
        private void OngetUserTypesOperationCompleted(object arg) {
            if ((this.getUserTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserTypesCompleted(this, new getUserTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser[] getUsers(string token) {
            object[] results = this.Invoke("getUsers", new object[] {
                        token});
            return ((UserWSUser[])(results[0]));
        }
        
        public System.IAsyncResult BegingetUsers(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUsers", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSUser[] EndgetUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser[])(results[0]));
        }
        
        public void getUsersAsync(string token) {
            this.getUsersAsync(token, null);
        }
        
        public void getUsersAsync(string token, object userState) {
            if ((this.getUsersOperationCompleted == null)) {
                this.getUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersOperationCompleted);
            }
            this.InvokeAsync("getUsers", new object[] {
                        token}, this.getUsersOperationCompleted, userState);
        }
        
        private void OngetUsersOperationCompleted(object arg) {
            if ((this.getUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsersCompleted(this, new getUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSVendor getVendor(string token, string name) {
            object[] results = this.Invoke("getVendor", new object[] {
                        token,
                        name});
            return ((UserWSVendor)(results[0]));
        }
        
        public System.IAsyncResult BegingetVendor(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVendor", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSVendor EndgetVendor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSVendor)(results[0]));
        }
        
        public void getVendorAsync(string token, string name) {
            this.getVendorAsync(token, name, null);
        }
        
        public void getVendorAsync(string token, string name, object userState) {
            if ((this.getVendorOperationCompleted == null)) {
                this.getVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVendorOperationCompleted);
            }
            this.InvokeAsync("getVendor", new object[] {
                        token,
                        name}, this.getVendorOperationCompleted, userState);
        }
        
        private void OngetVendorOperationCompleted(object arg) {
            if ((this.getVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVendorCompleted(this, new getVendorCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSVendor getVendor2(string token, int id) {
            object[] results = this.Invoke("getVendor2", new object[] {
                        token,
                        id});
            return ((UserWSVendor)(results[0]));
        }
        
        public System.IAsyncResult BegingetVendor2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVendor2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSVendor EndgetVendor2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSVendor)(results[0]));
        }
        
        public void getVendor2Async(string token, int id) {
            this.getVendor2Async(token, id, null);
        }
        
        public void getVendor2Async(string token, int id, object userState) {
            if ((this.getVendor2OperationCompleted == null)) {
                this.getVendor2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVendor2OperationCompleted);
            }
            this.InvokeAsync("getVendor2", new object[] {
                        token,
                        id}, this.getVendor2OperationCompleted, userState);
        }
        
        private void OngetVendor2OperationCompleted(object arg) {
            if ((this.getVendor2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVendor2Completed(this, new getVendor2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSVendor[] getVendors(string token) {
            object[] results = this.Invoke("getVendors", new object[] {
                        token});
            return ((UserWSVendor[])(results[0]));
        }
        
        public System.IAsyncResult BegingetVendors(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVendors", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSVendor[] EndgetVendors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSVendor[])(results[0]));
        }
        
        public void getVendorsAsync(string token) {
            this.getVendorsAsync(token, null);
        }
        
        public void getVendorsAsync(string token, object userState) {
            if ((this.getVendorsOperationCompleted == null)) {
                this.getVendorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVendorsOperationCompleted);
            }
            this.InvokeAsync("getVendors", new object[] {
                        token}, this.getVendorsOperationCompleted, userState);
        }
        
        private void OngetVendorsOperationCompleted(object arg) {
            if ((this.getVendorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVendorsCompleted(this, new getVendorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup getWorkgroup(string token, string name) {
            object[] results = this.Invoke("getWorkgroup", new object[] {
                        token,
                        name});
            return ((UserWSWorkgroup)(results[0]));
        }
        
        public System.IAsyncResult BegingetWorkgroup(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkgroup", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        public UserWSWorkgroup EndgetWorkgroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup)(results[0]));
        }
        
        public void getWorkgroupAsync(string token, string name) {
            this.getWorkgroupAsync(token, name, null);
        }
        
        public void getWorkgroupAsync(string token, string name, object userState) {
            if ((this.getWorkgroupOperationCompleted == null)) {
                this.getWorkgroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkgroupOperationCompleted);
            }
            this.InvokeAsync("getWorkgroup", new object[] {
                        token,
                        name}, this.getWorkgroupOperationCompleted, userState);
        }
        
        private void OngetWorkgroupOperationCompleted(object arg) {
            if ((this.getWorkgroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkgroupCompleted(this, new getWorkgroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup getWorkgroup2(string token, int id) {
            object[] results = this.Invoke("getWorkgroup2", new object[] {
                        token,
                        id});
            return ((UserWSWorkgroup)(results[0]));
        }
        
        public System.IAsyncResult BegingetWorkgroup2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkgroup2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public UserWSWorkgroup EndgetWorkgroup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup)(results[0]));
        }
        
        public void getWorkgroup2Async(string token, int id) {
            this.getWorkgroup2Async(token, id, null);
        }
        
        public void getWorkgroup2Async(string token, int id, object userState) {
            if ((this.getWorkgroup2OperationCompleted == null)) {
                this.getWorkgroup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkgroup2OperationCompleted);
            }
            this.InvokeAsync("getWorkgroup2", new object[] {
                        token,
                        id}, this.getWorkgroup2OperationCompleted, userState);
        }
        
        private void OngetWorkgroup2OperationCompleted(object arg) {
            if ((this.getWorkgroup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkgroup2Completed(this, new getWorkgroup2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUserManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup[] getWorkgroups(string token) {
            object[] results = this.Invoke("getWorkgroups", new object[] {
                        token});
            return ((UserWSWorkgroup[])(results[0]));
        }
        
        public System.IAsyncResult BegingetWorkgroups(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkgroups", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSWorkgroup[] EndgetWorkgroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup[])(results[0]));
        }
        
        public void getWorkgroupsAsync(string token) {
            this.getWorkgroupsAsync(token, null);
        }
        
        public void getWorkgroupsAsync(string token, object userState) {
            if ((this.getWorkgroupsOperationCompleted == null)) {
                this.getWorkgroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkgroupsOperationCompleted);
            }
            this.InvokeAsync("getWorkgroups", new object[] {
                        token}, this.getWorkgroupsOperationCompleted, userState);
        }
        
        private void OngetWorkgroupsOperationCompleted(object arg) {
            if ((this.getWorkgroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkgroupsCompleted(this, new getWorkgroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
