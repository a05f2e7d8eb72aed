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
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSAssetTranslationService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSAssetTranslationService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback clearCacheOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearCache_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMTServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasSourceAisNodeChangedOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasSourceAisNodeChanged_OperationCompleted;
        
        private System.Threading.SendOrPostCallback hasTargetAisNodeChangedOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasTargetAisNodeChanged_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lockedSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mergeSegmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback nonIceAndExactSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback nonIceSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback nonTranslatedSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback repairTranslatedSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTranslationToAisOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTranslationToAis_OperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTranslationToTmOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTranslationToTm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback splitSegmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback splitSegment_OperationCompleted;
        
        private System.Threading.SendOrPostCallback translateSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback unlockedSegmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateScopingOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTextSegmentsOperationCompleted;
        
        /// <remarks/>
        public AssetWSAssetTranslationService() {
            this.Url = "http://localhost:8080/ws/services/AssetWSAssetTranslation";
        }
        
        /// <remarks/>
        public event clearCacheCompletedEventHandler clearCacheCompleted;
        
        /// <remarks/>
        public event clearCache_CompletedEventHandler clearCache_Completed;
        
        /// <remarks/>
        public event getAllSegmentsCompletedEventHandler getAllSegmentsCompleted;
        
        /// <remarks/>
        public event getMTServiceCompletedEventHandler2 getMTServiceCompleted;
        
        /// <remarks/>
        public event hasSourceAisNodeChangedCompletedEventHandler hasSourceAisNodeChangedCompleted;
        
        /// <remarks/>
        public event hasSourceAisNodeChanged_CompletedEventHandler hasSourceAisNodeChanged_Completed;
        
        /// <remarks/>
        public event hasTargetAisNodeChangedCompletedEventHandler hasTargetAisNodeChangedCompleted;
        
        /// <remarks/>
        public event hasTargetAisNodeChanged_CompletedEventHandler hasTargetAisNodeChanged_Completed;
        
        /// <remarks/>
        public event lockedSegmentsCompletedEventHandler lockedSegmentsCompleted;
        
        /// <remarks/>
        public event mergeSegmentCompletedEventHandler mergeSegmentCompleted;
        
        /// <remarks/>
        public event nonIceAndExactSegmentsCompletedEventHandler nonIceAndExactSegmentsCompleted;
        
        /// <remarks/>
        public event nonIceSegmentsCompletedEventHandler nonIceSegmentsCompleted;
        
        /// <remarks/>
        public event nonTranslatedSegmentsCompletedEventHandler nonTranslatedSegmentsCompleted;
        
        /// <remarks/>
        public event repairTranslatedSegmentsCompletedEventHandler repairTranslatedSegmentsCompleted;
        
        /// <remarks/>
        public event saveTranslationToAisCompletedEventHandler saveTranslationToAisCompleted;
        
        /// <remarks/>
        public event saveTranslationToAis_CompletedEventHandler saveTranslationToAis_Completed;
        
        /// <remarks/>
        public event saveTranslationToTmCompletedEventHandler saveTranslationToTmCompleted;
        
        /// <remarks/>
        public event saveTranslationToTm_CompletedEventHandler saveTranslationToTm_Completed;
        
        /// <remarks/>
        public event splitSegmentCompletedEventHandler splitSegmentCompleted;
        
        /// <remarks/>
        public event splitSegment_CompletedEventHandler splitSegment_Completed;
        
        /// <remarks/>
        public event translateSegmentsCompletedEventHandler translateSegmentsCompleted;
        
        /// <remarks/>
        public event unlockedSegmentsCompletedEventHandler unlockedSegmentsCompleted;
        
        /// <remarks/>
        public event updateCompletedEventHandler27 updateCompleted;
        
        /// <remarks/>
        public event updateScopingCompletedEventHandler updateScopingCompleted;
        
        /// <remarks/>
        public event updateTextSegmentsCompletedEventHandler updateTextSegmentsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void clearCache(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.Invoke("clearCache", new object[] {
                        token,
                        wSAssetTranslation});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginclearCache(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("clearCache", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndclearCache(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void clearCacheAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.clearCacheAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void clearCacheAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.clearCacheOperationCompleted == null)) {
                this.clearCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearCacheOperationCompleted);
            }
            this.InvokeAsync("clearCache", new object[] {
                        token,
                        wSAssetTranslation}, this.clearCacheOperationCompleted, userState);
        }
        
        private void OnclearCacheOperationCompleted(object arg) {
            if ((this.clearCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void clearCache_(string token, string sourcePath, string targetPath) {
            this.Invoke("clearCache_", new object[] {
                        token,
                        sourcePath,
                        targetPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginclearCache_(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("clearCache_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndclearCache_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void clearCache_Async(string token, string sourcePath, string targetPath) {
            this.clearCache_Async(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void clearCache_Async(string token, string sourcePath, string targetPath, object userState) {
            if ((this.clearCache_OperationCompleted == null)) {
                this.clearCache_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearCache_OperationCompleted);
            }
            this.InvokeAsync("clearCache_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.clearCache_OperationCompleted, userState);
        }
        
        private void OnclearCache_OperationCompleted(object arg) {
            if ((this.clearCache_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearCache_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSSegmentTranslationBase[] getAllSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("getAllSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSSegmentTranslationBase[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSSegmentTranslationBase[] EndgetAllSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSSegmentTranslationBase[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.getAllSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void getAllSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.getAllSegmentsOperationCompleted == null)) {
                this.getAllSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllSegmentsOperationCompleted);
            }
            this.InvokeAsync("getAllSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.getAllSegmentsOperationCompleted, userState);
        }
        
        private void OngetAllSegmentsOperationCompleted(object arg) {
            if ((this.getAllSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllSegmentsCompleted(this, new getAllSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTService getMTService(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("getMTService", new object[] {
                        token,
                        wSAssetTranslation});
            return ((MtWSMTService)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMTService(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMTService", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTService EndgetMTService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MtWSMTService)(results[0]));
        }
        
        /// <remarks/>
        public void getMTServiceAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.getMTServiceAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void getMTServiceAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.getMTServiceOperationCompleted == null)) {
                this.getMTServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTServiceOperationCompleted);
            }
            this.InvokeAsync("getMTService", new object[] {
                        token,
                        wSAssetTranslation}, this.getMTServiceOperationCompleted, userState);
        }
        
        private void OngetMTServiceOperationCompleted(object arg) {
            if ((this.getMTServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMTServiceCompleted(this, new getMTServiceCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasSourceAisNodeChanged(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("hasSourceAisNodeChanged", new object[] {
                        token,
                        wSAssetTranslation});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginhasSourceAisNodeChanged(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasSourceAisNodeChanged", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndhasSourceAisNodeChanged(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void hasSourceAisNodeChangedAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.hasSourceAisNodeChangedAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void hasSourceAisNodeChangedAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.hasSourceAisNodeChangedOperationCompleted == null)) {
                this.hasSourceAisNodeChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasSourceAisNodeChangedOperationCompleted);
            }
            this.InvokeAsync("hasSourceAisNodeChanged", new object[] {
                        token,
                        wSAssetTranslation}, this.hasSourceAisNodeChangedOperationCompleted, userState);
        }
        
        private void OnhasSourceAisNodeChangedOperationCompleted(object arg) {
            if ((this.hasSourceAisNodeChangedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasSourceAisNodeChangedCompleted(this, new hasSourceAisNodeChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasSourceAisNodeChanged_(string token, string sourcePath, string targetPath) {
            object[] results = this.Invoke("hasSourceAisNodeChanged_", new object[] {
                        token,
                        sourcePath,
                        targetPath});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginhasSourceAisNodeChanged_(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasSourceAisNodeChanged_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndhasSourceAisNodeChanged_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void hasSourceAisNodeChanged_Async(string token, string sourcePath, string targetPath) {
            this.hasSourceAisNodeChanged_Async(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void hasSourceAisNodeChanged_Async(string token, string sourcePath, string targetPath, object userState) {
            if ((this.hasSourceAisNodeChanged_OperationCompleted == null)) {
                this.hasSourceAisNodeChanged_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasSourceAisNodeChanged_OperationCompleted);
            }
            this.InvokeAsync("hasSourceAisNodeChanged_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.hasSourceAisNodeChanged_OperationCompleted, userState);
        }
        
        private void OnhasSourceAisNodeChanged_OperationCompleted(object arg) {
            if ((this.hasSourceAisNodeChanged_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasSourceAisNodeChanged_Completed(this, new hasSourceAisNodeChanged_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasTargetAisNodeChanged(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("hasTargetAisNodeChanged", new object[] {
                        token,
                        wSAssetTranslation});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginhasTargetAisNodeChanged(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasTargetAisNodeChanged", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndhasTargetAisNodeChanged(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void hasTargetAisNodeChangedAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.hasTargetAisNodeChangedAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void hasTargetAisNodeChangedAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.hasTargetAisNodeChangedOperationCompleted == null)) {
                this.hasTargetAisNodeChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasTargetAisNodeChangedOperationCompleted);
            }
            this.InvokeAsync("hasTargetAisNodeChanged", new object[] {
                        token,
                        wSAssetTranslation}, this.hasTargetAisNodeChangedOperationCompleted, userState);
        }
        
        private void OnhasTargetAisNodeChangedOperationCompleted(object arg) {
            if ((this.hasTargetAisNodeChangedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasTargetAisNodeChangedCompleted(this, new hasTargetAisNodeChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasTargetAisNodeChanged_(string token, string sourcePath, string targetPath) {
            object[] results = this.Invoke("hasTargetAisNodeChanged_", new object[] {
                        token,
                        sourcePath,
                        targetPath});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginhasTargetAisNodeChanged_(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasTargetAisNodeChanged_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndhasTargetAisNodeChanged_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void hasTargetAisNodeChanged_Async(string token, string sourcePath, string targetPath) {
            this.hasTargetAisNodeChanged_Async(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void hasTargetAisNodeChanged_Async(string token, string sourcePath, string targetPath, object userState) {
            if ((this.hasTargetAisNodeChanged_OperationCompleted == null)) {
                this.hasTargetAisNodeChanged_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasTargetAisNodeChanged_OperationCompleted);
            }
            this.InvokeAsync("hasTargetAisNodeChanged_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.hasTargetAisNodeChanged_OperationCompleted, userState);
        }
        
        private void OnhasTargetAisNodeChanged_OperationCompleted(object arg) {
            if ((this.hasTargetAisNodeChanged_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasTargetAisNodeChanged_Completed(this, new hasTargetAisNodeChanged_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] lockedSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("lockedSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockedSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockedSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndlockedSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void lockedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.lockedSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void lockedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.lockedSegmentsOperationCompleted == null)) {
                this.lockedSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockedSegmentsOperationCompleted);
            }
            this.InvokeAsync("lockedSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.lockedSegmentsOperationCompleted, userState);
        }
        
        private void OnlockedSegmentsOperationCompleted(object arg) {
            if ((this.lockedSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockedSegmentsCompleted(this, new lockedSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation mergeSegment(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment) {
            object[] results = this.Invoke("mergeSegment", new object[] {
                        token,
                        wSAssetTranslation,
                        segment});
            return ((AssetWSTextSegmentTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmergeSegment(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mergeSegment", new object[] {
                        token,
                        wSAssetTranslation,
                        segment}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation EndmergeSegment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void mergeSegmentAsync(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment) {
            this.mergeSegmentAsync(token, wSAssetTranslation, segment, null);
        }
        
        /// <remarks/>
        public void mergeSegmentAsync(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment, object userState) {
            if ((this.mergeSegmentOperationCompleted == null)) {
                this.mergeSegmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmergeSegmentOperationCompleted);
            }
            this.InvokeAsync("mergeSegment", new object[] {
                        token,
                        wSAssetTranslation,
                        segment}, this.mergeSegmentOperationCompleted, userState);
        }
        
        private void OnmergeSegmentOperationCompleted(object arg) {
            if ((this.mergeSegmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mergeSegmentCompleted(this, new mergeSegmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] nonIceAndExactSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("nonIceAndExactSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginnonIceAndExactSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("nonIceAndExactSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndnonIceAndExactSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void nonIceAndExactSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.nonIceAndExactSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void nonIceAndExactSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.nonIceAndExactSegmentsOperationCompleted == null)) {
                this.nonIceAndExactSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnonIceAndExactSegmentsOperationCompleted);
            }
            this.InvokeAsync("nonIceAndExactSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.nonIceAndExactSegmentsOperationCompleted, userState);
        }
        
        private void OnnonIceAndExactSegmentsOperationCompleted(object arg) {
            if ((this.nonIceAndExactSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nonIceAndExactSegmentsCompleted(this, new nonIceAndExactSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] nonIceSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("nonIceSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginnonIceSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("nonIceSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndnonIceSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void nonIceSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.nonIceSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void nonIceSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.nonIceSegmentsOperationCompleted == null)) {
                this.nonIceSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnonIceSegmentsOperationCompleted);
            }
            this.InvokeAsync("nonIceSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.nonIceSegmentsOperationCompleted, userState);
        }
        
        private void OnnonIceSegmentsOperationCompleted(object arg) {
            if ((this.nonIceSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nonIceSegmentsCompleted(this, new nonIceSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] nonTranslatedSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("nonTranslatedSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginnonTranslatedSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("nonTranslatedSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndnonTranslatedSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void nonTranslatedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.nonTranslatedSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void nonTranslatedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.nonTranslatedSegmentsOperationCompleted == null)) {
                this.nonTranslatedSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnonTranslatedSegmentsOperationCompleted);
            }
            this.InvokeAsync("nonTranslatedSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.nonTranslatedSegmentsOperationCompleted, userState);
        }
        
        private void OnnonTranslatedSegmentsOperationCompleted(object arg) {
            if ((this.nonTranslatedSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nonTranslatedSegmentsCompleted(this, new nonTranslatedSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] repairTranslatedSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("repairTranslatedSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginrepairTranslatedSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("repairTranslatedSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndrepairTranslatedSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void repairTranslatedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.repairTranslatedSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void repairTranslatedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.repairTranslatedSegmentsOperationCompleted == null)) {
                this.repairTranslatedSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrepairTranslatedSegmentsOperationCompleted);
            }
            this.InvokeAsync("repairTranslatedSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.repairTranslatedSegmentsOperationCompleted, userState);
        }
        
        private void OnrepairTranslatedSegmentsOperationCompleted(object arg) {
            if ((this.repairTranslatedSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.repairTranslatedSegmentsCompleted(this, new repairTranslatedSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void saveTranslationToAis(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.Invoke("saveTranslationToAis", new object[] {
                        token,
                        wSAssetTranslation});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsaveTranslationToAis(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveTranslationToAis", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsaveTranslationToAis(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void saveTranslationToAisAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.saveTranslationToAisAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void saveTranslationToAisAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.saveTranslationToAisOperationCompleted == null)) {
                this.saveTranslationToAisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveTranslationToAisOperationCompleted);
            }
            this.InvokeAsync("saveTranslationToAis", new object[] {
                        token,
                        wSAssetTranslation}, this.saveTranslationToAisOperationCompleted, userState);
        }
        
        private void OnsaveTranslationToAisOperationCompleted(object arg) {
            if ((this.saveTranslationToAisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveTranslationToAisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void saveTranslationToAis_(string token, string sourcePath, string targetPath) {
            this.Invoke("saveTranslationToAis_", new object[] {
                        token,
                        sourcePath,
                        targetPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsaveTranslationToAis_(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveTranslationToAis_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsaveTranslationToAis_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void saveTranslationToAis_Async(string token, string sourcePath, string targetPath) {
            this.saveTranslationToAis_Async(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void saveTranslationToAis_Async(string token, string sourcePath, string targetPath, object userState) {
            if ((this.saveTranslationToAis_OperationCompleted == null)) {
                this.saveTranslationToAis_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveTranslationToAis_OperationCompleted);
            }
            this.InvokeAsync("saveTranslationToAis_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.saveTranslationToAis_OperationCompleted, userState);
        }
        
        private void OnsaveTranslationToAis_OperationCompleted(object arg) {
            if ((this.saveTranslationToAis_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveTranslationToAis_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void saveTranslationToTm(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.Invoke("saveTranslationToTm", new object[] {
                        token,
                        wSAssetTranslation});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsaveTranslationToTm(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveTranslationToTm", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsaveTranslationToTm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void saveTranslationToTmAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.saveTranslationToTmAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void saveTranslationToTmAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.saveTranslationToTmOperationCompleted == null)) {
                this.saveTranslationToTmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveTranslationToTmOperationCompleted);
            }
            this.InvokeAsync("saveTranslationToTm", new object[] {
                        token,
                        wSAssetTranslation}, this.saveTranslationToTmOperationCompleted, userState);
        }
        
        private void OnsaveTranslationToTmOperationCompleted(object arg) {
            if ((this.saveTranslationToTmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveTranslationToTmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void saveTranslationToTm_(string token, string sourcePath, string targetPath) {
            this.Invoke("saveTranslationToTm_", new object[] {
                        token,
                        sourcePath,
                        targetPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsaveTranslationToTm_(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveTranslationToTm_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsaveTranslationToTm_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void saveTranslationToTm_Async(string token, string sourcePath, string targetPath) {
            this.saveTranslationToTm_Async(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void saveTranslationToTm_Async(string token, string sourcePath, string targetPath, object userState) {
            if ((this.saveTranslationToTm_OperationCompleted == null)) {
                this.saveTranslationToTm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveTranslationToTm_OperationCompleted);
            }
            this.InvokeAsync("saveTranslationToTm_", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.saveTranslationToTm_OperationCompleted, userState);
        }
        
        private void OnsaveTranslationToTm_OperationCompleted(object arg) {
            if ((this.saveTranslationToTm_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveTranslationToTm_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] splitSegment(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment, int offset) {
            object[] results = this.Invoke("splitSegment", new object[] {
                        token,
                        wSAssetTranslation,
                        segment,
                        offset});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsplitSegment(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment, int offset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("splitSegment", new object[] {
                        token,
                        wSAssetTranslation,
                        segment,
                        offset}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndsplitSegment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void splitSegmentAsync(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment, int offset) {
            this.splitSegmentAsync(token, wSAssetTranslation, segment, offset, null);
        }
        
        /// <remarks/>
        public void splitSegmentAsync(string token, AssetWSAssetTranslation wSAssetTranslation, AssetWSTextSegmentTranslation segment, int offset, object userState) {
            if ((this.splitSegmentOperationCompleted == null)) {
                this.splitSegmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsplitSegmentOperationCompleted);
            }
            this.InvokeAsync("splitSegment", new object[] {
                        token,
                        wSAssetTranslation,
                        segment,
                        offset}, this.splitSegmentOperationCompleted, userState);
        }
        
        private void OnsplitSegmentOperationCompleted(object arg) {
            if ((this.splitSegmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.splitSegmentCompleted(this, new splitSegmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] splitSegment_(string token, string sourcePath, string targetPath, AssetWSTextSegmentTranslation segment, int offset) {
            object[] results = this.Invoke("splitSegment_", new object[] {
                        token,
                        sourcePath,
                        targetPath,
                        segment,
                        offset});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsplitSegment_(string token, string sourcePath, string targetPath, AssetWSTextSegmentTranslation segment, int offset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("splitSegment_", new object[] {
                        token,
                        sourcePath,
                        targetPath,
                        segment,
                        offset}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndsplitSegment_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void splitSegment_Async(string token, string sourcePath, string targetPath, AssetWSTextSegmentTranslation segment, int offset) {
            this.splitSegment_Async(token, sourcePath, targetPath, segment, offset, null);
        }
        
        /// <remarks/>
        public void splitSegment_Async(string token, string sourcePath, string targetPath, AssetWSTextSegmentTranslation segment, int offset, object userState) {
            if ((this.splitSegment_OperationCompleted == null)) {
                this.splitSegment_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsplitSegment_OperationCompleted);
            }
            this.InvokeAsync("splitSegment_", new object[] {
                        token,
                        sourcePath,
                        targetPath,
                        segment,
                        offset}, this.splitSegment_OperationCompleted, userState);
        }
        
        private void OnsplitSegment_OperationCompleted(object arg) {
            if ((this.splitSegment_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.splitSegment_Completed(this, new splitSegment_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void translateSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.Invoke("translateSegments", new object[] {
                        token,
                        wSAssetTranslation});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintranslateSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("translateSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndtranslateSegments(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void translateSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.translateSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void translateSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.translateSegmentsOperationCompleted == null)) {
                this.translateSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OntranslateSegmentsOperationCompleted);
            }
            this.InvokeAsync("translateSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.translateSegmentsOperationCompleted, userState);
        }
        
        private void OntranslateSegmentsOperationCompleted(object arg) {
            if ((this.translateSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.translateSegmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSTextSegmentTranslation[] unlockedSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            object[] results = this.Invoke("unlockedSegments", new object[] {
                        token,
                        wSAssetTranslation});
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunlockedSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unlockedSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSTextSegmentTranslation[] EndunlockedSegments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSTextSegmentTranslation[])(results[0]));
        }
        
        /// <remarks/>
        public void unlockedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.unlockedSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void unlockedSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.unlockedSegmentsOperationCompleted == null)) {
                this.unlockedSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockedSegmentsOperationCompleted);
            }
            this.InvokeAsync("unlockedSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.unlockedSegmentsOperationCompleted, userState);
        }
        
        private void OnunlockedSegmentsOperationCompleted(object arg) {
            if ((this.unlockedSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unlockedSegmentsCompleted(this, new unlockedSegmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void update(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.Invoke("update", new object[] {
                        token,
                        wSAssetTranslation});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.updateAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSAssetTranslation}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void updateScoping(string token, AssetWSAssetTranslation wSAssetTranslation, ScopingWSScopingConfiguration scopeConfig) {
            this.Invoke("updateScoping", new object[] {
                        token,
                        wSAssetTranslation,
                        scopeConfig});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateScoping(string token, AssetWSAssetTranslation wSAssetTranslation, ScopingWSScopingConfiguration scopeConfig, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateScoping", new object[] {
                        token,
                        wSAssetTranslation,
                        scopeConfig}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateScoping(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateScopingAsync(string token, AssetWSAssetTranslation wSAssetTranslation, ScopingWSScopingConfiguration scopeConfig) {
            this.updateScopingAsync(token, wSAssetTranslation, scopeConfig, null);
        }
        
        /// <remarks/>
        public void updateScopingAsync(string token, AssetWSAssetTranslation wSAssetTranslation, ScopingWSScopingConfiguration scopeConfig, object userState) {
            if ((this.updateScopingOperationCompleted == null)) {
                this.updateScopingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateScopingOperationCompleted);
            }
            this.InvokeAsync("updateScoping", new object[] {
                        token,
                        wSAssetTranslation,
                        scopeConfig}, this.updateScopingOperationCompleted, userState);
        }
        
        private void OnupdateScopingOperationCompleted(object arg) {
            if ((this.updateScopingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateScopingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetTranslation")]
        public void updateTextSegments(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.Invoke("updateTextSegments", new object[] {
                        token,
                        wSAssetTranslation});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateTextSegments(string token, AssetWSAssetTranslation wSAssetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateTextSegments", new object[] {
                        token,
                        wSAssetTranslation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateTextSegments(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateTextSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation) {
            this.updateTextSegmentsAsync(token, wSAssetTranslation, null);
        }
        
        /// <remarks/>
        public void updateTextSegmentsAsync(string token, AssetWSAssetTranslation wSAssetTranslation, object userState) {
            if ((this.updateTextSegmentsOperationCompleted == null)) {
                this.updateTextSegmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTextSegmentsOperationCompleted);
            }
            this.InvokeAsync("updateTextSegments", new object[] {
                        token,
                        wSAssetTranslation}, this.updateTextSegmentsOperationCompleted, userState);
        }
        
        private void OnupdateTextSegmentsOperationCompleted(object arg) {
            if ((this.updateTextSegmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTextSegmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
