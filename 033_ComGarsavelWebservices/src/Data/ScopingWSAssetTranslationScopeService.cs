namespace Com.Garsavel.Webservices.Data {
    using System.CodeDom.Compiler;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingWSAssetTranslationScopeService", Namespace="http://webservices.garsavel.com/")]
    public class ScopingWSAssetTranslationScopeService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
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
        
        /// <remarks/>
        public ScopingWSAssetTranslationScopeService() {
            this.Url = "http://localhost:8080/ws/services/ScopingWSAssetTranslationScope";
        }
        
        /// <remarks/>
        public event getScopingConfigurationCompletedEventHandler4 getScopingConfigurationCompleted;
        
        /// <remarks/>
        public event getScopingConfiguration_CompletedEventHandler getScopingConfiguration_Completed;
        
        /// <remarks/>
        public event resetScopeInfoCompletedEventHandler1 resetScopeInfoCompleted;
        
        /// <remarks/>
        public event resetScopeInfo_CompletedEventHandler resetScopeInfo_Completed;
        
        /// <remarks/>
        public event setFuzzyWordsCompletedEventHandler1 setFuzzyWordsCompleted;
        
        /// <remarks/>
        public event setFuzzyWords_CompletedEventHandler setFuzzyWords_Completed;
        
        /// <remarks/>
        public event setIceWordsCompletedEventHandler1 setIceWordsCompleted;
        
        /// <remarks/>
        public event setIceWords_CompletedEventHandler setIceWords_Completed;
        
        /// <remarks/>
        public event setPerfectWordsCompletedEventHandler1 setPerfectWordsCompleted;
        
        /// <remarks/>
        public event setPerfectWords_CompletedEventHandler setPerfectWords_Completed;
        
        /// <remarks/>
        public event setRepetitionWordsCompletedEventHandler1 setRepetitionWordsCompleted;
        
        /// <remarks/>
        public event setRepetitionWords_CompletedEventHandler setRepetitionWords_Completed;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope) {
            object[] results = this.Invoke("getScopingConfiguration", new object[] {
                        token,
                        wSAssetTranslationScope});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScopingConfiguration(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration", new object[] {
                        token,
                        wSAssetTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopingConfiguration EndgetScopingConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void getScopingConfigurationAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope) {
            this.getScopingConfigurationAsync(token, wSAssetTranslationScope, null);
        }
        
        /// <remarks/>
        public void getScopingConfigurationAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, object userState) {
            if ((this.getScopingConfigurationOperationCompleted == null)) {
                this.getScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration", new object[] {
                        token,
                        wSAssetTranslationScope}, this.getScopingConfigurationOperationCompleted, userState);
        }
        
        private void OngetScopingConfigurationOperationCompleted(object arg) {
            if ((this.getScopingConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfigurationCompleted(this, new getScopingConfigurationCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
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
            if ((this.getScopingConfiguration_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfiguration_Completed(this, new getScopingConfiguration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void resetScopeInfo(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope) {
            this.Invoke("resetScopeInfo", new object[] {
                        token,
                        wSAssetTranslationScope});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginresetScopeInfo(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resetScopeInfo", new object[] {
                        token,
                        wSAssetTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndresetScopeInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void resetScopeInfoAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope) {
            this.resetScopeInfoAsync(token, wSAssetTranslationScope, null);
        }
        
        /// <remarks/>
        public void resetScopeInfoAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, object userState) {
            if ((this.resetScopeInfoOperationCompleted == null)) {
                this.resetScopeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresetScopeInfoOperationCompleted);
            }
            this.InvokeAsync("resetScopeInfo", new object[] {
                        token,
                        wSAssetTranslationScope}, this.resetScopeInfoOperationCompleted, userState);
        }
        
        private void OnresetScopeInfoOperationCompleted(object arg) {
            if ((this.resetScopeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetScopeInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void resetScopeInfo_(string token, int wSAssetTranslationScope) {
            this.Invoke("resetScopeInfo_", new object[] {
                        token,
                        wSAssetTranslationScope});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginresetScopeInfo_(string token, int wSAssetTranslationScope, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resetScopeInfo_", new object[] {
                        token,
                        wSAssetTranslationScope}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndresetScopeInfo_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void resetScopeInfo_Async(string token, int wSAssetTranslationScope) {
            this.resetScopeInfo_Async(token, wSAssetTranslationScope, null);
        }
        
        /// <remarks/>
        public void resetScopeInfo_Async(string token, int wSAssetTranslationScope, object userState) {
            if ((this.resetScopeInfo_OperationCompleted == null)) {
                this.resetScopeInfo_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnresetScopeInfo_OperationCompleted);
            }
            this.InvokeAsync("resetScopeInfo_", new object[] {
                        token,
                        wSAssetTranslationScope}, this.resetScopeInfo_OperationCompleted, userState);
        }
        
        private void OnresetScopeInfo_OperationCompleted(object arg) {
            if ((this.resetScopeInfo_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetScopeInfo_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setFuzzyWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, ScopingWSScopeRange range, int wordCount) {
            this.Invoke("setFuzzyWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        range,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFuzzyWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, ScopingWSScopeRange range, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFuzzyWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        range,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFuzzyWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFuzzyWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, ScopingWSScopeRange range, int wordCount) {
            this.setFuzzyWordsAsync(token, wSAssetTranslationScope, range, wordCount, null);
        }
        
        /// <remarks/>
        public void setFuzzyWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, ScopingWSScopeRange range, int wordCount, object userState) {
            if ((this.setFuzzyWordsOperationCompleted == null)) {
                this.setFuzzyWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFuzzyWordsOperationCompleted);
            }
            this.InvokeAsync("setFuzzyWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        range,
                        wordCount}, this.setFuzzyWordsOperationCompleted, userState);
        }
        
        private void OnsetFuzzyWordsOperationCompleted(object arg) {
            if ((this.setFuzzyWordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFuzzyWordsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setFuzzyWords_(string token, int wSAssetTranslationScope, int range, int wordCount) {
            this.Invoke("setFuzzyWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        range,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFuzzyWords_(string token, int wSAssetTranslationScope, int range, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFuzzyWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        range,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFuzzyWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFuzzyWords_Async(string token, int wSAssetTranslationScope, int range, int wordCount) {
            this.setFuzzyWords_Async(token, wSAssetTranslationScope, range, wordCount, null);
        }
        
        /// <remarks/>
        public void setFuzzyWords_Async(string token, int wSAssetTranslationScope, int range, int wordCount, object userState) {
            if ((this.setFuzzyWords_OperationCompleted == null)) {
                this.setFuzzyWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFuzzyWords_OperationCompleted);
            }
            this.InvokeAsync("setFuzzyWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        range,
                        wordCount}, this.setFuzzyWords_OperationCompleted, userState);
        }
        
        private void OnsetFuzzyWords_OperationCompleted(object arg) {
            if ((this.setFuzzyWords_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFuzzyWords_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setIceWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount) {
            this.Invoke("setIceWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIceWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setIceWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetIceWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setIceWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount) {
            this.setIceWordsAsync(token, wSAssetTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setIceWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount, object userState) {
            if ((this.setIceWordsOperationCompleted == null)) {
                this.setIceWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIceWordsOperationCompleted);
            }
            this.InvokeAsync("setIceWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, this.setIceWordsOperationCompleted, userState);
        }
        
        private void OnsetIceWordsOperationCompleted(object arg) {
            if ((this.setIceWordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIceWordsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setIceWords_(string token, int wSAssetTranslationScope, int wordCount) {
            this.Invoke("setIceWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIceWords_(string token, int wSAssetTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setIceWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetIceWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setIceWords_Async(string token, int wSAssetTranslationScope, int wordCount) {
            this.setIceWords_Async(token, wSAssetTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setIceWords_Async(string token, int wSAssetTranslationScope, int wordCount, object userState) {
            if ((this.setIceWords_OperationCompleted == null)) {
                this.setIceWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIceWords_OperationCompleted);
            }
            this.InvokeAsync("setIceWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, this.setIceWords_OperationCompleted, userState);
        }
        
        private void OnsetIceWords_OperationCompleted(object arg) {
            if ((this.setIceWords_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIceWords_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setPerfectWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount) {
            this.Invoke("setPerfectWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPerfectWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPerfectWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPerfectWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPerfectWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount) {
            this.setPerfectWordsAsync(token, wSAssetTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setPerfectWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount, object userState) {
            if ((this.setPerfectWordsOperationCompleted == null)) {
                this.setPerfectWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPerfectWordsOperationCompleted);
            }
            this.InvokeAsync("setPerfectWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, this.setPerfectWordsOperationCompleted, userState);
        }
        
        private void OnsetPerfectWordsOperationCompleted(object arg) {
            if ((this.setPerfectWordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPerfectWordsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setPerfectWords_(string token, int wSAssetTranslationScope, int wordCount) {
            this.Invoke("setPerfectWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPerfectWords_(string token, int wSAssetTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPerfectWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPerfectWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPerfectWords_Async(string token, int wSAssetTranslationScope, int wordCount) {
            this.setPerfectWords_Async(token, wSAssetTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setPerfectWords_Async(string token, int wSAssetTranslationScope, int wordCount, object userState) {
            if ((this.setPerfectWords_OperationCompleted == null)) {
                this.setPerfectWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPerfectWords_OperationCompleted);
            }
            this.InvokeAsync("setPerfectWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, this.setPerfectWords_OperationCompleted, userState);
        }
        
        private void OnsetPerfectWords_OperationCompleted(object arg) {
            if ((this.setPerfectWords_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPerfectWords_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setRepetitionWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount) {
            this.Invoke("setRepetitionWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetRepetitionWords(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRepetitionWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetRepetitionWords(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setRepetitionWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount) {
            this.setRepetitionWordsAsync(token, wSAssetTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setRepetitionWordsAsync(string token, ScopingWSAssetTranslationScope wSAssetTranslationScope, int wordCount, object userState) {
            if ((this.setRepetitionWordsOperationCompleted == null)) {
                this.setRepetitionWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRepetitionWordsOperationCompleted);
            }
            this.InvokeAsync("setRepetitionWords", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, this.setRepetitionWordsOperationCompleted, userState);
        }
        
        private void OnsetRepetitionWordsOperationCompleted(object arg) {
            if ((this.setRepetitionWordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRepetitionWordsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslatio" +
            "nScope", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSAssetTranslationScope")]
        public void setRepetitionWords_(string token, int wSAssetTranslationScope, int wordCount) {
            this.Invoke("setRepetitionWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetRepetitionWords_(string token, int wSAssetTranslationScope, int wordCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRepetitionWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetRepetitionWords_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setRepetitionWords_Async(string token, int wSAssetTranslationScope, int wordCount) {
            this.setRepetitionWords_Async(token, wSAssetTranslationScope, wordCount, null);
        }
        
        /// <remarks/>
        public void setRepetitionWords_Async(string token, int wSAssetTranslationScope, int wordCount, object userState) {
            if ((this.setRepetitionWords_OperationCompleted == null)) {
                this.setRepetitionWords_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRepetitionWords_OperationCompleted);
            }
            this.InvokeAsync("setRepetitionWords_", new object[] {
                        token,
                        wSAssetTranslationScope,
                        wordCount}, this.setRepetitionWords_OperationCompleted, userState);
        }
        
        private void OnsetRepetitionWords_OperationCompleted(object arg) {
            if ((this.setRepetitionWords_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRepetitionWords_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
