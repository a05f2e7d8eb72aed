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
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingWSAggregateTranslationScopeService", Namespace="http://webservices.garsavel.com/")]
    public class ScopingWSAggregateTranslationScopeService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getScopingConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopingConfiguration_OperationCompleted;
        
        private System.Threading.SendOrPostCallback resetScopeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback resetScopeInfo_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setFuzzyWordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFuzzyWords_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setIceWordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIceWords_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setPerfectWordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPerfectWords_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setRepetitionWordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setRepetitionWords_OperationCompleted;
        
        private getScopingConfigurationCompletedEventHandler getScopingConfigurationCompletedEvent;
        
        private getScopingConfiguration_CompletedEventHandler getScopingConfiguration_CompletedEvent;
        
        private resetScopeInfoCompletedEventHandler resetScopeInfoCompletedEvent;
        
        private resetScopeInfo_CompletedEventHandler resetScopeInfo_CompletedEvent;
        
        private setFuzzyWordsCompletedEventHandler setFuzzyWordsCompletedEvent;
        
        private setFuzzyWords_CompletedEventHandler setFuzzyWords_CompletedEvent;
        
        private setIceWordsCompletedEventHandler setIceWordsCompletedEvent;
        
        private setIceWords_CompletedEventHandler setIceWords_CompletedEvent;
        
        private setPerfectWordsCompletedEventHandler setPerfectWordsCompletedEvent;
        
        private setPerfectWords_CompletedEventHandler setPerfectWords_CompletedEvent;
        
        private setRepetitionWordsCompletedEventHandler setRepetitionWordsCompletedEvent;
        
        private setRepetitionWords_CompletedEventHandler setRepetitionWords_CompletedEvent;
        
        /// <remarks/>
        public ScopingWSAggregateTranslationScopeService() {
            this.Url = "http://localhost:8080/ws/services/ScopingWSAggregateTranslationScope";
        }

        /// <remarks/>
        public event getScopingConfigurationCompletedEventHandler getScopingConfigurationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getScopingConfigurationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getScopingConfigurationCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getScopingConfiguration_CompletedEventHandler getScopingConfiguration_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getScopingConfiguration_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getScopingConfiguration_CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event resetScopeInfoCompletedEventHandler resetScopeInfoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.resetScopeInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.resetScopeInfoCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event resetScopeInfo_CompletedEventHandler resetScopeInfo_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.resetScopeInfo_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.resetScopeInfo_CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setFuzzyWordsCompletedEventHandler setFuzzyWordsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFuzzyWordsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFuzzyWordsCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setFuzzyWords_CompletedEventHandler setFuzzyWords_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFuzzyWords_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFuzzyWords_CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setIceWordsCompletedEventHandler setIceWordsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setIceWordsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setIceWordsCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setIceWords_CompletedEventHandler setIceWords_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setIceWords_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setIceWords_CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setPerfectWordsCompletedEventHandler setPerfectWordsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setPerfectWordsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setPerfectWordsCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setPerfectWords_CompletedEventHandler setPerfectWords_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setPerfectWords_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setPerfectWords_CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setRepetitionWordsCompletedEventHandler setRepetitionWordsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setRepetitionWordsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setRepetitionWordsCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setRepetitionWords_CompletedEventHandler setRepetitionWords_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setRepetitionWords_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setRepetitionWords_CompletedEvent -= value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope) {
            object[] results = this.Invoke("getScopingConfiguration", new object[] {
                        token,
                        wSAggregateTranslationScope});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopingConfiguration(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration", new object[] {
                        token,
                        wSAggregateTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration EndgetScopingConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getScopingConfigurationAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope) {
            this.getScopingConfigurationAsync(token, wSAggregateTranslationScope, null);
        }
        
        /// <remarks/>
        public void getScopingConfigurationAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, object userState) {
            if ((this.getScopingConfigurationOperationCompleted == null)) {
                this.getScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration", new object[] {
                        token,
                        wSAggregateTranslationScope}, this.getScopingConfigurationOperationCompleted, userState);
        }
        
        private void OngetScopingConfigurationOperationCompleted(object arg) {
            if ((this.getScopingConfigurationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfigurationCompletedEvent(this, new getScopingConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration_(string token, int wSAssetTranslationScope) {
            object[] results = this.Invoke("getScopingConfiguration_", new object[] {
                        token,
                        wSAssetTranslationScope});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopingConfiguration_(string token, int wSAssetTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration_", new object[] {
                        token,
                        wSAssetTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration EndgetScopingConfiguration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getScopingConfiguration_Async(string token, int wSAssetTranslationScope) {
            this.getScopingConfiguration_Async(token, wSAssetTranslationScope, null);
        }
        
        /// <remarks/>
        public void getScopingConfiguration_Async(string token, int wSAssetTranslationScope, object userState) {
            if ((this.getScopingConfiguration_OperationCompleted == null)) {
                this.getScopingConfiguration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfiguration_OperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration_", new object[] {
                        token,
                        wSAssetTranslationScope}, this.getScopingConfiguration_OperationCompleted, userState);
        }
        
        private void OngetScopingConfiguration_OperationCompleted(object arg) {
            if ((this.getScopingConfiguration_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfiguration_CompletedEvent(this, new getScopingConfiguration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void resetScopeInfo(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope) {
            this.Invoke("resetScopeInfo", new object[] {
                        token,
                        wSAggregateTranslationScope});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginresetScopeInfo(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resetScopeInfo", new object[] {
                        token,
                        wSAggregateTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndresetScopeInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void resetScopeInfoAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope) {
            this.resetScopeInfoAsync(token, wSAggregateTranslationScope, null);
        }
        
        /// <remarks/>
        public void resetScopeInfoAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, object userState) {
            if ((this.resetScopeInfoOperationCompleted == null)) {
                this.resetScopeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresetScopeInfoOperationCompleted);
            }
            this.InvokeAsync("resetScopeInfo", new object[] {
                        token,
                        wSAggregateTranslationScope}, this.resetScopeInfoOperationCompleted, userState);
        }
        
        private void OnresetScopeInfoOperationCompleted(object arg) {
            if ((this.resetScopeInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetScopeInfoCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void resetScopeInfo_(string token, int wSAggregateTranslationScope) {
            this.Invoke("resetScopeInfo_", new object[] {
                        token,
                        wSAggregateTranslationScope});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginresetScopeInfo_(string token, int wSAggregateTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resetScopeInfo_", new object[] {
                        token,
                        wSAggregateTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndresetScopeInfo_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void resetScopeInfo_Async(string token, int wSAggregateTranslationScope) {
            this.resetScopeInfo_Async(token, wSAggregateTranslationScope, null);
        }
        
        /// <remarks/>
        public void resetScopeInfo_Async(string token, int wSAggregateTranslationScope, object userState) {
            if ((this.resetScopeInfo_OperationCompleted == null)) {
                this.resetScopeInfo_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnresetScopeInfo_OperationCompleted);
            }
            this.InvokeAsync("resetScopeInfo_", new object[] {
                        token,
                        wSAggregateTranslationScope}, this.resetScopeInfo_OperationCompleted, userState);
        }
        
        private void OnresetScopeInfo_OperationCompleted(object arg) {
            if ((this.resetScopeInfo_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetScopeInfo_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setFuzzyWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, ScopingWSScopeRange range, int wordCount) {
            this.Invoke("setFuzzyWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        range,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFuzzyWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, ScopingWSScopeRange range, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFuzzyWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        range,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFuzzyWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFuzzyWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, ScopingWSScopeRange range, int wordCount) {
            this.setFuzzyWordsAsync(token, wSAggregateTranslationScope, range, wordCount, null);
        }
        
        /// <remarks/>
        public void setFuzzyWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, ScopingWSScopeRange range, int wordCount, object userState) {
            if ((this.setFuzzyWordsOperationCompleted == null)) {
                this.setFuzzyWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFuzzyWordsOperationCompleted);
            }
            this.InvokeAsync("setFuzzyWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        range,
                        wordCount}, this.setFuzzyWordsOperationCompleted, userState);
        }
        
        private void OnsetFuzzyWordsOperationCompleted(object arg) {
            if ((this.setFuzzyWordsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFuzzyWordsCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setFuzzyWords_(string token, int wSAggregateTranslationScope, int range, int wordCount) {
            this.Invoke("setFuzzyWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        range,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFuzzyWords_(string token, int wSAggregateTranslationScope, int range, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFuzzyWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        range,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFuzzyWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFuzzyWords_Async(string token, int wSAggregateTranslationScope, int range, int wordCount) {
            this.setFuzzyWords_Async(token, wSAggregateTranslationScope, range, wordCount, null);
        }
        
        /// <remarks/>
        public void setFuzzyWords_Async(string token, int wSAggregateTranslationScope, int range, int wordCount, object userState) {
            if ((this.setFuzzyWords_OperationCompleted == null)) {
                this.setFuzzyWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFuzzyWords_OperationCompleted);
            }
            this.InvokeAsync("setFuzzyWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        range,
                        wordCount}, this.setFuzzyWords_OperationCompleted, userState);
        }
        
        private void OnsetFuzzyWords_OperationCompleted(object arg) {
            if ((this.setFuzzyWords_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFuzzyWords_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setIceWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount) {
            this.Invoke("setIceWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIceWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setIceWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetIceWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setIceWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount) {
            this.setIceWordsAsync(token, wSAggregateTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setIceWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount, object userState) {
            if ((this.setIceWordsOperationCompleted == null)) {
                this.setIceWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIceWordsOperationCompleted);
            }
            this.InvokeAsync("setIceWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, this.setIceWordsOperationCompleted, userState);
        }
        
        private void OnsetIceWordsOperationCompleted(object arg) {
            if ((this.setIceWordsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIceWordsCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setIceWords_(string token, int wSAggregateTranslationScope, int wordCount) {
            this.Invoke("setIceWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIceWords_(string token, int wSAggregateTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setIceWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetIceWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setIceWords_Async(string token, int wSAggregateTranslationScope, int wordCount) {
            this.setIceWords_Async(token, wSAggregateTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setIceWords_Async(string token, int wSAggregateTranslationScope, int wordCount, object userState) {
            if ((this.setIceWords_OperationCompleted == null)) {
                this.setIceWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIceWords_OperationCompleted);
            }
            this.InvokeAsync("setIceWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, this.setIceWords_OperationCompleted, userState);
        }
        
        private void OnsetIceWords_OperationCompleted(object arg) {
            if ((this.setIceWords_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIceWords_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setPerfectWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount) {
            this.Invoke("setPerfectWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPerfectWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPerfectWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPerfectWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPerfectWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount) {
            this.setPerfectWordsAsync(token, wSAggregateTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setPerfectWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount, object userState) {
            if ((this.setPerfectWordsOperationCompleted == null)) {
                this.setPerfectWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPerfectWordsOperationCompleted);
            }
            this.InvokeAsync("setPerfectWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, this.setPerfectWordsOperationCompleted, userState);
        }
        
        private void OnsetPerfectWordsOperationCompleted(object arg) {
            if ((this.setPerfectWordsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPerfectWordsCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setPerfectWords_(string token, int wSAggregateTranslationScope, int wordCount) {
            this.Invoke("setPerfectWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPerfectWords_(string token, int wSAggregateTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPerfectWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPerfectWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPerfectWords_Async(string token, int wSAggregateTranslationScope, int wordCount) {
            this.setPerfectWords_Async(token, wSAggregateTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setPerfectWords_Async(string token, int wSAggregateTranslationScope, int wordCount, object userState) {
            if ((this.setPerfectWords_OperationCompleted == null)) {
                this.setPerfectWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPerfectWords_OperationCompleted);
            }
            this.InvokeAsync("setPerfectWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, this.setPerfectWords_OperationCompleted, userState);
        }
        
        private void OnsetPerfectWords_OperationCompleted(object arg) {
            if ((this.setPerfectWords_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPerfectWords_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setRepetitionWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount) {
            this.Invoke("setRepetitionWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetRepetitionWords(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRepetitionWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetRepetitionWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setRepetitionWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount) {
            this.setRepetitionWordsAsync(token, wSAggregateTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setRepetitionWordsAsync(string token, ScopingWSAggregateTranslationScope wSAggregateTranslationScope, int wordCount, object userState) {
            if ((this.setRepetitionWordsOperationCompleted == null)) {
                this.setRepetitionWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRepetitionWordsOperationCompleted);
            }
            this.InvokeAsync("setRepetitionWords", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, this.setRepetitionWordsOperationCompleted, userState);
        }
        
        private void OnsetRepetitionWordsOperationCompleted(object arg) {
            if ((this.setRepetitionWordsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRepetitionWordsCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAggregateTranslationSco" +
            "pe")]
        public void setRepetitionWords_(string token, int wSAggregateTranslationScope, int wordCount) {
            this.Invoke("setRepetitionWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetRepetitionWords_(string token, int wSAggregateTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRepetitionWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetRepetitionWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setRepetitionWords_Async(string token, int wSAggregateTranslationScope, int wordCount) {
            this.setRepetitionWords_Async(token, wSAggregateTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setRepetitionWords_Async(string token, int wSAggregateTranslationScope, int wordCount, object userState) {
            if ((this.setRepetitionWords_OperationCompleted == null)) {
                this.setRepetitionWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRepetitionWords_OperationCompleted);
            }
            this.InvokeAsync("setRepetitionWords_", new object[] {
                        token,
                        wSAggregateTranslationScope,
                        wordCount}, this.setRepetitionWords_OperationCompleted, userState);
        }
        
        private void OnsetRepetitionWords_OperationCompleted(object arg) {
            if ((this.setRepetitionWords_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRepetitionWords_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
