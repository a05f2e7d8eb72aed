namespace Com.Garsavel.Webservices.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSAssetManagerService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSAssetManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAssetOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssetTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompleteAssetTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSegmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateSegmentOperationCompleted;
        
        /// <remarks/>
        public AssetWSAssetManagerService() {
            this.Url = "http://localhost:8080/ws/services/AssetWSAssetManager";
        }
        
        /// <remarks/>
        public event getAssetCompletedEventHandler getAssetCompleted;
        
        /// <remarks/>
        public event getAssetTranslationCompletedEventHandler4 getAssetTranslationCompleted;
        
        /// <remarks/>
        public event getCompleteAssetTranslationCompletedEventHandler4 getCompleteAssetTranslationCompleted;
        
        /// <remarks/>
        public event getSegmentCompletedEventHandler getSegmentCompleted;
        
        /// <remarks/>
        public event updateSegmentCompletedEventHandler updateSegmentCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAsset getAsset(string token, string path) {
            object[] results = this.Invoke("getAsset", new object[] {
                        token,
                        path});
            return ((AssetWSAsset)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAsset(string token, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAsset", new object[] {
                        token,
                        path}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAsset EndgetAsset(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAsset)(results[0]));
        }
        
        /// <remarks/>
        public void getAssetAsync(string token, string path) {
            this.getAssetAsync(token, path, null);
        }
        
        /// <remarks/>
        public void getAssetAsync(string token, string path, object userState) {
            if ((this.getAssetOperationCompleted == null)) {
                this.getAssetOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetOperationCompleted);
            }
            this.InvokeAsync("getAsset", new object[] {
                        token,
                        path}, this.getAssetOperationCompleted, userState);
        }
        
        private void OngetAssetOperationCompleted(object arg) {
            if ((this.getAssetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssetCompleted(this, new getAssetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAssetTranslation getAssetTranslation(string token, string sourcePath, string targetPath) {
            object[] results = this.Invoke("getAssetTranslation", new object[] {
                        token,
                        sourcePath,
                        targetPath});
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssetTranslation(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssetTranslation", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAssetTranslation EndgetAssetTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void getAssetTranslationAsync(string token, string sourcePath, string targetPath) {
            this.getAssetTranslationAsync(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void getAssetTranslationAsync(string token, string sourcePath, string targetPath, object userState) {
            if ((this.getAssetTranslationOperationCompleted == null)) {
                this.getAssetTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetTranslationOperationCompleted);
            }
            this.InvokeAsync("getAssetTranslation", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.getAssetTranslationOperationCompleted, userState);
        }
        
        private void OngetAssetTranslationOperationCompleted(object arg) {
            if ((this.getAssetTranslationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssetTranslationCompleted(this, new getAssetTranslationCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAssetTranslation getCompleteAssetTranslation(string token, string sourcePath, string targetPath) {
            object[] results = this.Invoke("getCompleteAssetTranslation", new object[] {
                        token,
                        sourcePath,
                        targetPath});
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompleteAssetTranslation(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCompleteAssetTranslation", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAssetTranslation EndgetCompleteAssetTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void getCompleteAssetTranslationAsync(string token, string sourcePath, string targetPath) {
            this.getCompleteAssetTranslationAsync(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void getCompleteAssetTranslationAsync(string token, string sourcePath, string targetPath, object userState) {
            if ((this.getCompleteAssetTranslationOperationCompleted == null)) {
                this.getCompleteAssetTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCompleteAssetTranslationOperationCompleted);
            }
            this.InvokeAsync("getCompleteAssetTranslation", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.getCompleteAssetTranslationOperationCompleted, userState);
        }
        
        private void OngetCompleteAssetTranslationOperationCompleted(object arg) {
            if ((this.getCompleteAssetTranslationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCompleteAssetTranslationCompleted(this, new getCompleteAssetTranslationCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSSegmentTranslationBase getSegment(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum) {
            object[] results = this.Invoke("getSegment", new object[] {
                        token,
                        segmentedAssetId,
                        segmentedDocId,
                        sequenceNum});
            return ((AssetWSSegmentTranslationBase)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSegment(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSegment", new object[] {
                        token,
                        segmentedAssetId,
                        segmentedDocId,
                        sequenceNum}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSSegmentTranslationBase EndgetSegment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSSegmentTranslationBase)(results[0]));
        }
        
        /// <remarks/>
        public void getSegmentAsync(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum) {
            this.getSegmentAsync(token, segmentedAssetId, segmentedDocId, sequenceNum, null);
        }
        
        /// <remarks/>
        public void getSegmentAsync(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum, object userState) {
            if ((this.getSegmentOperationCompleted == null)) {
                this.getSegmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSegmentOperationCompleted);
            }
            this.InvokeAsync("getSegment", new object[] {
                        token,
                        segmentedAssetId,
                        segmentedDocId,
                        sequenceNum}, this.getSegmentOperationCompleted, userState);
        }
        
        private void OngetSegmentOperationCompleted(object arg) {
            if ((this.getSegmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSegmentCompleted(this, new getSegmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSAssetManager")]
        public void updateSegment(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum, string targetText, int translationType, int translationStatus, int lockStatus) {
            this.Invoke("updateSegment", new object[] {
                        token,
                        segmentedAssetId,
                        segmentedDocId,
                        sequenceNum,
                        targetText,
                        translationType,
                        translationStatus,
                        lockStatus});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateSegment(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum, string targetText, int translationType, int translationStatus, int lockStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateSegment", new object[] {
                        token,
                        segmentedAssetId,
                        segmentedDocId,
                        sequenceNum,
                        targetText,
                        translationType,
                        translationStatus,
                        lockStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateSegment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateSegmentAsync(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum, string targetText, int translationType, int translationStatus, int lockStatus) {
            this.updateSegmentAsync(token, segmentedAssetId, segmentedDocId, sequenceNum, targetText, translationType, translationStatus, lockStatus, null);
        }
        
        /// <remarks/>
        public void updateSegmentAsync(string token, int segmentedAssetId, int segmentedDocId, string sequenceNum, string targetText, int translationType, int translationStatus, int lockStatus, object userState) {
            if ((this.updateSegmentOperationCompleted == null)) {
                this.updateSegmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateSegmentOperationCompleted);
            }
            this.InvokeAsync("updateSegment", new object[] {
                        token,
                        segmentedAssetId,
                        segmentedDocId,
                        sequenceNum,
                        targetText,
                        translationType,
                        translationStatus,
                        lockStatus}, this.updateSegmentOperationCompleted, userState);
        }
        
        private void OnupdateSegmentOperationCompleted(object arg) {
            if ((this.updateSegmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateSegmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MtWSMTServiceService", Namespace="http://webservices.garsavel.com/")]
    public class MtWSMTServiceService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getSupportedLanguagePairsOperationCompleted;
        
        private System.Threading.SendOrPostCallback translateOperationCompleted;
        
        private System.Threading.SendOrPostCallback translateTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMTOperationCompleted;
        
        /// <remarks/>
        public MtWSMTServiceService() {
            this.Url = "http://localhost:8080/ws/services/MtWSMTService";
        }
        
        /// <remarks/>
        public event getSupportedLanguagePairsCompletedEventHandler getSupportedLanguagePairsCompleted;
        
        /// <remarks/>
        public event translateCompletedEventHandler translateCompleted;
        
        /// <remarks/>
        public event translateTextCompletedEventHandler translateTextCompleted;
        
        /// <remarks/>
        public event updateMTCompletedEventHandler updateMTCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguagePair[] getSupportedLanguagePairs(string token, MtWSMTService wSMTService) {
            object[] results = this.Invoke("getSupportedLanguagePairs", new object[] {
                        token,
                        wSMTService});
            return ((LinguisticWSLanguagePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSupportedLanguagePairs(string token, MtWSMTService wSMTService, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSupportedLanguagePairs", new object[] {
                        token,
                        wSMTService}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinguisticWSLanguagePair[] EndgetSupportedLanguagePairs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguagePair[])(results[0]));
        }
        
        /// <remarks/>
        public void getSupportedLanguagePairsAsync(string token, MtWSMTService wSMTService) {
            this.getSupportedLanguagePairsAsync(token, wSMTService, null);
        }
        
        /// <remarks/>
        public void getSupportedLanguagePairsAsync(string token, MtWSMTService wSMTService, object userState) {
            if ((this.getSupportedLanguagePairsOperationCompleted == null)) {
                this.getSupportedLanguagePairsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSupportedLanguagePairsOperationCompleted);
            }
            this.InvokeAsync("getSupportedLanguagePairs", new object[] {
                        token,
                        wSMTService}, this.getSupportedLanguagePairsOperationCompleted, userState);
        }
        
        private void OngetSupportedLanguagePairsOperationCompleted(object arg) {
            if ((this.getSupportedLanguagePairsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSupportedLanguagePairsCompleted(this, new getSupportedLanguagePairsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService")]
        public void translate(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans, double minScoreToPretranslate) {
            this.Invoke("translate", new object[] {
                        token,
                        wSMTService,
                        assetTrans,
                        minScoreToPretranslate});
        }
        
        /// <remarks/>
        public System.IAsyncResult Begintranslate(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans, double minScoreToPretranslate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("translate", new object[] {
                        token,
                        wSMTService,
                        assetTrans,
                        minScoreToPretranslate}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endtranslate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void translateAsync(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans, double minScoreToPretranslate) {
            this.translateAsync(token, wSMTService, assetTrans, minScoreToPretranslate, null);
        }
        
        /// <remarks/>
        public void translateAsync(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans, double minScoreToPretranslate, object userState) {
            if ((this.translateOperationCompleted == null)) {
                this.translateOperationCompleted = new System.Threading.SendOrPostCallback(this.OntranslateOperationCompleted);
            }
            this.InvokeAsync("translate", new object[] {
                        token,
                        wSMTService,
                        assetTrans,
                        minScoreToPretranslate}, this.translateOperationCompleted, userState);
        }
        
        private void OntranslateOperationCompleted(object arg) {
            if ((this.translateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.translateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTResult[] translateText(string token, MtWSMTService wSMTService, string text, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("translateText", new object[] {
                        token,
                        wSMTService,
                        text,
                        sourceLanguage,
                        targetLanguage});
            return ((MtWSMTResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintranslateText(string token, MtWSMTService wSMTService, string text, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("translateText", new object[] {
                        token,
                        wSMTService,
                        text,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public MtWSMTResult[] EndtranslateText(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MtWSMTResult[])(results[0]));
        }
        
        /// <remarks/>
        public void translateTextAsync(string token, MtWSMTService wSMTService, string text, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.translateTextAsync(token, wSMTService, text, sourceLanguage, targetLanguage, null);
        }
        
        /// <remarks/>
        public void translateTextAsync(string token, MtWSMTService wSMTService, string text, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.translateTextOperationCompleted == null)) {
                this.translateTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OntranslateTextOperationCompleted);
            }
            this.InvokeAsync("translateText", new object[] {
                        token,
                        wSMTService,
                        text,
                        sourceLanguage,
                        targetLanguage}, this.translateTextOperationCompleted, userState);
        }
        
        private void OntranslateTextOperationCompleted(object arg) {
            if ((this.translateTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.translateTextCompleted(this, new translateTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTService")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool updateMT(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans) {
            object[] results = this.Invoke("updateMT", new object[] {
                        token,
                        wSMTService,
                        assetTrans});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateMT(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateMT", new object[] {
                        token,
                        wSMTService,
                        assetTrans}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndupdateMT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void updateMTAsync(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans) {
            this.updateMTAsync(token, wSMTService, assetTrans, null);
        }
        
        /// <remarks/>
        public void updateMTAsync(string token, MtWSMTService wSMTService, AssetWSAssetTranslation assetTrans, object userState) {
            if ((this.updateMTOperationCompleted == null)) {
                this.updateMTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateMTOperationCompleted);
            }
            this.InvokeAsync("updateMT", new object[] {
                        token,
                        wSMTService,
                        assetTrans}, this.updateMTOperationCompleted, userState);
        }
        
        private void OnupdateMTOperationCompleted(object arg) {
            if ((this.updateMTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateMTCompleted(this, new updateMTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExchangeWSExportResultService", Namespace="http://webservices.garsavel.com/")]
    public class ExchangeWSExportResultService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback downloadOperationCompleted;
        
        /// <remarks/>
        public ExchangeWSExportResultService() {
            this.Url = "http://localhost:8080/ws/services/ExchangeWSExportResult";
        }
        
        /// <remarks/>
        public event downloadCompletedEventHandler1 downloadCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ExchangeWSExportResult", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ExchangeWSExportResult")]
        public void download(string token, ExchangeWSExportResult wSExportResult, string attachedFileResult) {
            this.Invoke("download", new object[] {
                        token,
                        wSExportResult,
                        attachedFileResult});
        }
        
        /// <remarks/>
        public System.IAsyncResult Begindownload(string token, ExchangeWSExportResult wSExportResult, string attachedFileResult, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("download", new object[] {
                        token,
                        wSExportResult,
                        attachedFileResult}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Enddownload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void downloadAsync(string token, ExchangeWSExportResult wSExportResult, string attachedFileResult) {
            this.downloadAsync(token, wSExportResult, attachedFileResult, null);
        }
        
        /// <remarks/>
        public void downloadAsync(string token, ExchangeWSExportResult wSExportResult, string attachedFileResult, object userState) {
            if ((this.downloadOperationCompleted == null)) {
                this.downloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OndownloadOperationCompleted);
            }
            this.InvokeAsync("download", new object[] {
                        token,
                        wSExportResult,
                        attachedFileResult}, this.downloadOperationCompleted, userState);
        }
        
        private void OndownloadOperationCompleted(object arg) {
            if ((this.downloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
