namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConfigurationWSConfigurationManagerService", Namespace="http://webservices.garsavel.com/")]
    public class ConfigurationWSConfigurationManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getWorldServerContextURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback setWorldServerContextURLOperationCompleted;
        
        /// <remarks/>
        public event getWorldServerContextURLCompletedEventHandler getWorldServerContextURLCompleted;
        /// <remarks/>
        public event setWorldServerContextURLCompletedEventHandler setWorldServerContextURLCompleted;
        /// <remarks/>
        public ConfigurationWSConfigurationManagerService() {
            this.Url = "http://localhost:8080/ws/services/ConfigurationWSConfigurationManager";
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ConfigurationWSConfigurationMana" +
            "ger", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ConfigurationWSConfigurationMana" +
            "ger")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getWorldServerContextURL(string token) {
            object[] results = this.Invoke("getWorldServerContextURL", new object[] {
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetWorldServerContextURL(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorldServerContextURL", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetWorldServerContextURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getWorldServerContextURLAsync(string token) {
            this.getWorldServerContextURLAsync(token, null);
        }
        
        /// <remarks/>
        public void getWorldServerContextURLAsync(string token, object userState) {
            if ((this.getWorldServerContextURLOperationCompleted == null)) {
                this.getWorldServerContextURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorldServerContextURLOperationCompleted);
            }
            this.InvokeAsync("getWorldServerContextURL", new object[] {
                        token}, this.getWorldServerContextURLOperationCompleted, userState);
        }
        
        private void OngetWorldServerContextURLOperationCompleted(object arg) {
            if ((this.getWorldServerContextURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorldServerContextURLCompleted(this, new getWorldServerContextURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ConfigurationWSConfigurationMana" +
            "ger", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ConfigurationWSConfigurationMana" +
            "ger")]
        public void setWorldServerContextURL(string token, string url) {
            this.Invoke("setWorldServerContextURL", new object[] {
                        token,
                        url});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetWorldServerContextURL(string token, string url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWorldServerContextURL", new object[] {
                        token,
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetWorldServerContextURL(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setWorldServerContextURLAsync(string token, string url) {
            this.setWorldServerContextURLAsync(token, url, null);
        }
        
        /// <remarks/>
        public void setWorldServerContextURLAsync(string token, string url, object userState) {
            if ((this.setWorldServerContextURLOperationCompleted == null)) {
                this.setWorldServerContextURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWorldServerContextURLOperationCompleted);
            }
            this.InvokeAsync("setWorldServerContextURL", new object[] {
                        token,
                        url}, this.setWorldServerContextURLOperationCompleted, userState);
        }
        
        private void OnsetWorldServerContextURLOperationCompleted(object arg) {
            if ((this.setWorldServerContextURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setWorldServerContextURLCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
