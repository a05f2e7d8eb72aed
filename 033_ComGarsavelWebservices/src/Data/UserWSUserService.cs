namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserWSUserService", Namespace="http://webservices.garsavel.com/")]
    public class UserWSUserService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback addToGroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClients_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDisplayLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDisplayLanguage_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocales_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPreferences_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegionalSettingsLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegionalSettingsLanguage_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRoles_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkgroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkgroups_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeFromGroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDisplayLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDisplayLanguage_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPassword_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setRegionalSettingsLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setRegionalSettingsLanguage_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        public UserWSUserService() {
            this.Url = "http://localhost:8080/ws/services/UserWSUser";
        }
        
        public event addToGroupCompletedEventHandler addToGroupCompleted;

        public event addToGroup_CompletedEventHandler addToGroup_Completed;

        public event getAttributeCompletedEventHandler20 getAttributeCompleted;

        public event getClientsCompletedEventHandler2 getClientsCompleted;

        public event getClients_CompletedEventHandler getClients_Completed;

        public event getDisplayLanguageCompletedEventHandler getDisplayLanguageCompleted;

        public event getDisplayLanguage_CompletedEventHandler getDisplayLanguage_Completed;

        public event getLocalesCompletedEventHandler1 getLocalesCompleted;

        public event getLocales_CompletedEventHandler getLocales_Completed;

        public event getPreferencesCompletedEventHandler getPreferencesCompleted;

        public event getPreferences_CompletedEventHandler getPreferences_Completed;

        public event getRegionalSettingsLanguageCompletedEventHandler getRegionalSettingsLanguageCompleted;

        public event getRegionalSettingsLanguage_CompletedEventHandler getRegionalSettingsLanguage_Completed;

        public event getRolesCompletedEventHandler1 getRolesCompleted;

        public event getRoles_CompletedEventHandler getRoles_Completed;

        public event getWorkgroupsCompletedEventHandler1 getWorkgroupsCompleted;

        public event getWorkgroups_CompletedEventHandler getWorkgroups_Completed;

        public event removeFromGroupCompletedEventHandler removeFromGroupCompleted;

        public event removeFromGroup_CompletedEventHandler removeFromGroup_Completed;

        public event setAttributeCompletedEventHandler20 setAttributeCompleted;

        public event setDisplayLanguageCompletedEventHandler setDisplayLanguageCompleted;

        public event setDisplayLanguage_CompletedEventHandler setDisplayLanguage_Completed;

        public event setFileAttributeCompletedEventHandler20 setFileAttributeCompleted;

        public event setPasswordCompletedEventHandler setPasswordCompleted;

        public event setPassword_CompletedEventHandler setPassword_Completed;

        public event setRegionalSettingsLanguageCompletedEventHandler setRegionalSettingsLanguageCompleted;

        public event setRegionalSettingsLanguage_CompletedEventHandler setRegionalSettingsLanguage_Completed;

        public event updateCompletedEventHandler35 updateCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void addToGroup(string token, UserWSUser wSUser, UserWSGroup group) {
            this.Invoke("addToGroup", new object[] {token, wSUser, group});
        }
        
        public System.IAsyncResult BeginaddToGroup(string token, UserWSUser wSUser, UserWSGroup group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addToGroup", new object[] {token, wSUser, group}, callback, asyncState);
        }
        
        public void EndaddToGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addToGroupAsync(string token, UserWSUser wSUser, UserWSGroup group) {
            this.addToGroupAsync(token, wSUser, group, null);
        }
        
        public void addToGroupAsync(string token, UserWSUser wSUser, UserWSGroup group, object userState) {
            if ((this.addToGroupOperationCompleted == null)) {
                this.addToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddToGroupOperationCompleted);
            }
            this.InvokeAsync("addToGroup", new object[] {token, wSUser, group}, this.addToGroupOperationCompleted, userState);
        }
        
        private void OnaddToGroupOperationCompleted(object arg) {
            if ((this.addToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addToGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void addToGroup_(string token, string wSUser, string group) {
            this.Invoke("addToGroup_", new object[] {token, wSUser, group});
        }
        
        public System.IAsyncResult BeginaddToGroup_(string token, string wSUser, string group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addToGroup_", new object[] {token, wSUser, group}, callback, asyncState);
        }
        
        public void EndaddToGroup_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addToGroup_Async(string token, string wSUser, string group) {
            this.addToGroup_Async(token, wSUser, group, null);
        }
        
        public void addToGroup_Async(string token, string wSUser, string group, object userState) {
            if ((this.addToGroup_OperationCompleted == null)) {
                this.addToGroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddToGroup_OperationCompleted);
            }
            this.InvokeAsync("addToGroup_", new object[] {token, wSUser, group}, this.addToGroup_OperationCompleted, userState);
        }
        
        private void OnaddToGroup_OperationCompleted(object arg) {
            if ((this.addToGroup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addToGroup_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, UserWSUser wSUser, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {token, wSUser, attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, UserWSUser wSUser, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {token, wSUser, attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, UserWSUser wSUser, string attributeName) {
            this.getAttributeAsync(token, wSUser, attributeName, null);
        }
        
        public void getAttributeAsync(string token, UserWSUser wSUser, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {token, wSUser, attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs20(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getClients", new object[] {token, wSUser});
            return ((UserWSClient[])(results[0]));
        }
        
        public System.IAsyncResult BegingetClients(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSClient[] EndgetClients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        public void getClientsAsync(string token, UserWSUser wSUser) {
            this.getClientsAsync(token, wSUser, null);
        }
        
        public void getClientsAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getClientsOperationCompleted == null)) {
                this.getClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientsOperationCompleted);
            }
            this.InvokeAsync("getClients", new object[] {token, wSUser}, this.getClientsOperationCompleted, userState);
        }
        
        private void OngetClientsOperationCompleted(object arg) {
            if ((this.getClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClientsCompleted(this, new getClientsCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSClient[] getClients_(string token, string wSUser) {
            object[] results = this.Invoke("getClients_", new object[] {token, wSUser});
            return ((UserWSClient[])(results[0]));
        }
        
        public System.IAsyncResult BegingetClients_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClients_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSClient[] EndgetClients_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSClient[])(results[0]));
        }
        
        public void getClients_Async(string token, string wSUser) {
            this.getClients_Async(token, wSUser, null);
        }
        
        public void getClients_Async(string token, string wSUser, object userState) {
            if ((this.getClients_OperationCompleted == null)) {
                this.getClients_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClients_OperationCompleted);
            }
            this.InvokeAsync("getClients_", new object[] {token, wSUser}, this.getClients_OperationCompleted, userState);
        }
        
        private void OngetClients_OperationCompleted(object arg) {
            if ((this.getClients_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClients_Completed(this, new getClients_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getDisplayLanguage(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getDisplayLanguage", new object[] {token, wSUser});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public System.IAsyncResult BegingetDisplayLanguage(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDisplayLanguage", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public LinguisticWSLanguage EndgetDisplayLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public void getDisplayLanguageAsync(string token, UserWSUser wSUser) {
            this.getDisplayLanguageAsync(token, wSUser, null);
        }
        
        public void getDisplayLanguageAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getDisplayLanguageOperationCompleted == null)) {
                this.getDisplayLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDisplayLanguageOperationCompleted);
            }
            this.InvokeAsync("getDisplayLanguage", new object[] {token, wSUser}, this.getDisplayLanguageOperationCompleted, userState);
        }
        
        private void OngetDisplayLanguageOperationCompleted(object arg) {
            if ((this.getDisplayLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisplayLanguageCompleted(this, new getDisplayLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getDisplayLanguage_(string token, string wSUser) {
            object[] results = this.Invoke("getDisplayLanguage_", new object[] {token, wSUser});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public System.IAsyncResult BegingetDisplayLanguage_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDisplayLanguage_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public LinguisticWSLanguage EndgetDisplayLanguage_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public void getDisplayLanguage_Async(string token, string wSUser) {
            this.getDisplayLanguage_Async(token, wSUser, null);
        }
        
        public void getDisplayLanguage_Async(string token, string wSUser, object userState) {
            if ((this.getDisplayLanguage_OperationCompleted == null)) {
                this.getDisplayLanguage_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDisplayLanguage_OperationCompleted);
            }
            this.InvokeAsync("getDisplayLanguage_", new object[] {token, wSUser}, this.getDisplayLanguage_OperationCompleted, userState);
        }
        
        private void OngetDisplayLanguage_OperationCompleted(object arg) {
            if ((this.getDisplayLanguage_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDisplayLanguage_Completed(this, new getDisplayLanguage_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale[] getLocales(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getLocales", new object[] {token, wSUser});
            return ((UserWSLocale[])(results[0]));
        }
        
        public System.IAsyncResult BegingetLocales(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocales", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSLocale[] EndgetLocales(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale[])(results[0]));
        }
        
        public void getLocalesAsync(string token, UserWSUser wSUser) {
            this.getLocalesAsync(token, wSUser, null);
        }
        
        public void getLocalesAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getLocalesOperationCompleted == null)) {
                this.getLocalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocalesOperationCompleted);
            }
            this.InvokeAsync("getLocales", new object[] {token, wSUser}, this.getLocalesOperationCompleted, userState);
        }
        
        private void OngetLocalesOperationCompleted(object arg) {
            if ((this.getLocalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocalesCompleted(this, new getLocalesCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale[] getLocales_(string token, string wSUser) {
            object[] results = this.Invoke("getLocales_", new object[] {token, wSUser});
            return ((UserWSLocale[])(results[0]));
        }
        
        public System.IAsyncResult BegingetLocales_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocales_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSLocale[] EndgetLocales_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale[])(results[0]));
        }
        
        public void getLocales_Async(string token, string wSUser) {
            this.getLocales_Async(token, wSUser, null);
        }
        
        public void getLocales_Async(string token, string wSUser, object userState) {
            if ((this.getLocales_OperationCompleted == null)) {
                this.getLocales_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocales_OperationCompleted);
            }
            this.InvokeAsync("getLocales_", new object[] {token, wSUser}, this.getLocales_OperationCompleted, userState);
        }
        
        private void OngetLocales_OperationCompleted(object arg) {
            if ((this.getLocales_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocales_Completed(this, new getLocales_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUserPreferences getPreferences(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getPreferences", new object[] {token, wSUser});
            return ((UserWSUserPreferences)(results[0]));
        }
        
        public System.IAsyncResult BegingetPreferences(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPreferences", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSUserPreferences EndgetPreferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUserPreferences)(results[0]));
        }
        
        public void getPreferencesAsync(string token, UserWSUser wSUser) {
            this.getPreferencesAsync(token, wSUser, null);
        }
        
        public void getPreferencesAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getPreferencesOperationCompleted == null)) {
                this.getPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreferencesOperationCompleted);
            }
            this.InvokeAsync("getPreferences", new object[] {token, wSUser}, this.getPreferencesOperationCompleted, userState);
        }
        
        private void OngetPreferencesOperationCompleted(object arg) {
            if ((this.getPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreferencesCompleted(this, new getPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUserPreferences getPreferences_(string token, string wSUser) {
            object[] results = this.Invoke("getPreferences_", new object[] {token, wSUser});
            return ((UserWSUserPreferences)(results[0]));
        }
        
        public System.IAsyncResult BegingetPreferences_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPreferences_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSUserPreferences EndgetPreferences_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUserPreferences)(results[0]));
        }
        
        public void getPreferences_Async(string token, string wSUser) {
            this.getPreferences_Async(token, wSUser, null);
        }
        
        public void getPreferences_Async(string token, string wSUser, object userState) {
            if ((this.getPreferences_OperationCompleted == null)) {
                this.getPreferences_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreferences_OperationCompleted);
            }
            this.InvokeAsync("getPreferences_", new object[] {token, wSUser}, this.getPreferences_OperationCompleted, userState);
        }
        
        private void OngetPreferences_OperationCompleted(object arg) {
            if ((this.getPreferences_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreferences_Completed(this, new getPreferences_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getRegionalSettingsLanguage(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getRegionalSettingsLanguage", new object[] {token, wSUser});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public System.IAsyncResult BegingetRegionalSettingsLanguage(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRegionalSettingsLanguage", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public LinguisticWSLanguage EndgetRegionalSettingsLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public void getRegionalSettingsLanguageAsync(string token, UserWSUser wSUser) {
            this.getRegionalSettingsLanguageAsync(token, wSUser, null);
        }
        
        public void getRegionalSettingsLanguageAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getRegionalSettingsLanguageOperationCompleted == null)) {
                this.getRegionalSettingsLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRegionalSettingsLanguageOperationCompleted);
            }
            this.InvokeAsync("getRegionalSettingsLanguage", new object[] {token, wSUser}, this.getRegionalSettingsLanguageOperationCompleted, userState);
        }
        
        private void OngetRegionalSettingsLanguageOperationCompleted(object arg) {
            if ((this.getRegionalSettingsLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRegionalSettingsLanguageCompleted(this, new getRegionalSettingsLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getRegionalSettingsLanguage_(string token, string wSUser) {
            object[] results = this.Invoke("getRegionalSettingsLanguage_", new object[] {token, wSUser});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public System.IAsyncResult BegingetRegionalSettingsLanguage_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRegionalSettingsLanguage_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public LinguisticWSLanguage EndgetRegionalSettingsLanguage_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public void getRegionalSettingsLanguage_Async(string token, string wSUser) {
            this.getRegionalSettingsLanguage_Async(token, wSUser, null);
        }
        
        public void getRegionalSettingsLanguage_Async(string token, string wSUser, object userState) {
            if ((this.getRegionalSettingsLanguage_OperationCompleted == null)) {
                this.getRegionalSettingsLanguage_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRegionalSettingsLanguage_OperationCompleted);
            }
            this.InvokeAsync("getRegionalSettingsLanguage_", new object[] {token, wSUser}, this.getRegionalSettingsLanguage_OperationCompleted, userState);
        }
        
        private void OngetRegionalSettingsLanguage_OperationCompleted(object arg) {
            if ((this.getRegionalSettingsLanguage_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRegionalSettingsLanguage_Completed(this, new getRegionalSettingsLanguage_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoles(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getRoles", new object[] {token, wSUser});
            return ((UserWSRole[])(results[0]));
        }
        
        public System.IAsyncResult BegingetRoles(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoles", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSRole[] EndgetRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }
        
        public void getRolesAsync(string token, UserWSUser wSUser) {
            this.getRolesAsync(token, wSUser, null);
        }
        
        public void getRolesAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getRolesOperationCompleted == null)) {
                this.getRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRolesOperationCompleted);
            }
            this.InvokeAsync("getRoles", new object[] {token, wSUser}, this.getRolesOperationCompleted, userState);
        }
        
        private void OngetRolesOperationCompleted(object arg) {
            if ((this.getRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRolesCompleted(this, new getRolesCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSRole[] getRoles_(string token, string wSUser) {
            object[] results = this.Invoke("getRoles_", new object[] {token, wSUser});
            return ((UserWSRole[])(results[0]));
        }
        
        public System.IAsyncResult BegingetRoles_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRoles_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSRole[] EndgetRoles_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSRole[])(results[0]));
        }
        
        public void getRoles_Async(string token, string wSUser) {
            this.getRoles_Async(token, wSUser, null);
        }
        
        public void getRoles_Async(string token, string wSUser, object userState) {
            if ((this.getRoles_OperationCompleted == null)) {
                this.getRoles_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRoles_OperationCompleted);
            }
            this.InvokeAsync("getRoles_", new object[] {token, wSUser}, this.getRoles_OperationCompleted, userState);
        }
        
        private void OngetRoles_OperationCompleted(object arg) {
            if ((this.getRoles_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoles_Completed(this, new getRoles_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup[] getWorkgroups(string token, UserWSUser wSUser) {
            object[] results = this.Invoke("getWorkgroups", new object[] {token, wSUser});
            return ((UserWSWorkgroup[])(results[0]));
        }
        
        public System.IAsyncResult BegingetWorkgroups(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkgroups", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSWorkgroup[] EndgetWorkgroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup[])(results[0]));
        }
        
        public void getWorkgroupsAsync(string token, UserWSUser wSUser) {
            this.getWorkgroupsAsync(token, wSUser, null);
        }
        
        public void getWorkgroupsAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.getWorkgroupsOperationCompleted == null)) {
                this.getWorkgroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkgroupsOperationCompleted);
            }
            this.InvokeAsync("getWorkgroups", new object[] {token, wSUser}, this.getWorkgroupsOperationCompleted, userState);
        }
        
        private void OngetWorkgroupsOperationCompleted(object arg) {
            if ((this.getWorkgroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkgroupsCompleted(this, new getWorkgroupsCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSWorkgroup[] getWorkgroups_(string token, string wSUser) {
            object[] results = this.Invoke("getWorkgroups_", new object[] {token, wSUser});
            return ((UserWSWorkgroup[])(results[0]));
        }
        
        public System.IAsyncResult BegingetWorkgroups_(string token, string wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkgroups_", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public UserWSWorkgroup[] EndgetWorkgroups_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSWorkgroup[])(results[0]));
        }
        
        public void getWorkgroups_Async(string token, string wSUser) {
            this.getWorkgroups_Async(token, wSUser, null);
        }
        
        public void getWorkgroups_Async(string token, string wSUser, object userState) {
            if ((this.getWorkgroups_OperationCompleted == null)) {
                this.getWorkgroups_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkgroups_OperationCompleted);
            }
            this.InvokeAsync("getWorkgroups_", new object[] {token, wSUser}, this.getWorkgroups_OperationCompleted, userState);
        }
        
        private void OngetWorkgroups_OperationCompleted(object arg) {
            if ((this.getWorkgroups_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkgroups_Completed(this, new getWorkgroups_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void removeFromGroup(string token, UserWSUser wSUser, UserWSGroup group) {
            this.Invoke("removeFromGroup", new object[] {token, wSUser, group});
        }
        
        public System.IAsyncResult BeginremoveFromGroup(string token, UserWSUser wSUser, UserWSGroup group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeFromGroup", new object[] {token, wSUser, group}, callback, asyncState);
        }
        
        public void EndremoveFromGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeFromGroupAsync(string token, UserWSUser wSUser, UserWSGroup group) {
            this.removeFromGroupAsync(token, wSUser, group, null);
        }
        
        public void removeFromGroupAsync(string token, UserWSUser wSUser, UserWSGroup group, object userState) {
            if ((this.removeFromGroupOperationCompleted == null)) {
                this.removeFromGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveFromGroupOperationCompleted);
            }
            this.InvokeAsync("removeFromGroup", new object[] {token, wSUser, group}, this.removeFromGroupOperationCompleted, userState);
        }
        
        private void OnremoveFromGroupOperationCompleted(object arg) {
            if ((this.removeFromGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeFromGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void removeFromGroup_(string token, string wSUser, string group) {
            this.Invoke("removeFromGroup_", new object[] {token, wSUser, group});
        }
        
        public System.IAsyncResult BeginremoveFromGroup_(string token, string wSUser, string group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeFromGroup_", new object[] {token, wSUser, group}, callback, asyncState);
        }
        
        public void EndremoveFromGroup_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeFromGroup_Async(string token, string wSUser, string group) {
            this.removeFromGroup_Async(token, wSUser, group, null);
        }
        
        public void removeFromGroup_Async(string token, string wSUser, string group, object userState) {
            if ((this.removeFromGroup_OperationCompleted == null)) {
                this.removeFromGroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveFromGroup_OperationCompleted);
            }
            this.InvokeAsync("removeFromGroup_", new object[] {token, wSUser, group}, this.removeFromGroup_OperationCompleted, userState);
        }
        
        private void OnremoveFromGroup_OperationCompleted(object arg) {
            if ((this.removeFromGroup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeFromGroup_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setAttribute(string token, UserWSUser wSUser, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {token, wSUser, attributeName, attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, UserWSUser wSUser, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {token, wSUser, attributeName, attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, UserWSUser wSUser, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSUser, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, UserWSUser wSUser, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {token, wSUser, attributeName, attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setDisplayLanguage(string token, UserWSUser wSUser, LinguisticWSLanguage lang) {
            this.Invoke("setDisplayLanguage", new object[] {token, wSUser, lang});
        }
        
        public System.IAsyncResult BeginsetDisplayLanguage(string token, UserWSUser wSUser, LinguisticWSLanguage lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDisplayLanguage", new object[] {token, wSUser, lang}, callback, asyncState);
        }
        
        public void EndsetDisplayLanguage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDisplayLanguageAsync(string token, UserWSUser wSUser, LinguisticWSLanguage lang) {
            this.setDisplayLanguageAsync(token, wSUser, lang, null);
        }
        
        public void setDisplayLanguageAsync(string token, UserWSUser wSUser, LinguisticWSLanguage lang, object userState) {
            if ((this.setDisplayLanguageOperationCompleted == null)) {
                this.setDisplayLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDisplayLanguageOperationCompleted);
            }
            this.InvokeAsync("setDisplayLanguage", new object[] {token, wSUser, lang}, this.setDisplayLanguageOperationCompleted, userState);
        }
        
        private void OnsetDisplayLanguageOperationCompleted(object arg) {
            if ((this.setDisplayLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDisplayLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setDisplayLanguage_(string token, string wSUser, string lang) {
            this.Invoke("setDisplayLanguage_", new object[] {token, wSUser, lang});
        }
        
        public System.IAsyncResult BeginsetDisplayLanguage_(string token, string wSUser, string lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDisplayLanguage_", new object[] {token, wSUser, lang}, callback, asyncState);
        }
        
        public void EndsetDisplayLanguage_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setDisplayLanguage_Async(string token, string wSUser, string lang) {
            this.setDisplayLanguage_Async(token, wSUser, lang, null);
        }
        
        public void setDisplayLanguage_Async(string token, string wSUser, string lang, object userState) {
            if ((this.setDisplayLanguage_OperationCompleted == null)) {
                this.setDisplayLanguage_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDisplayLanguage_OperationCompleted);
            }
            this.InvokeAsync("setDisplayLanguage_", new object[] {token, wSUser, lang}, this.setDisplayLanguage_OperationCompleted, userState);
        }
        
        private void OnsetDisplayLanguage_OperationCompleted(object arg) {
            if ((this.setDisplayLanguage_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDisplayLanguage_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setFileAttribute(string token, UserWSUser wSUser, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {token, wSUser, name, attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, UserWSUser wSUser, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {token, wSUser, name, attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, UserWSUser wSUser, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSUser, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, UserWSUser wSUser, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {token, wSUser, name, attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setPassword(string token, UserWSUser wSUser, string password) {
            this.Invoke("setPassword", new object[] {token, wSUser, password});
        }
        
        public System.IAsyncResult BeginsetPassword(string token, UserWSUser wSUser, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPassword", new object[] {token, wSUser, password}, callback, asyncState);
        }
        
        public void EndsetPassword(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setPasswordAsync(string token, UserWSUser wSUser, string password) {
            this.setPasswordAsync(token, wSUser, password, null);
        }
        
        public void setPasswordAsync(string token, UserWSUser wSUser, string password, object userState) {
            if ((this.setPasswordOperationCompleted == null)) {
                this.setPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPasswordOperationCompleted);
            }
            this.InvokeAsync("setPassword", new object[] {token, wSUser, password}, this.setPasswordOperationCompleted, userState);
        }
        
        private void OnsetPasswordOperationCompleted(object arg) {
            if ((this.setPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setPassword_(string token, string wSUser, string password) {
            this.Invoke("setPassword_", new object[] {token, wSUser, password});
        }
        
        public System.IAsyncResult BeginsetPassword_(string token, string wSUser, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPassword_", new object[] {token, wSUser, password}, callback, asyncState);
        }
        
        public void EndsetPassword_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setPassword_Async(string token, string wSUser, string password) {
            this.setPassword_Async(token, wSUser, password, null);
        }
        
        public void setPassword_Async(string token, string wSUser, string password, object userState) {
            if ((this.setPassword_OperationCompleted == null)) {
                this.setPassword_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPassword_OperationCompleted);
            }
            this.InvokeAsync("setPassword_", new object[] {token, wSUser, password}, this.setPassword_OperationCompleted, userState);
        }
        
        private void OnsetPassword_OperationCompleted(object arg) {
            if ((this.setPassword_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPassword_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setRegionalSettingsLanguage(string token, UserWSUser wSUser, LinguisticWSLanguage lang) {
            this.Invoke("setRegionalSettingsLanguage", new object[] {token, wSUser, lang});
        }
        
        public System.IAsyncResult BeginsetRegionalSettingsLanguage(string token, UserWSUser wSUser, LinguisticWSLanguage lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRegionalSettingsLanguage", new object[] {token, wSUser, lang}, callback, asyncState);
        }
        
        public void EndsetRegionalSettingsLanguage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setRegionalSettingsLanguageAsync(string token, UserWSUser wSUser, LinguisticWSLanguage lang) {
            this.setRegionalSettingsLanguageAsync(token, wSUser, lang, null);
        }
        
        public void setRegionalSettingsLanguageAsync(string token, UserWSUser wSUser, LinguisticWSLanguage lang, object userState) {
            if ((this.setRegionalSettingsLanguageOperationCompleted == null)) {
                this.setRegionalSettingsLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRegionalSettingsLanguageOperationCompleted);
            }
            this.InvokeAsync("setRegionalSettingsLanguage", new object[] {token, wSUser, lang}, this.setRegionalSettingsLanguageOperationCompleted, userState);
        }
        
        private void OnsetRegionalSettingsLanguageOperationCompleted(object arg) {
            if ((this.setRegionalSettingsLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRegionalSettingsLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void setRegionalSettingsLanguage_(string token, string wSUser, string lang) {
            this.Invoke("setRegionalSettingsLanguage_", new object[] {token, wSUser, lang});
        }
        
        public System.IAsyncResult BeginsetRegionalSettingsLanguage_(string token, string wSUser, string lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRegionalSettingsLanguage_", new object[] {token, wSUser, lang}, callback, asyncState);
        }
        
        public void EndsetRegionalSettingsLanguage_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setRegionalSettingsLanguage_Async(string token, string wSUser, string lang) {
            this.setRegionalSettingsLanguage_Async(token, wSUser, lang, null);
        }
        
        public void setRegionalSettingsLanguage_Async(string token, string wSUser, string lang, object userState) {
            if ((this.setRegionalSettingsLanguage_OperationCompleted == null)) {
                this.setRegionalSettingsLanguage_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRegionalSettingsLanguage_OperationCompleted);
            }
            this.InvokeAsync("setRegionalSettingsLanguage_", new object[] {token, wSUser, lang}, this.setRegionalSettingsLanguage_OperationCompleted, userState);
        }
        
        private void OnsetRegionalSettingsLanguage_OperationCompleted(object arg) {
            if ((this.setRegionalSettingsLanguage_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRegionalSettingsLanguage_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSUser")]
        public void update(string token, UserWSUser wSUser) {
            this.Invoke("update", new object[] {token, wSUser});
        }
        
        public System.IAsyncResult Beginupdate(string token, UserWSUser wSUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {token, wSUser}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, UserWSUser wSUser) {
            this.updateAsync(token, wSUser, null);
        }
        
        public void updateAsync(string token, UserWSUser wSUser, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {token, wSUser}, this.updateOperationCompleted, userState);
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
