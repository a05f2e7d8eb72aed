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
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingWSScopeManagerService", Namespace="http://webservices.garsavel.com/")]
    public partial class ScopingWSScopeManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getDefaultScopingConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope10OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope10_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope11OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope11_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope12OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope12_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope3OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope3_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope4OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope4_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope5OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope5_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope6OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope7OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope7_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope8OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope8_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope9OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScope9_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopeRangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopeReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopingConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopingConfiguration2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopingConfigurationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDefaultScopingConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDefaultScopingConfiguration_OperationCompleted;

        /// <remarks/>
        public event getDefaultScopingConfigurationCompletedEventHandler getDefaultScopingConfigurationCompleted;
        
        /// <remarks/>
        public event getScopeCompletedEventHandler getScopeCompleted;
        
        /// <remarks/>
        public event getScope10CompletedEventHandler getScope10Completed;
        
        /// <remarks/>
        public event getScope10_CompletedEventHandler getScope10_Completed;
        
        /// <remarks/>
        public event getScope11CompletedEventHandler getScope11Completed;
        
        /// <remarks/>
        public event getScope11_CompletedEventHandler getScope11_Completed;
        
        /// <remarks/>
        public event getScope12CompletedEventHandler getScope12Completed;
        
        /// <remarks/>
        public event getScope12_CompletedEventHandler getScope12_Completed;
        
        /// <remarks/>
        public event getScope2CompletedEventHandler getScope2Completed;
        
        /// <remarks/>
        public event getScope2_CompletedEventHandler getScope2_Completed;
        
        /// <remarks/>
        public event getScope3CompletedEventHandler getScope3Completed;
        
        /// <remarks/>
        public event getScope3_CompletedEventHandler getScope3_Completed;
        
        /// <remarks/>
        public event getScope4CompletedEventHandler getScope4Completed;
        
        /// <remarks/>
        public event getScope4_CompletedEventHandler getScope4_Completed;
        
        /// <remarks/>
        public event getScope5CompletedEventHandler getScope5Completed;
        
        /// <remarks/>
        public event getScope5_CompletedEventHandler getScope5_Completed;
        
        /// <remarks/>
        public event getScope6CompletedEventHandler getScope6Completed;
        
        /// <remarks/>
        public event getScope7CompletedEventHandler getScope7Completed;
        
        /// <remarks/>
        public event getScope7_CompletedEventHandler getScope7_Completed;
        
        /// <remarks/>
        public event getScope8CompletedEventHandler getScope8Completed;
        
        /// <remarks/>
        public event getScope8_CompletedEventHandler getScope8_Completed;
        
        /// <remarks/>
        public event getScope9CompletedEventHandler getScope9Completed;
        
        /// <remarks/>
        public event getScope9_CompletedEventHandler getScope9_Completed;
        
        /// <remarks/>
        public event getScopeRangesCompletedEventHandler getScopeRangesCompleted;
        
        /// <remarks/>
        public event getScopeReportCompletedEventHandler getScopeReportCompleted;
        
        /// <remarks/>
        public event getScopingConfigurationCompletedEventHandler5 getScopingConfigurationCompleted;
        
        /// <remarks/>
        public event getScopingConfiguration2CompletedEventHandler getScopingConfiguration2Completed;
        
        /// <remarks/>
        public event getScopingConfigurationsCompletedEventHandler getScopingConfigurationsCompleted;
        
        /// <remarks/>
        public event setDefaultScopingConfigurationCompletedEventHandler setDefaultScopingConfigurationCompleted;
        
        /// <remarks/>
        public event setDefaultScopingConfiguration_CompletedEventHandler setDefaultScopingConfiguration_Completed;
        
        /// <remarks/>
        public ScopingWSScopeManagerService() {
            this.Url = "http://localhost:8080/ws/services/ScopingWSScopeManager";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getDefaultScopingConfiguration(string token) {
            object[] results = this.Invoke("getDefaultScopingConfiguration", new object[] {
                        token});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDefaultScopingConfiguration(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultScopingConfiguration", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration EndgetDefaultScopingConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getDefaultScopingConfigurationAsync(string token) {
            this.getDefaultScopingConfigurationAsync(token, null);
        }
        
        /// <remarks/>
        public void getDefaultScopingConfigurationAsync(string token, object userState) {
            if ((this.getDefaultScopingConfigurationOperationCompleted == null)) {
                this.getDefaultScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("getDefaultScopingConfiguration", new object[] {
                        token}, this.getDefaultScopingConfigurationOperationCompleted, userState);
        }
        
        private void OngetDefaultScopingConfigurationOperationCompleted(object arg) {
            if ((this.getDefaultScopingConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultScopingConfigurationCompleted(this, new getDefaultScopingConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope(string token, AssetWSAssetTranslation asset) {
            object[] results = this.Invoke("getScope", new object[] {
                        token,
                        asset});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope(string token, AssetWSAssetTranslation asset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope", new object[] {
                        token,
                        asset}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScopeAsync(string token, AssetWSAssetTranslation asset) {
            this.getScopeAsync(token, asset, null);
        }
        
        /// <remarks/>
        public void getScopeAsync(string token, AssetWSAssetTranslation asset, object userState) {
            if ((this.getScopeOperationCompleted == null)) {
                this.getScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopeOperationCompleted);
            }
            this.InvokeAsync("getScope", new object[] {
                        token,
                        asset}, this.getScopeOperationCompleted, userState);
        }
        
        private void OngetScopeOperationCompleted(object arg) {
            if ((this.getScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopeCompleted(this, new getScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope10(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config) {
            object[] results = this.Invoke("getScope10", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm,
                        config});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope10(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope10", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope10(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope10Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config) {
            this.getScope10Async(token, assets, targetLocale, tm, config, null);
        }
        
        /// <remarks/>
        public void getScope10Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config, object userState) {
            if ((this.getScope10OperationCompleted == null)) {
                this.getScope10OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope10OperationCompleted);
            }
            this.InvokeAsync("getScope10", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm,
                        config}, this.getScope10OperationCompleted, userState);
        }
        
        private void OngetScope10OperationCompleted(object arg) {
            if ((this.getScope10Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope10Completed(this, new getScope10CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope10_(string token, string[] assets, string targetLocale, string tm, string config) {
            object[] results = this.Invoke("getScope10_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm,
                        config});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope10_(string token, string[] assets, string targetLocale, string tm, string config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope10_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope10_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope10_Async(string token, string[] assets, string targetLocale, string tm, string config) {
            this.getScope10_Async(token, assets, targetLocale, tm, config, null);
        }
        
        /// <remarks/>
        public void getScope10_Async(string token, string[] assets, string targetLocale, string tm, string config, object userState) {
            if ((this.getScope10_OperationCompleted == null)) {
                this.getScope10_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope10_OperationCompleted);
            }
            this.InvokeAsync("getScope10_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm,
                        config}, this.getScope10_OperationCompleted, userState);
        }
        
        private void OngetScope10_OperationCompleted(object arg) {
            if ((this.getScope10_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope10_Completed(this, new getScope10_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope11(string token, string asset, UserWSLocale targetLocale, TmWSTm tm) {
            object[] results = this.Invoke("getScope11", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope11(string token, string asset, UserWSLocale targetLocale, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope11", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope11(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope11Async(string token, string asset, UserWSLocale targetLocale, TmWSTm tm) {
            this.getScope11Async(token, asset, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScope11Async(string token, string asset, UserWSLocale targetLocale, TmWSTm tm, object userState) {
            if ((this.getScope11OperationCompleted == null)) {
                this.getScope11OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope11OperationCompleted);
            }
            this.InvokeAsync("getScope11", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, this.getScope11OperationCompleted, userState);
        }
        
        private void OngetScope11OperationCompleted(object arg) {
            if ((this.getScope11Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope11Completed(this, new getScope11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope11_(string token, string asset, string targetLocale, string tm) {
            object[] results = this.Invoke("getScope11_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope11_(string token, string asset, string targetLocale, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope11_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope11_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope11_Async(string token, string asset, string targetLocale, string tm) {
            this.getScope11_Async(token, asset, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScope11_Async(string token, string asset, string targetLocale, string tm, object userState) {
            if ((this.getScope11_OperationCompleted == null)) {
                this.getScope11_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope11_OperationCompleted);
            }
            this.InvokeAsync("getScope11_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, this.getScope11_OperationCompleted, userState);
        }
        
        private void OngetScope11_OperationCompleted(object arg) {
            if ((this.getScope11_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope11_Completed(this, new getScope11_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope12(string token, AssetWSAssetTask task) {
            object[] results = this.Invoke("getScope12", new object[] {
                        token,
                        task});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope12(string token, AssetWSAssetTask task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope12", new object[] {
                        token,
                        task}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope12(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope12Async(string token, AssetWSAssetTask task) {
            this.getScope12Async(token, task, null);
        }
        
        /// <remarks/>
        public void getScope12Async(string token, AssetWSAssetTask task, object userState) {
            if ((this.getScope12OperationCompleted == null)) {
                this.getScope12OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope12OperationCompleted);
            }
            this.InvokeAsync("getScope12", new object[] {
                        token,
                        task}, this.getScope12OperationCompleted, userState);
        }
        
        private void OngetScope12OperationCompleted(object arg) {
            if ((this.getScope12Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope12Completed(this, new getScope12CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope12_(string token, int task) {
            object[] results = this.Invoke("getScope12_", new object[] {
                        token,
                        task});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope12_(string token, int task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope12_", new object[] {
                        token,
                        task}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope12_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope12_Async(string token, int task) {
            this.getScope12_Async(token, task, null);
        }
        
        /// <remarks/>
        public void getScope12_Async(string token, int task, object userState) {
            if ((this.getScope12_OperationCompleted == null)) {
                this.getScope12_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope12_OperationCompleted);
            }
            this.InvokeAsync("getScope12_", new object[] {
                        token,
                        task}, this.getScope12_OperationCompleted, userState);
        }
        
        private void OngetScope12_OperationCompleted(object arg) {
            if ((this.getScope12_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope12_Completed(this, new getScope12_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope2(string token, AssetWSAsset asset, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getScope2", new object[] {
                        token,
                        asset,
                        targetLocale});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope2(string token, AssetWSAsset asset, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope2", new object[] {
                        token,
                        asset,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope2Async(string token, AssetWSAsset asset, UserWSLocale targetLocale) {
            this.getScope2Async(token, asset, targetLocale, null);
        }
        
        /// <remarks/>
        public void getScope2Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, object userState) {
            if ((this.getScope2OperationCompleted == null)) {
                this.getScope2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope2OperationCompleted);
            }
            this.InvokeAsync("getScope2", new object[] {
                        token,
                        asset,
                        targetLocale}, this.getScope2OperationCompleted, userState);
        }
        
        private void OngetScope2OperationCompleted(object arg) {
            if ((this.getScope2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope2Completed(this, new getScope2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope2_(string token, string asset, string targetLocale) {
            object[] results = this.Invoke("getScope2_", new object[] {
                        token,
                        asset,
                        targetLocale});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope2_(string token, string asset, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope2_", new object[] {
                        token,
                        asset,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope2_Async(string token, string asset, string targetLocale) {
            this.getScope2_Async(token, asset, targetLocale, null);
        }
        
        /// <remarks/>
        public void getScope2_Async(string token, string asset, string targetLocale, object userState) {
            if ((this.getScope2_OperationCompleted == null)) {
                this.getScope2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope2_OperationCompleted);
            }
            this.InvokeAsync("getScope2_", new object[] {
                        token,
                        asset,
                        targetLocale}, this.getScope2_OperationCompleted, userState);
        }
        
        private void OngetScope2_OperationCompleted(object arg) {
            if ((this.getScope2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope2_Completed(this, new getScope2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope3(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm) {
            object[] results = this.Invoke("getScope3", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope3(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope3", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope3Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm) {
            this.getScope3Async(token, asset, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScope3Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm, object userState) {
            if ((this.getScope3OperationCompleted == null)) {
                this.getScope3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope3OperationCompleted);
            }
            this.InvokeAsync("getScope3", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, this.getScope3OperationCompleted, userState);
        }
        
        private void OngetScope3OperationCompleted(object arg) {
            if ((this.getScope3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope3Completed(this, new getScope3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope3_(string token, string asset, string targetLocale, string tm) {
            object[] results = this.Invoke("getScope3_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope3_(string token, string asset, string targetLocale, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope3_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope3_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope3_Async(string token, string asset, string targetLocale, string tm) {
            this.getScope3_Async(token, asset, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScope3_Async(string token, string asset, string targetLocale, string tm, object userState) {
            if ((this.getScope3_OperationCompleted == null)) {
                this.getScope3_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope3_OperationCompleted);
            }
            this.InvokeAsync("getScope3_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, this.getScope3_OperationCompleted, userState);
        }
        
        private void OngetScope3_OperationCompleted(object arg) {
            if ((this.getScope3_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope3_Completed(this, new getScope3_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope4(string token, AssetWSAsset[] assets, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getScope4", new object[] {
                        token,
                        assets,
                        targetLocale});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope4(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope4", new object[] {
                        token,
                        assets,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope4Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale) {
            this.getScope4Async(token, assets, targetLocale, null);
        }
        
        /// <remarks/>
        public void getScope4Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, object userState) {
            if ((this.getScope4OperationCompleted == null)) {
                this.getScope4OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope4OperationCompleted);
            }
            this.InvokeAsync("getScope4", new object[] {
                        token,
                        assets,
                        targetLocale}, this.getScope4OperationCompleted, userState);
        }
        
        private void OngetScope4OperationCompleted(object arg) {
            if ((this.getScope4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope4Completed(this, new getScope4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope4_(string token, string[] assets, string targetLocale) {
            object[] results = this.Invoke("getScope4_", new object[] {
                        token,
                        assets,
                        targetLocale});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope4_(string token, string[] assets, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope4_", new object[] {
                        token,
                        assets,
                        targetLocale}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope4_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope4_Async(string token, string[] assets, string targetLocale) {
            this.getScope4_Async(token, assets, targetLocale, null);
        }
        
        /// <remarks/>
        public void getScope4_Async(string token, string[] assets, string targetLocale, object userState) {
            if ((this.getScope4_OperationCompleted == null)) {
                this.getScope4_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope4_OperationCompleted);
            }
            this.InvokeAsync("getScope4_", new object[] {
                        token,
                        assets,
                        targetLocale}, this.getScope4_OperationCompleted, userState);
        }
        
        private void OngetScope4_OperationCompleted(object arg) {
            if ((this.getScope4_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope4_Completed(this, new getScope4_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope5(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm) {
            object[] results = this.Invoke("getScope5", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope5(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope5", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope5(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope5Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm) {
            this.getScope5Async(token, assets, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScope5Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, TmWSTm tm, object userState) {
            if ((this.getScope5OperationCompleted == null)) {
                this.getScope5OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope5OperationCompleted);
            }
            this.InvokeAsync("getScope5", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm}, this.getScope5OperationCompleted, userState);
        }
        
        private void OngetScope5OperationCompleted(object arg) {
            if ((this.getScope5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope5Completed(this, new getScope5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope5_(string token, string[] assets, string targetLocale, string tm) {
            object[] results = this.Invoke("getScope5_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope5_(string token, string[] assets, string targetLocale, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope5_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope5_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope5_Async(string token, string[] assets, string targetLocale, string tm) {
            this.getScope5_Async(token, assets, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScope5_Async(string token, string[] assets, string targetLocale, string tm, object userState) {
            if ((this.getScope5_OperationCompleted == null)) {
                this.getScope5_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope5_OperationCompleted);
            }
            this.InvokeAsync("getScope5_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        tm}, this.getScope5_OperationCompleted, userState);
        }
        
        private void OngetScope5_OperationCompleted(object arg) {
            if ((this.getScope5_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope5_Completed(this, new getScope5_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope6(string token, AssetWSAssetTranslation asset, ScopingWSScopingConfiguration configuration) {
            object[] results = this.Invoke("getScope6", new object[] {
                        token,
                        asset,
                        configuration});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope6(string token, AssetWSAssetTranslation asset, ScopingWSScopingConfiguration configuration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope6", new object[] {
                        token,
                        asset,
                        configuration}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope6(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope6Async(string token, AssetWSAssetTranslation asset, ScopingWSScopingConfiguration configuration) {
            this.getScope6Async(token, asset, configuration, null);
        }
        
        /// <remarks/>
        public void getScope6Async(string token, AssetWSAssetTranslation asset, ScopingWSScopingConfiguration configuration, object userState) {
            if ((this.getScope6OperationCompleted == null)) {
                this.getScope6OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope6OperationCompleted);
            }
            this.InvokeAsync("getScope6", new object[] {
                        token,
                        asset,
                        configuration}, this.getScope6OperationCompleted, userState);
        }
        
        private void OngetScope6OperationCompleted(object arg) {
            if ((this.getScope6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope6Completed(this, new getScope6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope7(string token, AssetWSAsset asset, UserWSLocale targetLocale, ScopingWSScopingConfiguration config) {
            object[] results = this.Invoke("getScope7", new object[] {
                        token,
                        asset,
                        targetLocale,
                        config});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope7(string token, AssetWSAsset asset, UserWSLocale targetLocale, ScopingWSScopingConfiguration config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope7", new object[] {
                        token,
                        asset,
                        targetLocale,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope7(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope7Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, ScopingWSScopingConfiguration config) {
            this.getScope7Async(token, asset, targetLocale, config, null);
        }
        
        /// <remarks/>
        public void getScope7Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, ScopingWSScopingConfiguration config, object userState) {
            if ((this.getScope7OperationCompleted == null)) {
                this.getScope7OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope7OperationCompleted);
            }
            this.InvokeAsync("getScope7", new object[] {
                        token,
                        asset,
                        targetLocale,
                        config}, this.getScope7OperationCompleted, userState);
        }
        
        private void OngetScope7OperationCompleted(object arg) {
            if ((this.getScope7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope7Completed(this, new getScope7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope7_(string token, string asset, string targetLocale, string config) {
            object[] results = this.Invoke("getScope7_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        config});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope7_(string token, string asset, string targetLocale, string config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope7_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope7_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope7_Async(string token, string asset, string targetLocale, string config) {
            this.getScope7_Async(token, asset, targetLocale, config, null);
        }
        
        /// <remarks/>
        public void getScope7_Async(string token, string asset, string targetLocale, string config, object userState) {
            if ((this.getScope7_OperationCompleted == null)) {
                this.getScope7_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope7_OperationCompleted);
            }
            this.InvokeAsync("getScope7_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        config}, this.getScope7_OperationCompleted, userState);
        }
        
        private void OngetScope7_OperationCompleted(object arg) {
            if ((this.getScope7_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope7_Completed(this, new getScope7_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope8(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config) {
            object[] results = this.Invoke("getScope8", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm,
                        config});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope8(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope8", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope8(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope8Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config) {
            this.getScope8Async(token, asset, targetLocale, tm, config, null);
        }
        
        /// <remarks/>
        public void getScope8Async(string token, AssetWSAsset asset, UserWSLocale targetLocale, TmWSTm tm, ScopingWSScopingConfiguration config, object userState) {
            if ((this.getScope8OperationCompleted == null)) {
                this.getScope8OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope8OperationCompleted);
            }
            this.InvokeAsync("getScope8", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm,
                        config}, this.getScope8OperationCompleted, userState);
        }
        
        private void OngetScope8OperationCompleted(object arg) {
            if ((this.getScope8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope8Completed(this, new getScope8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAssetTranslationScope getScope8_(string token, string asset, string targetLocale, string tm, string config) {
            object[] results = this.Invoke("getScope8_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm,
                        config});
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope8_(string token, string asset, string targetLocale, string tm, string config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope8_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAssetTranslationScope EndgetScope8_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAssetTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope8_Async(string token, string asset, string targetLocale, string tm, string config) {
            this.getScope8_Async(token, asset, targetLocale, tm, config, null);
        }
        
        /// <remarks/>
        public void getScope8_Async(string token, string asset, string targetLocale, string tm, string config, object userState) {
            if ((this.getScope8_OperationCompleted == null)) {
                this.getScope8_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope8_OperationCompleted);
            }
            this.InvokeAsync("getScope8_", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm,
                        config}, this.getScope8_OperationCompleted, userState);
        }
        
        private void OngetScope8_OperationCompleted(object arg) {
            if ((this.getScope8_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope8_Completed(this, new getScope8_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope9(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, ScopingWSScopingConfiguration config) {
            object[] results = this.Invoke("getScope9", new object[] {
                        token,
                        assets,
                        targetLocale,
                        config});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope9(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, ScopingWSScopingConfiguration config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope9", new object[] {
                        token,
                        assets,
                        targetLocale,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope9(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope9Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, ScopingWSScopingConfiguration config) {
            this.getScope9Async(token, assets, targetLocale, config, null);
        }
        
        /// <remarks/>
        public void getScope9Async(string token, AssetWSAsset[] assets, UserWSLocale targetLocale, ScopingWSScopingConfiguration config, object userState) {
            if ((this.getScope9OperationCompleted == null)) {
                this.getScope9OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope9OperationCompleted);
            }
            this.InvokeAsync("getScope9", new object[] {
                        token,
                        assets,
                        targetLocale,
                        config}, this.getScope9OperationCompleted, userState);
        }
        
        private void OngetScope9OperationCompleted(object arg) {
            if ((this.getScope9Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope9Completed(this, new getScope9CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSAggregateTranslationScope getScope9_(string token, string[] assets, string targetLocale, string config) {
            object[] results = this.Invoke("getScope9_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        config});
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScope9_(string token, string[] assets, string targetLocale, string config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScope9_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScope EndgetScope9_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSAggregateTranslationScope)(results[0]));
        }
        
        /// <remarks/>
        public void getScope9_Async(string token, string[] assets, string targetLocale, string config) {
            this.getScope9_Async(token, assets, targetLocale, config, null);
        }
        
        /// <remarks/>
        public void getScope9_Async(string token, string[] assets, string targetLocale, string config, object userState) {
            if ((this.getScope9_OperationCompleted == null)) {
                this.getScope9_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScope9_OperationCompleted);
            }
            this.InvokeAsync("getScope9_", new object[] {
                        token,
                        assets,
                        targetLocale,
                        config}, this.getScope9_OperationCompleted, userState);
        }
        
        private void OngetScope9_OperationCompleted(object arg) {
            if ((this.getScope9_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScope9_Completed(this, new getScope9_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopeRange[] getScopeRanges(string token) {
            object[] results = this.Invoke("getScopeRanges", new object[] {
                        token});
            return ((ScopingWSScopeRange[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopeRanges(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopeRanges", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopeRange[] EndgetScopeRanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopeRange[])(results[0]));
        }
        
        /// <remarks/>
        public void getScopeRangesAsync(string token) {
            this.getScopeRangesAsync(token, null);
        }
        
        /// <remarks/>
        public void getScopeRangesAsync(string token, object userState) {
            if ((this.getScopeRangesOperationCompleted == null)) {
                this.getScopeRangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopeRangesOperationCompleted);
            }
            this.InvokeAsync("getScopeRanges", new object[] {
                        token}, this.getScopeRangesOperationCompleted, userState);
        }
        
        private void OngetScopeRangesOperationCompleted(object arg) {
            if ((this.getScopeRangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopeRangesCompleted(this, new getScopeRangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getScopeReport(string token, string asset, string targetLocale, string tm) {
            object[] results = this.Invoke("getScopeReport", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopeReport(string token, string asset, string targetLocale, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopeReport", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetScopeReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getScopeReportAsync(string token, string asset, string targetLocale, string tm) {
            this.getScopeReportAsync(token, asset, targetLocale, tm, null);
        }
        
        /// <remarks/>
        public void getScopeReportAsync(string token, string asset, string targetLocale, string tm, object userState) {
            if ((this.getScopeReportOperationCompleted == null)) {
                this.getScopeReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopeReportOperationCompleted);
            }
            this.InvokeAsync("getScopeReport", new object[] {
                        token,
                        asset,
                        targetLocale,
                        tm}, this.getScopeReportOperationCompleted, userState);
        }
        
        private void OngetScopeReportOperationCompleted(object arg) {
            if ((this.getScopeReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopeReportCompleted(this, new getScopeReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration(string token, string name) {
            object[] results = this.Invoke("getScopingConfiguration", new object[] {
                        token,
                        name});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopingConfiguration(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration EndgetScopingConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getScopingConfigurationAsync(string token, string name) {
            this.getScopingConfigurationAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getScopingConfigurationAsync(string token, string name, object userState) {
            if ((this.getScopingConfigurationOperationCompleted == null)) {
                this.getScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration", new object[] {
                        token,
                        name}, this.getScopingConfigurationOperationCompleted, userState);
        }
        
        private void OngetScopingConfigurationOperationCompleted(object arg) {
            if ((this.getScopingConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfigurationCompleted(this, new getScopingConfigurationCompletedEventArgs5(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration2(string token, int id) {
            object[] results = this.Invoke("getScopingConfiguration2", new object[] {
                        token,
                        id});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopingConfiguration2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration EndgetScopingConfiguration2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getScopingConfiguration2Async(string token, int id) {
            this.getScopingConfiguration2Async(token, id, null);
        }
        
        /// <remarks/>
        public void getScopingConfiguration2Async(string token, int id, object userState) {
            if ((this.getScopingConfiguration2OperationCompleted == null)) {
                this.getScopingConfiguration2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfiguration2OperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration2", new object[] {
                        token,
                        id}, this.getScopingConfiguration2OperationCompleted, userState);
        }
        
        private void OngetScopingConfiguration2OperationCompleted(object arg) {
            if ((this.getScopingConfiguration2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfiguration2Completed(this, new getScopingConfiguration2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration[] getScopingConfigurations(string token) {
            object[] results = this.Invoke("getScopingConfigurations", new object[] {
                        token});
            return ((ScopingWSScopingConfiguration[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopingConfigurations(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfigurations", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration[] EndgetScopingConfigurations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration[])(results[0]));
        }
        
        /// <remarks/>
        public void getScopingConfigurationsAsync(string token) {
            this.getScopingConfigurationsAsync(token, null);
        }
        
        /// <remarks/>
        public void getScopingConfigurationsAsync(string token, object userState) {
            if ((this.getScopingConfigurationsOperationCompleted == null)) {
                this.getScopingConfigurationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfigurationsOperationCompleted);
            }
            this.InvokeAsync("getScopingConfigurations", new object[] {
                        token}, this.getScopingConfigurationsOperationCompleted, userState);
        }
        
        private void OngetScopingConfigurationsOperationCompleted(object arg) {
            if ((this.getScopingConfigurationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfigurationsCompleted(this, new getScopingConfigurationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        public void setDefaultScopingConfiguration(string token, ScopingWSScopingConfiguration config) {
            this.Invoke("setDefaultScopingConfiguration", new object[] {
                        token,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDefaultScopingConfiguration(string token, ScopingWSScopingConfiguration config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDefaultScopingConfiguration", new object[] {
                        token,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetDefaultScopingConfiguration(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setDefaultScopingConfigurationAsync(string token, ScopingWSScopingConfiguration config) {
            this.setDefaultScopingConfigurationAsync(token, config, null);
        }
        
        /// <remarks/>
        public void setDefaultScopingConfigurationAsync(string token, ScopingWSScopingConfiguration config, object userState) {
            if ((this.setDefaultScopingConfigurationOperationCompleted == null)) {
                this.setDefaultScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDefaultScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("setDefaultScopingConfiguration", new object[] {
                        token,
                        config}, this.setDefaultScopingConfigurationOperationCompleted, userState);
        }
        
        private void OnsetDefaultScopingConfigurationOperationCompleted(object arg) {
            if ((this.setDefaultScopingConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDefaultScopingConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopeManager")]
        public void setDefaultScopingConfiguration_(string token, string config) {
            this.Invoke("setDefaultScopingConfiguration_", new object[] {
                        token,
                        config});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDefaultScopingConfiguration_(string token, string config, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDefaultScopingConfiguration_", new object[] {
                        token,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetDefaultScopingConfiguration_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setDefaultScopingConfiguration_Async(string token, string config) {
            this.setDefaultScopingConfiguration_Async(token, config, null);
        }
        
        /// <remarks/>
        public void setDefaultScopingConfiguration_Async(string token, string config, object userState) {
            if ((this.setDefaultScopingConfiguration_OperationCompleted == null)) {
                this.setDefaultScopingConfiguration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDefaultScopingConfiguration_OperationCompleted);
            }
            this.InvokeAsync("setDefaultScopingConfiguration_", new object[] {
                        token,
                        config}, this.setDefaultScopingConfiguration_OperationCompleted, userState);
        }
        
        private void OnsetDefaultScopingConfiguration_OperationCompleted(object arg) {
            if ((this.setDefaultScopingConfiguration_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDefaultScopingConfiguration_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
