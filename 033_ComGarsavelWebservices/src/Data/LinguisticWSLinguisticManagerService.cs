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
    [System.Web.Services.WebServiceBindingAttribute(Name="LinguisticWSLinguisticManagerService", Namespace="http://webservices.garsavel.com/")]
    public class LinguisticWSLinguisticManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAvailableDisplayLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFilterConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFilterConfigurationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFilterNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLanguagesOperationCompleted;
        
        private getAvailableDisplayLanguagesCompletedEventHandler getAvailableDisplayLanguagesCompletedEvent;
        
        private getFilterConfigurationCompletedEventHandler getFilterConfigurationCompletedEvent;
        
        private getFilterConfigurationsCompletedEventHandler getFilterConfigurationsCompletedEvent;
        
        private getFilterNamesCompletedEventHandler getFilterNamesCompletedEvent;
        
        private getLanguageCompletedEventHandler getLanguageCompletedEvent;
        
        private getLanguagesCompletedEventHandler getLanguagesCompletedEvent;
        
        /// <remarks/>
        public LinguisticWSLinguisticManagerService() {
            this.Url = "http://localhost:8080/ws/services/LinguisticWSLinguisticManager";
        }
        
        /// <remarks/>
        public event getAvailableDisplayLanguagesCompletedEventHandler getAvailableDisplayLanguagesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAvailableDisplayLanguagesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAvailableDisplayLanguagesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getFilterConfigurationCompletedEventHandler getFilterConfigurationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getFilterConfigurationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getFilterConfigurationCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getFilterConfigurationsCompletedEventHandler getFilterConfigurationsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getFilterConfigurationsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getFilterConfigurationsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getFilterNamesCompletedEventHandler getFilterNamesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getFilterNamesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getFilterNamesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getLanguageCompletedEventHandler getLanguageCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLanguageCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLanguageCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getLanguagesCompletedEventHandler getLanguagesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLanguagesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLanguagesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage[] getAvailableDisplayLanguages(string token) {
            object[] results = this.Invoke("getAvailableDisplayLanguages", new object[] {
                        token});
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAvailableDisplayLanguages(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAvailableDisplayLanguages", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinguisticWSLanguage[] EndgetAvailableDisplayLanguages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <remarks/>
        public void getAvailableDisplayLanguagesAsync(string token) {
            this.getAvailableDisplayLanguagesAsync(token, null);
        }
        
        /// <remarks/>
        public void getAvailableDisplayLanguagesAsync(string token, object userState) {
            if ((this.getAvailableDisplayLanguagesOperationCompleted == null)) {
                this.getAvailableDisplayLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAvailableDisplayLanguagesOperationCompleted);
            }
            this.InvokeAsync("getAvailableDisplayLanguages", new object[] {
                        token}, this.getAvailableDisplayLanguagesOperationCompleted, userState);
        }
        
        private void OngetAvailableDisplayLanguagesOperationCompleted(object arg) {
            if ((this.getAvailableDisplayLanguagesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAvailableDisplayLanguagesCompletedEvent(this, new getAvailableDisplayLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSFilterConfiguration getFilterConfiguration(string token, string filterName, string configName) {
            object[] results = this.Invoke("getFilterConfiguration", new object[] {
                        token,
                        filterName,
                        configName});
            return ((LinguisticWSFilterConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFilterConfiguration(string token, string filterName, string configName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFilterConfiguration", new object[] {
                        token,
                        filterName,
                        configName}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinguisticWSFilterConfiguration EndgetFilterConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSFilterConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getFilterConfigurationAsync(string token, string filterName, string configName) {
            this.getFilterConfigurationAsync(token, filterName, configName, null);
        }
        
        /// <remarks/>
        public void getFilterConfigurationAsync(string token, string filterName, string configName, object userState) {
            if ((this.getFilterConfigurationOperationCompleted == null)) {
                this.getFilterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFilterConfigurationOperationCompleted);
            }
            this.InvokeAsync("getFilterConfiguration", new object[] {
                        token,
                        filterName,
                        configName}, this.getFilterConfigurationOperationCompleted, userState);
        }
        
        private void OngetFilterConfigurationOperationCompleted(object arg) {
            if ((this.getFilterConfigurationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFilterConfigurationCompletedEvent(this, new getFilterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSFilterConfiguration[] getFilterConfigurations(string token, string filterName) {
            object[] results = this.Invoke("getFilterConfigurations", new object[] {
                        token,
                        filterName});
            return ((LinguisticWSFilterConfiguration[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFilterConfigurations(string token, string filterName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFilterConfigurations", new object[] {
                        token,
                        filterName}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinguisticWSFilterConfiguration[] EndgetFilterConfigurations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSFilterConfiguration[])(results[0]));
        }
        
        /// <remarks/>
        public void getFilterConfigurationsAsync(string token, string filterName) {
            this.getFilterConfigurationsAsync(token, filterName, null);
        }
        
        /// <remarks/>
        public void getFilterConfigurationsAsync(string token, string filterName, object userState) {
            if ((this.getFilterConfigurationsOperationCompleted == null)) {
                this.getFilterConfigurationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFilterConfigurationsOperationCompleted);
            }
            this.InvokeAsync("getFilterConfigurations", new object[] {
                        token,
                        filterName}, this.getFilterConfigurationsOperationCompleted, userState);
        }
        
        private void OngetFilterConfigurationsOperationCompleted(object arg) {
            if ((this.getFilterConfigurationsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFilterConfigurationsCompletedEvent(this, new getFilterConfigurationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getFilterNames(string token) {
            object[] results = this.Invoke("getFilterNames", new object[] {
                        token});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFilterNames(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFilterNames", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetFilterNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getFilterNamesAsync(string token) {
            this.getFilterNamesAsync(token, null);
        }
        
        /// <remarks/>
        public void getFilterNamesAsync(string token, object userState) {
            if ((this.getFilterNamesOperationCompleted == null)) {
                this.getFilterNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFilterNamesOperationCompleted);
            }
            this.InvokeAsync("getFilterNames", new object[] {
                        token}, this.getFilterNamesOperationCompleted, userState);
        }
        
        private void OngetFilterNamesOperationCompleted(object arg) {
            if ((this.getFilterNamesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFilterNamesCompletedEvent(this, new getFilterNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getLanguage(string token, int id) {
            object[] results = this.Invoke("getLanguage", new object[] {
                        token,
                        id});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLanguage(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLanguage", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinguisticWSLanguage EndgetLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        /// <remarks/>
        public void getLanguageAsync(string token, int id) {
            this.getLanguageAsync(token, id, null);
        }
        
        /// <remarks/>
        public void getLanguageAsync(string token, int id, object userState) {
            if ((this.getLanguageOperationCompleted == null)) {
                this.getLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLanguageOperationCompleted);
            }
            this.InvokeAsync("getLanguage", new object[] {
                        token,
                        id}, this.getLanguageOperationCompleted, userState);
        }
        
        private void OngetLanguageOperationCompleted(object arg) {
            if ((this.getLanguageCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLanguageCompletedEvent(this, new getLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinguisticWSLinguisticManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage[] getLanguages(string token) {
            object[] results = this.Invoke("getLanguages", new object[] {
                        token});
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLanguages(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLanguages", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinguisticWSLanguage[] EndgetLanguages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <remarks/>
        public void getLanguagesAsync(string token) {
            this.getLanguagesAsync(token, null);
        }
        
        /// <remarks/>
        public void getLanguagesAsync(string token, object userState) {
            if ((this.getLanguagesOperationCompleted == null)) {
                this.getLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLanguagesOperationCompleted);
            }
            this.InvokeAsync("getLanguages", new object[] {
                        token}, this.getLanguagesOperationCompleted, userState);
        }
        
        private void OngetLanguagesOperationCompleted(object arg) {
            if ((this.getLanguagesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLanguagesCompletedEvent(this, new getLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
