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
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSAssetService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSAssetService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAisNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAisNode_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLanguage_OperationCompleted;
        
        private System.Threading.SendOrPostCallback hasAisNodeChangedOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasAisNodeChanged_OperationCompleted;
        
        private System.Threading.SendOrPostCallback saveToAisOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveToAis_OperationCompleted;
        
        private System.Threading.SendOrPostCallback segmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback segments_OperationCompleted;
        
        private System.Threading.SendOrPostCallback subAssetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback subAssets_OperationCompleted;
        
        private System.Threading.SendOrPostCallback textSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback textSegments_OperationCompleted;
        
        public AssetWSAssetService() {
            this.Url = "http://localhost:8080/ws/services/AssetWSAsset";
        }
        
        public event getAisNodeCompletedEventHandler getAisNodeCompleted;
        
        public event getAisNode_CompletedEventHandler getAisNode_Completed;
        
        public event getLanguageCompletedEventHandler1 getLanguageCompleted;
        
        public event getLanguage_CompletedEventHandler getLanguage_Completed;
        
        public event hasAisNodeChangedCompletedEventHandler hasAisNodeChangedCompleted;
        
        public event hasAisNodeChanged_CompletedEventHandler hasAisNodeChanged_Completed;
        
        public event saveToAisCompletedEventHandler saveToAisCompleted;
        
        public event saveToAis_CompletedEventHandler saveToAis_Completed;
        
        public event segmentsCompletedEventHandler segmentsCompleted;
        
        public event segments_CompletedEventHandler segments_Completed;
        
        public event subAssetsCompletedEventHandler subAssetsCompleted;
        
        public event subAssets_CompletedEventHandler subAssets_Completed;
        
        public event textSegmentsCompletedEventHandler textSegmentsCompleted;
        
        public event textSegments_CompletedEventHandler textSegments_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode getAisNode(string token, AssetWSAsset wSAsset) {
            object[] results = this.Invoke("getAisNode", new object[] {
                        token,
                        wSAsset});
            return ((AisWSNode)(results[0]));
        }
        
        public System.IAsyncResult BegingetAisNode(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAisNode", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AisWSNode EndgetAisNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        public void getAisNodeAsync(string token, AssetWSAsset wSAsset) {
            this.getAisNodeAsync(token, wSAsset, null);
        }
        
        public void getAisNodeAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.getAisNodeOperationCompleted == null)) {
                this.getAisNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAisNodeOperationCompleted);
            }
            this.InvokeAsync("getAisNode", new object[] {
                        token,
                        wSAsset}, this.getAisNodeOperationCompleted, userState);
        }
        
        private void OngetAisNodeOperationCompleted(object arg) {
            if ((this.getAisNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAisNodeCompleted(this, new getAisNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode getAisNode_(string token, string wSAsset) {
            object[] results = this.Invoke("getAisNode_", new object[] {
                        token,
                        wSAsset});
            return ((AisWSNode)(results[0]));
        }
        
        public System.IAsyncResult BegingetAisNode_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAisNode_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AisWSNode EndgetAisNode_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        public void getAisNode_Async(string token, string wSAsset) {
            this.getAisNode_Async(token, wSAsset, null);
        }
        
        public void getAisNode_Async(string token, string wSAsset, object userState) {
            if ((this.getAisNode_OperationCompleted == null)) {
                this.getAisNode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAisNode_OperationCompleted);
            }
            this.InvokeAsync("getAisNode_", new object[] {
                        token,
                        wSAsset}, this.getAisNode_OperationCompleted, userState);
        }
        
        private void OngetAisNode_OperationCompleted(object arg) {
            if ((this.getAisNode_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAisNode_Completed(this, new getAisNode_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getLanguage(string token, AssetWSAsset wSAsset) {
            object[] results = this.Invoke("getLanguage", new object[] {
                        token,
                        wSAsset});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public System.IAsyncResult BegingetLanguage(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLanguage", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public LinguisticWSLanguage EndgetLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public void getLanguageAsync(string token, AssetWSAsset wSAsset) {
            this.getLanguageAsync(token, wSAsset, null);
        }
        
        public void getLanguageAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.getLanguageOperationCompleted == null)) {
                this.getLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLanguageOperationCompleted);
            }
            this.InvokeAsync("getLanguage", new object[] {
                        token,
                        wSAsset}, this.getLanguageOperationCompleted, userState);
        }
        
        private void OngetLanguageOperationCompleted(object arg) {
            if ((this.getLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLanguageCompleted(this, new getLanguageCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage getLanguage_(string token, string wSAsset) {
            object[] results = this.Invoke("getLanguage_", new object[] {
                        token,
                        wSAsset});
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public System.IAsyncResult BegingetLanguage_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLanguage_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public LinguisticWSLanguage EndgetLanguage_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage)(results[0]));
        }
        
        public void getLanguage_Async(string token, string wSAsset) {
            this.getLanguage_Async(token, wSAsset, null);
        }
        
        public void getLanguage_Async(string token, string wSAsset, object userState) {
            if ((this.getLanguage_OperationCompleted == null)) {
                this.getLanguage_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLanguage_OperationCompleted);
            }
            this.InvokeAsync("getLanguage_", new object[] {
                        token,
                        wSAsset}, this.getLanguage_OperationCompleted, userState);
        }
        
        private void OngetLanguage_OperationCompleted(object arg) {
            if ((this.getLanguage_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLanguage_Completed(this, new getLanguage_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasAisNodeChanged(string token, AssetWSAsset wSAsset) {
            object[] results = this.Invoke("hasAisNodeChanged", new object[] {
                        token,
                        wSAsset});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginhasAisNodeChanged(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasAisNodeChanged", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public bool EndhasAisNodeChanged(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void hasAisNodeChangedAsync(string token, AssetWSAsset wSAsset) {
            this.hasAisNodeChangedAsync(token, wSAsset, null);
        }
        
        public void hasAisNodeChangedAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.hasAisNodeChangedOperationCompleted == null)) {
                this.hasAisNodeChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasAisNodeChangedOperationCompleted);
            }
            this.InvokeAsync("hasAisNodeChanged", new object[] {
                        token,
                        wSAsset}, this.hasAisNodeChangedOperationCompleted, userState);
        }
        
        private void OnhasAisNodeChangedOperationCompleted(object arg) {
            if ((this.hasAisNodeChangedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasAisNodeChangedCompleted(this, new hasAisNodeChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasAisNodeChanged_(string token, string wSAsset) {
            object[] results = this.Invoke("hasAisNodeChanged_", new object[] {
                        token,
                        wSAsset});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginhasAisNodeChanged_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasAisNodeChanged_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public bool EndhasAisNodeChanged_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void hasAisNodeChanged_Async(string token, string wSAsset) {
            this.hasAisNodeChanged_Async(token, wSAsset, null);
        }
        
        public void hasAisNodeChanged_Async(string token, string wSAsset, object userState) {
            if ((this.hasAisNodeChanged_OperationCompleted == null)) {
                this.hasAisNodeChanged_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasAisNodeChanged_OperationCompleted);
            }
            this.InvokeAsync("hasAisNodeChanged_", new object[] {
                        token,
                        wSAsset}, this.hasAisNodeChanged_OperationCompleted, userState);
        }
        
        private void OnhasAisNodeChanged_OperationCompleted(object arg) {
            if ((this.hasAisNodeChanged_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasAisNodeChanged_Completed(this, new hasAisNodeChanged_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        public void saveToAis(string token, AssetWSAsset wSAsset) {
            this.Invoke("saveToAis", new object[] {
                        token,
                        wSAsset});
        }
        
        public System.IAsyncResult BeginsaveToAis(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveToAis", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public void EndsaveToAis(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void saveToAisAsync(string token, AssetWSAsset wSAsset) {
            this.saveToAisAsync(token, wSAsset, null);
        }
        
        public void saveToAisAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.saveToAisOperationCompleted == null)) {
                this.saveToAisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveToAisOperationCompleted);
            }
            this.InvokeAsync("saveToAis", new object[] {
                        token,
                        wSAsset}, this.saveToAisOperationCompleted, userState);
        }
        
        private void OnsaveToAisOperationCompleted(object arg) {
            if ((this.saveToAisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveToAisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        public void saveToAis_(string token, string wSAsset) {
            this.Invoke("saveToAis_", new object[] {
                        token,
                        wSAsset});
        }
        
        public System.IAsyncResult BeginsaveToAis_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveToAis_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public void EndsaveToAis_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void saveToAis_Async(string token, string wSAsset) {
            this.saveToAis_Async(token, wSAsset, null);
        }
        
        public void saveToAis_Async(string token, string wSAsset, object userState) {
            if ((this.saveToAis_OperationCompleted == null)) {
                this.saveToAis_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveToAis_OperationCompleted);
            }
            this.InvokeAsync("saveToAis_", new object[] {
                        token,
                        wSAsset}, this.saveToAis_OperationCompleted, userState);
        }
        
        private void OnsaveToAis_OperationCompleted(object arg) {
            if ((this.saveToAis_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveToAis_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSSegmentBase[] segments(string token, AssetWSAsset wSAsset) {
            object[] results = this.Invoke("segments", new object[] {
                        token,
                        wSAsset});
            return ((AssetWSSegmentBase[])(results[0]));
        }
        
        public System.IAsyncResult Beginsegments(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("segments", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AssetWSSegmentBase[] Endsegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSSegmentBase[])(results[0]));
        }
        
        public void segmentsAsync(string token, AssetWSAsset wSAsset) {
            this.segmentsAsync(token, wSAsset, null);
        }
        
        public void segmentsAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.segmentsOperationCompleted == null)) {
                this.segmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsegmentsOperationCompleted);
            }
            this.InvokeAsync("segments", new object[] {
                        token,
                        wSAsset}, this.segmentsOperationCompleted, userState);
        }
        
        private void OnsegmentsOperationCompleted(object arg) {
            if ((this.segmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.segmentsCompleted(this, new segmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSSegmentBase[] segments_(string token, string wSAsset) {
            object[] results = this.Invoke("segments_", new object[] {
                        token,
                        wSAsset});
            return ((AssetWSSegmentBase[])(results[0]));
        }
        
        public System.IAsyncResult Beginsegments_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("segments_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AssetWSSegmentBase[] Endsegments_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSSegmentBase[])(results[0]));
        }
        
        public void segments_Async(string token, string wSAsset) {
            this.segments_Async(token, wSAsset, null);
        }
        
        public void segments_Async(string token, string wSAsset, object userState) {
            if ((this.segments_OperationCompleted == null)) {
                this.segments_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onsegments_OperationCompleted);
            }
            this.InvokeAsync("segments_", new object[] {
                        token,
                        wSAsset}, this.segments_OperationCompleted, userState);
        }
        
        private void Onsegments_OperationCompleted(object arg) {
            if ((this.segments_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.segments_Completed(this, new segments_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAsset[] subAssets(string token, AssetWSAsset wSAsset) {
            object[] results = this.Invoke("subAssets", new object[] {
                        token,
                        wSAsset});
            return ((AssetWSAsset[])(results[0]));
        }
        
        public System.IAsyncResult BeginsubAssets(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("subAssets", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AssetWSAsset[] EndsubAssets(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAsset[])(results[0]));
        }
        
        public void subAssetsAsync(string token, AssetWSAsset wSAsset) {
            this.subAssetsAsync(token, wSAsset, null);
        }
        
        public void subAssetsAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.subAssetsOperationCompleted == null)) {
                this.subAssetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubAssetsOperationCompleted);
            }
            this.InvokeAsync("subAssets", new object[] {
                        token,
                        wSAsset}, this.subAssetsOperationCompleted, userState);
        }
        
        private void OnsubAssetsOperationCompleted(object arg) {
            if ((this.subAssetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subAssetsCompleted(this, new subAssetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAsset[] subAssets_(string token, string wSAsset) {
            object[] results = this.Invoke("subAssets_", new object[] {
                        token,
                        wSAsset});
            return ((AssetWSAsset[])(results[0]));
        }
        
        public System.IAsyncResult BeginsubAssets_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("subAssets_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AssetWSAsset[] EndsubAssets_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAsset[])(results[0]));
        }
        
        public void subAssets_Async(string token, string wSAsset) {
            this.subAssets_Async(token, wSAsset, null);
        }
        
        public void subAssets_Async(string token, string wSAsset, object userState) {
            if ((this.subAssets_OperationCompleted == null)) {
                this.subAssets_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubAssets_OperationCompleted);
            }
            this.InvokeAsync("subAssets_", new object[] {
                        token,
                        wSAsset}, this.subAssets_OperationCompleted, userState);
        }
        
        private void OnsubAssets_OperationCompleted(object arg) {
            if ((this.subAssets_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subAssets_Completed(this, new subAssets_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegment[] textSegments(string token, AssetWSAsset wSAsset) {
            object[] results = this.Invoke("textSegments", new object[] {
                        token,
                        wSAsset});
            return ((AssetWSTextSegment[])(results[0]));
        }
        
        public System.IAsyncResult BegintextSegments(string token, AssetWSAsset wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("textSegments", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AssetWSTextSegment[] EndtextSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegment[])(results[0]));
        }
        
        public void textSegmentsAsync(string token, AssetWSAsset wSAsset) {
            this.textSegmentsAsync(token, wSAsset, null);
        }
        
        public void textSegmentsAsync(string token, AssetWSAsset wSAsset, object userState) {
            if ((this.textSegmentsOperationCompleted == null)) {
                this.textSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OntextSegmentsOperationCompleted);
            }
            this.InvokeAsync("textSegments", new object[] {
                        token,
                        wSAsset}, this.textSegmentsOperationCompleted, userState);
        }
        
        private void OntextSegmentsOperationCompleted(object arg) {
            if ((this.textSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.textSegmentsCompleted(this, new textSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAsset")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegment[] textSegments_(string token, string wSAsset) {
            object[] results = this.Invoke("textSegments_", new object[] {
                        token,
                        wSAsset});
            return ((AssetWSTextSegment[])(results[0]));
        }
        
        public System.IAsyncResult BegintextSegments_(string token, string wSAsset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("textSegments_", new object[] {
                        token,
                        wSAsset}, callback, asyncState);
        }
        
        public AssetWSTextSegment[] EndtextSegments_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegment[])(results[0]));
        }
        
        public void textSegments_Async(string token, string wSAsset) {
            this.textSegments_Async(token, wSAsset, null);
        }
        
        public void textSegments_Async(string token, string wSAsset, object userState) {
            if ((this.textSegments_OperationCompleted == null)) {
                this.textSegments_OperationCompleted = new System.Threading.SendOrPostCallback(this.OntextSegments_OperationCompleted);
            }
            this.InvokeAsync("textSegments_", new object[] {
                        token,
                        wSAsset}, this.textSegments_OperationCompleted, userState);
        }
        
        private void OntextSegments_OperationCompleted(object arg) {
            if ((this.textSegments_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.textSegments_Completed(this, new textSegments_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
