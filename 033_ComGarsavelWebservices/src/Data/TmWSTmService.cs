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
    [System.Web.Services.WebServiceBindingAttribute(Name="TmWSTmService", Namespace="http://webservices.garsavel.com/")]
    public class TmWSTmService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback applyOperationCompleted;
        
        private System.Threading.SendOrPostCallback apply_OperationCompleted;

        private System.Threading.SendOrPostCallback deleteFreeformOperationCompleted;

        private System.Threading.SendOrPostCallback deleteFreeform_OperationCompleted;

        private System.Threading.SendOrPostCallback exactLookupOperationCompleted;

        private System.Threading.SendOrPostCallback exactLookup2OperationCompleted;

        private System.Threading.SendOrPostCallback exactLookup2_OperationCompleted;

        private System.Threading.SendOrPostCallback exactLookupByTargetOperationCompleted;

        private System.Threading.SendOrPostCallback exactLookupByTarget_OperationCompleted;

        private System.Threading.SendOrPostCallback exactLookup_OperationCompleted;

        private System.Threading.SendOrPostCallback getAssociatedTmGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback getAssociatedTmGroups_OperationCompleted;

        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback getSourceTargetLanguagesOperationCompleted;

        private System.Threading.SendOrPostCallback getSourceTargetLanguages_OperationCompleted;

        private System.Threading.SendOrPostCallback getTmEntryCountOperationCompleted;

        private System.Threading.SendOrPostCallback getTmEntryCount_OperationCompleted;

        private System.Threading.SendOrPostCallback insertOperationCompleted;

        private System.Threading.SendOrPostCallback insert2OperationCompleted;

        private System.Threading.SendOrPostCallback insert2_OperationCompleted;

        private System.Threading.SendOrPostCallback insert_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupOperationCompleted;

        private System.Threading.SendOrPostCallback lookup2OperationCompleted;

        private System.Threading.SendOrPostCallback lookup2_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupAllOperationCompleted;

        private System.Threading.SendOrPostCallback lookupAll2OperationCompleted;

        private System.Threading.SendOrPostCallback lookupAll2_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupAll_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupByTargetOperationCompleted;

        private System.Threading.SendOrPostCallback lookupByTarget2OperationCompleted;

        private System.Threading.SendOrPostCallback lookupByTarget2_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupByTarget_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupConcordanceOperationCompleted;

        private System.Threading.SendOrPostCallback lookupConcordanceByTargetOperationCompleted;

        private System.Threading.SendOrPostCallback lookupConcordanceByTarget_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupConcordance_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupICEOperationCompleted;

        private System.Threading.SendOrPostCallback lookupICE_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupSubstringOperationCompleted;

        private System.Threading.SendOrPostCallback lookupSubstringByTargetOperationCompleted;

        private System.Threading.SendOrPostCallback lookupSubstringByTarget_OperationCompleted;

        private System.Threading.SendOrPostCallback lookupSubstring_OperationCompleted;

        private System.Threading.SendOrPostCallback lookup_OperationCompleted;

        private System.Threading.SendOrPostCallback preTranslateOperationCompleted;

        private System.Threading.SendOrPostCallback preTranslate_OperationCompleted;

        private System.Threading.SendOrPostCallback removeOperationCompleted;

        private System.Threading.SendOrPostCallback remove_OperationCompleted;

        private System.Threading.SendOrPostCallback searchFreeformOperationCompleted;

        private System.Threading.SendOrPostCallback searchFreeform_OperationCompleted;

        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;

        private System.Threading.SendOrPostCallback updateOperationCompleted;

        private System.Threading.SendOrPostCallback updateWithAssetOperationCompleted;

        private System.Threading.SendOrPostCallback updateWithAsset_OperationCompleted;
        
        public TmWSTmService() {
            this.Url = "http://localhost:8080/ws/services/TmWSTm";
        }
        
        public event applyCompletedEventHandler1 applyCompleted;
        
        public event apply_CompletedEventHandler apply_Completed;

        public event deleteFreeformCompletedEventHandler1 deleteFreeformCompleted;

        public event deleteFreeform_CompletedEventHandler deleteFreeform_Completed;

        public event exactLookupCompletedEventHandler1 exactLookupCompleted;

        public event exactLookup2CompletedEventHandler1 exactLookup2Completed;

        public event exactLookup2_CompletedEventHandler exactLookup2_Completed;

        public event exactLookupByTargetCompletedEventHandler1 exactLookupByTargetCompleted;

        public event exactLookupByTarget_CompletedEventHandler exactLookupByTarget_Completed;

        public event exactLookup_CompletedEventHandler exactLookup_Completed;

        public event getAssociatedTmGroupsCompletedEventHandler1 getAssociatedTmGroupsCompleted;

        public event getAssociatedTmGroups_CompletedEventHandler getAssociatedTmGroups_Completed;

        public event getAttributeCompletedEventHandler11 getAttributeCompleted;

        public event getSourceTargetLanguagesCompletedEventHandler1 getSourceTargetLanguagesCompleted;

        public event getSourceTargetLanguages_CompletedEventHandler getSourceTargetLanguages_Completed;

        public event getTmEntryCountCompletedEventHandler1 getTmEntryCountCompleted;

        public event getTmEntryCount_CompletedEventHandler getTmEntryCount_Completed;

        public event insertCompletedEventHandler1 insertCompleted;

        public event insert2CompletedEventHandler1 insert2Completed;

        public event insert2_CompletedEventHandler insert2_Completed;

        public event insert_CompletedEventHandler insert_Completed;

        public event lookupCompletedEventHandler2 lookupCompleted;

        public event lookup2CompletedEventHandler2 lookup2Completed;

        public event lookup2_CompletedEventHandler1 lookup2_Completed;

        public event lookupAllCompletedEventHandler1 lookupAllCompleted;

        public event lookupAll2CompletedEventHandler1 lookupAll2Completed;

        public event lookupAll2_CompletedEventHandler lookupAll2_Completed;

        public event lookupAll_CompletedEventHandler lookupAll_Completed;

        public event lookupByTargetCompletedEventHandler1 lookupByTargetCompleted;

        public event lookupByTarget2CompletedEventHandler1 lookupByTarget2Completed;

        public event lookupByTarget2_CompletedEventHandler lookupByTarget2_Completed;

        public event lookupByTarget_CompletedEventHandler lookupByTarget_Completed;

        public event lookupConcordanceCompletedEventHandler1 lookupConcordanceCompleted;

        public event lookupConcordanceByTargetCompletedEventHandler1 lookupConcordanceByTargetCompleted;

        public event lookupConcordanceByTarget_CompletedEventHandler lookupConcordanceByTarget_Completed;

        public event lookupConcordance_CompletedEventHandler lookupConcordance_Completed;

        public event lookupICECompletedEventHandler1 lookupICECompleted;

        public event lookupICE_CompletedEventHandler lookupICE_Completed;

        public event lookupSubstringCompletedEventHandler1 lookupSubstringCompleted;

        public event lookupSubstringByTargetCompletedEventHandler1 lookupSubstringByTargetCompleted;

        public event lookupSubstringByTarget_CompletedEventHandler lookupSubstringByTarget_Completed;

        public event lookupSubstring_CompletedEventHandler lookupSubstring_Completed;

        public event lookup_CompletedEventHandler1 lookup_Completed;

        public event preTranslateCompletedEventHandler1 preTranslateCompleted;

        public event preTranslate_CompletedEventHandler preTranslate_Completed;

        public event removeCompletedEventHandler3 removeCompleted;

        public event remove_CompletedEventHandler remove_Completed;

        public event searchFreeformCompletedEventHandler2 searchFreeformCompleted;

        public event searchFreeform_CompletedEventHandler1 searchFreeform_Completed;

        public event setAttributeCompletedEventHandler11 setAttributeCompleted;

        public event setFileAttributeCompletedEventHandler11 setFileAttributeCompleted;

        public event updateCompletedEventHandler17 updateCompleted;

        public event updateWithAssetCompletedEventHandler1 updateWithAssetCompleted;

        public event updateWithAsset_CompletedEventHandler updateWithAsset_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void apply(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation) {
            this.Invoke("apply", new object[] {
                        token,
                        wSTm,
                        assetTranslation});
        }
        
        public System.IAsyncResult Beginapply(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("apply", new object[] {
                        token,
                        wSTm,
                        assetTranslation}, callback, asyncState);
        }
        
        public void Endapply(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void applyAsync(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation) {
            this.applyAsync(token, wSTm, assetTranslation, null);
        }
        
        public void applyAsync(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, object userState) {
            if ((this.applyOperationCompleted == null)) {
                this.applyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapplyOperationCompleted);
            }
            this.InvokeAsync("apply", new object[] {
                        token,
                        wSTm,
                        assetTranslation}, this.applyOperationCompleted, userState);
        }
        
        private void OnapplyOperationCompleted(object arg) {
            if ((this.applyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.applyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void apply_(string token, string tm, string sourcePath, string targetPath) {
            this.Invoke("apply_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath});
        }
        
        public System.IAsyncResult Beginapply_(string token, string tm, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("apply_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        public void Endapply_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void apply_Async(string token, string tm, string sourcePath, string targetPath) {
            this.apply_Async(token, tm, sourcePath, targetPath, null);
        }
        
        public void apply_Async(string token, string tm, string sourcePath, string targetPath, object userState) {
            if ((this.apply_OperationCompleted == null)) {
                this.apply_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onapply_OperationCompleted);
            }
            this.InvokeAsync("apply_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, this.apply_OperationCompleted, userState);
        }
        
        private void Onapply_OperationCompleted(object arg) {
            if ((this.apply_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.apply_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int deleteFreeform(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("deleteFreeform", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteFreeform(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFreeform", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public int EnddeleteFreeform(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void deleteFreeformAsync(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.deleteFreeformAsync(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, null);
        }
        
        public void deleteFreeformAsync(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.deleteFreeformOperationCompleted == null)) {
                this.deleteFreeformOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFreeformOperationCompleted);
            }
            this.InvokeAsync("deleteFreeform", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, this.deleteFreeformOperationCompleted, userState);
        }
        
        private void OndeleteFreeformOperationCompleted(object arg) {
            if ((this.deleteFreeformCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFreeformCompleted(this, new deleteFreeformCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int deleteFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("deleteFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public int EnddeleteFreeform_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void deleteFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage) {
            this.deleteFreeform_Async(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, null);
        }
        
        public void deleteFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.deleteFreeform_OperationCompleted == null)) {
                this.deleteFreeform_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFreeform_OperationCompleted);
            }
            this.InvokeAsync("deleteFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, this.deleteFreeform_OperationCompleted, userState);
        }
        
        private void OndeleteFreeform_OperationCompleted(object arg) {
            if ((this.deleteFreeform_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFreeform_Completed(this, new deleteFreeform_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("exactLookup", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookup(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookupAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.exactLookupAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void exactLookupAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.exactLookupOperationCompleted == null)) {
                this.exactLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookupOperationCompleted);
            }
            this.InvokeAsync("exactLookup", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookupOperationCompleted, userState);
        }
        
        private void OnexactLookupOperationCompleted(object arg) {
            if ((this.exactLookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookupCompleted(this, new exactLookupCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup2(string token, TmWSTm wSTm, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults) {
            object[] results = this.Invoke("exactLookup2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookup2(string token, TmWSTm wSTm, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookup2Async(string token, TmWSTm wSTm, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults) {
            this.exactLookup2Async(token, wSTm, searchText, associatedAsset, targetLocale, maxResults, null);
        }
        
        public void exactLookup2Async(string token, TmWSTm wSTm, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults, object userState) {
            if ((this.exactLookup2OperationCompleted == null)) {
                this.exactLookup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookup2OperationCompleted);
            }
            this.InvokeAsync("exactLookup2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, this.exactLookup2OperationCompleted, userState);
        }
        
        private void OnexactLookup2OperationCompleted(object arg) {
            if ((this.exactLookup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookup2Completed(this, new exactLookup2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup2_(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults) {
            object[] results = this.Invoke("exactLookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookup2_(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookup2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookup2_Async(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults) {
            this.exactLookup2_Async(token, wSTm, searchText, associatedAsset, targetLocale, maxResults, null);
        }
        
        public void exactLookup2_Async(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults, object userState) {
            if ((this.exactLookup2_OperationCompleted == null)) {
                this.exactLookup2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookup2_OperationCompleted);
            }
            this.InvokeAsync("exactLookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, this.exactLookup2_OperationCompleted, userState);
        }
        
        private void OnexactLookup2_OperationCompleted(object arg) {
            if ((this.exactLookup2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookup2_Completed(this, new exactLookup2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookupByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("exactLookupByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookupByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookupByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookupByTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookupByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.exactLookupByTargetAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void exactLookupByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.exactLookupByTargetOperationCompleted == null)) {
                this.exactLookupByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookupByTargetOperationCompleted);
            }
            this.InvokeAsync("exactLookupByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookupByTargetOperationCompleted, userState);
        }
        
        private void OnexactLookupByTargetOperationCompleted(object arg) {
            if ((this.exactLookupByTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookupByTargetCompleted(this, new exactLookupByTargetCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("exactLookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookupByTarget_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookupByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            this.exactLookupByTarget_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void exactLookupByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.exactLookupByTarget_OperationCompleted == null)) {
                this.exactLookupByTarget_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookupByTarget_OperationCompleted);
            }
            this.InvokeAsync("exactLookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookupByTarget_OperationCompleted, userState);
        }
        
        private void OnexactLookupByTarget_OperationCompleted(object arg) {
            if ((this.exactLookupByTarget_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookupByTarget_Completed(this, new exactLookupByTarget_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("exactLookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookup_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            this.exactLookup_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void exactLookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.exactLookup_OperationCompleted == null)) {
                this.exactLookup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookup_OperationCompleted);
            }
            this.InvokeAsync("exactLookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookup_OperationCompleted, userState);
        }
        
        private void OnexactLookup_OperationCompleted(object arg) {
            if ((this.exactLookup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookup_Completed(this, new exactLookup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup[] getAssociatedTmGroups(string token, TmWSTm wSTm) {
            object[] results = this.Invoke("getAssociatedTmGroups", new object[] {
                        token,
                        wSTm});
            return ((TmWSTmGroup[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAssociatedTmGroups(string token, TmWSTm wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssociatedTmGroups", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        public TmWSTmGroup[] EndgetAssociatedTmGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup[])(results[0]));
        }
        
        public void getAssociatedTmGroupsAsync(string token, TmWSTm wSTm) {
            this.getAssociatedTmGroupsAsync(token, wSTm, null);
        }
        
        public void getAssociatedTmGroupsAsync(string token, TmWSTm wSTm, object userState) {
            if ((this.getAssociatedTmGroupsOperationCompleted == null)) {
                this.getAssociatedTmGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssociatedTmGroupsOperationCompleted);
            }
            this.InvokeAsync("getAssociatedTmGroups", new object[] {
                        token,
                        wSTm}, this.getAssociatedTmGroupsOperationCompleted, userState);
        }
        
        private void OngetAssociatedTmGroupsOperationCompleted(object arg) {
            if ((this.getAssociatedTmGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssociatedTmGroupsCompleted(this, new getAssociatedTmGroupsCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup[] getAssociatedTmGroups_(string token, string wSTm) {
            object[] results = this.Invoke("getAssociatedTmGroups_", new object[] {
                        token,
                        wSTm});
            return ((TmWSTmGroup[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAssociatedTmGroups_(string token, string wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssociatedTmGroups_", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        public TmWSTmGroup[] EndgetAssociatedTmGroups_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup[])(results[0]));
        }
        
        public void getAssociatedTmGroups_Async(string token, string wSTm) {
            this.getAssociatedTmGroups_Async(token, wSTm, null);
        }
        
        public void getAssociatedTmGroups_Async(string token, string wSTm, object userState) {
            if ((this.getAssociatedTmGroups_OperationCompleted == null)) {
                this.getAssociatedTmGroups_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssociatedTmGroups_OperationCompleted);
            }
            this.InvokeAsync("getAssociatedTmGroups_", new object[] {
                        token,
                        wSTm}, this.getAssociatedTmGroups_OperationCompleted, userState);
        }
        
        private void OngetAssociatedTmGroups_OperationCompleted(object arg) {
            if ((this.getAssociatedTmGroups_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssociatedTmGroups_Completed(this, new getAssociatedTmGroups_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TmWSTm wSTm, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTm,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, TmWSTm wSTm, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTm,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, TmWSTm wSTm, string attributeName) {
            this.getAttributeAsync(token, wSTm, attributeName, null);
        }
        
        public void getAttributeAsync(string token, TmWSTm wSTm, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTm,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs11(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage[] getSourceTargetLanguages(string token, TmWSTm wSTm, LinguisticWSLanguage sourceLanguage) {
            object[] results = this.Invoke("getSourceTargetLanguages", new object[] {
                        token,
                        wSTm,
                        sourceLanguage});
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSourceTargetLanguages(string token, TmWSTm wSTm, LinguisticWSLanguage sourceLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSourceTargetLanguages", new object[] {
                        token,
                        wSTm,
                        sourceLanguage}, callback, asyncState);
        }
        
        public LinguisticWSLanguage[] EndgetSourceTargetLanguages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        public void getSourceTargetLanguagesAsync(string token, TmWSTm wSTm, LinguisticWSLanguage sourceLanguage) {
            this.getSourceTargetLanguagesAsync(token, wSTm, sourceLanguage, null);
        }
        
        public void getSourceTargetLanguagesAsync(string token, TmWSTm wSTm, LinguisticWSLanguage sourceLanguage, object userState) {
            if ((this.getSourceTargetLanguagesOperationCompleted == null)) {
                this.getSourceTargetLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceTargetLanguagesOperationCompleted);
            }
            this.InvokeAsync("getSourceTargetLanguages", new object[] {
                        token,
                        wSTm,
                        sourceLanguage}, this.getSourceTargetLanguagesOperationCompleted, userState);
        }
        
        private void OngetSourceTargetLanguagesOperationCompleted(object arg) {
            if ((this.getSourceTargetLanguagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSourceTargetLanguagesCompleted(this, new getSourceTargetLanguagesCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage[] getSourceTargetLanguages_(string token, string wSTm, string sourceLanguage) {
            object[] results = this.Invoke("getSourceTargetLanguages_", new object[] {
                        token,
                        wSTm,
                        sourceLanguage});
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSourceTargetLanguages_(string token, string wSTm, string sourceLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSourceTargetLanguages_", new object[] {
                        token,
                        wSTm,
                        sourceLanguage}, callback, asyncState);
        }
        
        public LinguisticWSLanguage[] EndgetSourceTargetLanguages_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        public void getSourceTargetLanguages_Async(string token, string wSTm, string sourceLanguage) {
            this.getSourceTargetLanguages_Async(token, wSTm, sourceLanguage, null);
        }
        
        public void getSourceTargetLanguages_Async(string token, string wSTm, string sourceLanguage, object userState) {
            if ((this.getSourceTargetLanguages_OperationCompleted == null)) {
                this.getSourceTargetLanguages_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceTargetLanguages_OperationCompleted);
            }
            this.InvokeAsync("getSourceTargetLanguages_", new object[] {
                        token,
                        wSTm,
                        sourceLanguage}, this.getSourceTargetLanguages_OperationCompleted, userState);
        }
        
        private void OngetSourceTargetLanguages_OperationCompleted(object arg) {
            if ((this.getSourceTargetLanguages_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSourceTargetLanguages_Completed(this, new getSourceTargetLanguages_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getTmEntryCount(string token, TmWSTm wSTm) {
            object[] results = this.Invoke("getTmEntryCount", new object[] {
                        token,
                        wSTm});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetTmEntryCount(string token, TmWSTm wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTmEntryCount", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        public int EndgetTmEntryCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getTmEntryCountAsync(string token, TmWSTm wSTm) {
            this.getTmEntryCountAsync(token, wSTm, null);
        }
        
        public void getTmEntryCountAsync(string token, TmWSTm wSTm, object userState) {
            if ((this.getTmEntryCountOperationCompleted == null)) {
                this.getTmEntryCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTmEntryCountOperationCompleted);
            }
            this.InvokeAsync("getTmEntryCount", new object[] {
                        token,
                        wSTm}, this.getTmEntryCountOperationCompleted, userState);
        }
        
        private void OngetTmEntryCountOperationCompleted(object arg) {
            if ((this.getTmEntryCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTmEntryCountCompleted(this, new getTmEntryCountCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getTmEntryCount_(string token, string wSTm) {
            object[] results = this.Invoke("getTmEntryCount_", new object[] {
                        token,
                        wSTm});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetTmEntryCount_(string token, string wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTmEntryCount_", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        public int EndgetTmEntryCount_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getTmEntryCount_Async(string token, string wSTm) {
            this.getTmEntryCount_Async(token, wSTm, null);
        }
        
        public void getTmEntryCount_Async(string token, string wSTm, object userState) {
            if ((this.getTmEntryCount_OperationCompleted == null)) {
                this.getTmEntryCount_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTmEntryCount_OperationCompleted);
            }
            this.InvokeAsync("getTmEntryCount_", new object[] {
                        token,
                        wSTm}, this.getTmEntryCount_OperationCompleted, userState);
        }
        
        private void OngetTmEntryCount_OperationCompleted(object arg) {
            if ((this.getTmEntryCount_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTmEntryCount_Completed(this, new getTmEntryCount_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert(string token, TmWSTm wSTm, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("insert", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        public System.IAsyncResult Begininsert(string token, TmWSTm wSTm, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmEntry Endinsert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void insertAsync(string token, TmWSTm wSTm, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.insertAsync(token, wSTm, sourceText, targetText, sourceLanguage, targetLanguage, null);
        }
        
        public void insertAsync(string token, TmWSTm wSTm, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.insertOperationCompleted == null)) {
                this.insertOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOperationCompleted);
            }
            this.InvokeAsync("insert", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, this.insertOperationCompleted, userState);
        }
        
        private void OninsertOperationCompleted(object arg) {
            if ((this.insertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertCompleted(this, new insertCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert2(string token, TmWSTm wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("insert2", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        public System.IAsyncResult Begininsert2(string token, TmWSTm wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert2", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmEntry Endinsert2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void insert2Async(string token, TmWSTm wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.insert2Async(token, wSTm, sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage, null);
        }
        
        public void insert2Async(string token, TmWSTm wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.insert2OperationCompleted == null)) {
                this.insert2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsert2OperationCompleted);
            }
            this.InvokeAsync("insert2", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, this.insert2OperationCompleted, userState);
        }
        
        private void Oninsert2OperationCompleted(object arg) {
            if ((this.insert2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insert2Completed(this, new insert2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert2_(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("insert2_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        public System.IAsyncResult Begininsert2_(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert2_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmEntry Endinsert2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void insert2_Async(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage) {
            this.insert2_Async(token, wSTm, sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage, null);
        }
        
        public void insert2_Async(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.insert2_OperationCompleted == null)) {
                this.insert2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsert2_OperationCompleted);
            }
            this.InvokeAsync("insert2_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, this.insert2_OperationCompleted, userState);
        }
        
        private void Oninsert2_OperationCompleted(object arg) {
            if ((this.insert2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insert2_Completed(this, new insert2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert_(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("insert_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        public System.IAsyncResult Begininsert_(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmEntry Endinsert_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void insert_Async(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage) {
            this.insert_Async(token, wSTm, sourceText, targetText, sourceLanguage, targetLanguage, null);
        }
        
        public void insert_Async(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.insert_OperationCompleted == null)) {
                this.insert_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsert_OperationCompleted);
            }
            this.InvokeAsync("insert_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, this.insert_OperationCompleted, userState);
        }
        
        private void Oninsert_OperationCompleted(object arg) {
            if ((this.insert_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insert_Completed(this, new insert_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookup", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult Beginlookup(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] Endlookup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.lookupAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupOperationCompleted == null)) {
                this.lookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupOperationCompleted);
            }
            this.InvokeAsync("lookup", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookupOperationCompleted, userState);
        }
        
        private void OnlookupOperationCompleted(object arg) {
            if ((this.lookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupCompleted(this, new lookupCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup2(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            object[] results = this.Invoke("lookup2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult Beginlookup2(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        public TmWSTmHit[] Endlookup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookup2Async(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            this.lookup2Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        public void lookup2Async(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, object userState) {
            if ((this.lookup2OperationCompleted == null)) {
                this.lookup2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2OperationCompleted);
            }
            this.InvokeAsync("lookup2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookup2OperationCompleted, userState);
        }
        
        private void Onlookup2OperationCompleted(object arg) {
            if ((this.lookup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup2Completed(this, new lookup2CompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            object[] results = this.Invoke("lookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult Beginlookup2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        public TmWSTmHit[] Endlookup2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookup2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            this.lookup2_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        public void lookup2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, object userState) {
            if ((this.lookup2_OperationCompleted == null)) {
                this.lookup2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2_OperationCompleted);
            }
            this.InvokeAsync("lookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookup2_OperationCompleted, userState);
        }
        
        private void Onlookup2_OperationCompleted(object arg) {
            if ((this.lookup2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup2_Completed(this, new lookup2_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookupAll", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupAll(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupAll", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[][] EndlookupAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public void lookupAllAsync(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.lookupAllAsync(token, wSTm, searchTexts, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupAllAsync(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupAllOperationCompleted == null)) {
                this.lookupAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAllOperationCompleted);
            }
            this.InvokeAsync("lookupAll", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, this.lookupAllOperationCompleted, userState);
        }
        
        private void OnlookupAllOperationCompleted(object arg) {
            if ((this.lookupAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupAllCompleted(this, new lookupAllCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll2(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            object[] results = this.Invoke("lookupAll2", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupAll2(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupAll2", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        public TmWSTmHit[][] EndlookupAll2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public void lookupAll2Async(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            this.lookupAll2Async(token, wSTm, searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        public void lookupAll2Async(string token, TmWSTm wSTm, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, object userState) {
            if ((this.lookupAll2OperationCompleted == null)) {
                this.lookupAll2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAll2OperationCompleted);
            }
            this.InvokeAsync("lookupAll2", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookupAll2OperationCompleted, userState);
        }
        
        private void OnlookupAll2OperationCompleted(object arg) {
            if ((this.lookupAll2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupAll2Completed(this, new lookupAll2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll2_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            object[] results = this.Invoke("lookupAll2_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupAll2_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupAll2_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        public TmWSTmHit[][] EndlookupAll2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public void lookupAll2_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            this.lookupAll2_Async(token, wSTm, searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        public void lookupAll2_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, object userState) {
            if ((this.lookupAll2_OperationCompleted == null)) {
                this.lookupAll2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAll2_OperationCompleted);
            }
            this.InvokeAsync("lookupAll2_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookupAll2_OperationCompleted, userState);
        }
        
        private void OnlookupAll2_OperationCompleted(object arg) {
            if ((this.lookupAll2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupAll2_Completed(this, new lookupAll2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("lookupAll_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupAll_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupAll_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[][] EndlookupAll_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[][])(results[0]));
        }
        
        public void lookupAll_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage) {
            this.lookupAll_Async(token, wSTm, searchTexts, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupAll_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.lookupAll_OperationCompleted == null)) {
                this.lookupAll_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAll_OperationCompleted);
            }
            this.InvokeAsync("lookupAll_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, this.lookupAll_OperationCompleted, userState);
        }
        
        private void OnlookupAll_OperationCompleted(object arg) {
            if ((this.lookupAll_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupAll_Completed(this, new lookupAll_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookupByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupByTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.lookupByTargetAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupByTargetOperationCompleted == null)) {
                this.lookupByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTargetOperationCompleted);
            }
            this.InvokeAsync("lookupByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookupByTargetOperationCompleted, userState);
        }
        
        private void OnlookupByTargetOperationCompleted(object arg) {
            if ((this.lookupByTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupByTargetCompleted(this, new lookupByTargetCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget2(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupByTarget2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupByTarget2(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupByTarget2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupByTarget2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupByTarget2Async(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            this.lookupByTarget2Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupByTarget2Async(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, object userState) {
            if ((this.lookupByTarget2OperationCompleted == null)) {
                this.lookupByTarget2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTarget2OperationCompleted);
            }
            this.InvokeAsync("lookupByTarget2", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupByTarget2OperationCompleted, userState);
        }
        
        private void OnlookupByTarget2OperationCompleted(object arg) {
            if ((this.lookupByTarget2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupByTarget2Completed(this, new lookupByTarget2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupByTarget2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupByTarget2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupByTarget2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupByTarget2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupByTarget2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            this.lookupByTarget2_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupByTarget2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            if ((this.lookupByTarget2_OperationCompleted == null)) {
                this.lookupByTarget2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTarget2_OperationCompleted);
            }
            this.InvokeAsync("lookupByTarget2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupByTarget2_OperationCompleted, userState);
        }
        
        private void OnlookupByTarget2_OperationCompleted(object arg) {
            if ((this.lookupByTarget2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupByTarget2_Completed(this, new lookupByTarget2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("lookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupByTarget_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            this.lookupByTarget_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.lookupByTarget_OperationCompleted == null)) {
                this.lookupByTarget_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTarget_OperationCompleted);
            }
            this.InvokeAsync("lookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookupByTarget_OperationCompleted, userState);
        }
        
        private void OnlookupByTarget_OperationCompleted(object arg) {
            if ((this.lookupByTarget_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupByTarget_Completed(this, new lookupByTarget_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordance(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupConcordance", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupConcordance(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupConcordance", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupConcordance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupConcordanceAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            this.lookupConcordanceAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupConcordanceAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, object userState) {
            if ((this.lookupConcordanceOperationCompleted == null)) {
                this.lookupConcordanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupConcordanceOperationCompleted);
            }
            this.InvokeAsync("lookupConcordance", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupConcordanceOperationCompleted, userState);
        }
        
        private void OnlookupConcordanceOperationCompleted(object arg) {
            if ((this.lookupConcordanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupConcordanceCompleted(this, new lookupConcordanceCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordanceByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupConcordanceByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupConcordanceByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupConcordanceByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupConcordanceByTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupConcordanceByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            this.lookupConcordanceByTargetAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupConcordanceByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, object userState) {
            if ((this.lookupConcordanceByTargetOperationCompleted == null)) {
                this.lookupConcordanceByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupConcordanceByTargetOperationCompleted);
            }
            this.InvokeAsync("lookupConcordanceByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupConcordanceByTargetOperationCompleted, userState);
        }
        
        private void OnlookupConcordanceByTargetOperationCompleted(object arg) {
            if ((this.lookupConcordanceByTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupConcordanceByTargetCompleted(this, new lookupConcordanceByTargetCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordanceByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupConcordanceByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupConcordanceByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupConcordanceByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupConcordanceByTarget_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupConcordanceByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            this.lookupConcordanceByTarget_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupConcordanceByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            if ((this.lookupConcordanceByTarget_OperationCompleted == null)) {
                this.lookupConcordanceByTarget_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupConcordanceByTarget_OperationCompleted);
            }
            this.InvokeAsync("lookupConcordanceByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupConcordanceByTarget_OperationCompleted, userState);
        }
        
        private void OnlookupConcordanceByTarget_OperationCompleted(object arg) {
            if ((this.lookupConcordanceByTarget_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupConcordanceByTarget_Completed(this, new lookupConcordanceByTarget_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordance_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupConcordance_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupConcordance_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupConcordance_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupConcordance_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupConcordance_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            this.lookupConcordance_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupConcordance_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            if ((this.lookupConcordance_OperationCompleted == null)) {
                this.lookupConcordance_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupConcordance_OperationCompleted);
            }
            this.InvokeAsync("lookupConcordance_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupConcordance_OperationCompleted, userState);
        }
        
        private void OnlookupConcordance_OperationCompleted(object arg) {
            if ((this.lookupConcordance_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupConcordance_Completed(this, new lookupConcordance_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry lookupICE(string token, TmWSTm wSTm, string searchText, string prevSourceText, string nextSourceText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookupICE", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginlookupICE(string token, TmWSTm wSTm, string searchText, string prevSourceText, string nextSourceText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupICE", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmEntry EndlookupICE(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void lookupICEAsync(string token, TmWSTm wSTm, string searchText, string prevSourceText, string nextSourceText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.lookupICEAsync(token, wSTm, searchText, prevSourceText, nextSourceText, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupICEAsync(string token, TmWSTm wSTm, string searchText, string prevSourceText, string nextSourceText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupICEOperationCompleted == null)) {
                this.lookupICEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupICEOperationCompleted);
            }
            this.InvokeAsync("lookupICE", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage}, this.lookupICEOperationCompleted, userState);
        }
        
        private void OnlookupICEOperationCompleted(object arg) {
            if ((this.lookupICECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupICECompleted(this, new lookupICECompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry lookupICE_(string token, string wSTm, string searchText, string prevSourceText, string nextSourceText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("lookupICE_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginlookupICE_(string token, string wSTm, string searchText, string prevSourceText, string nextSourceText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupICE_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmEntry EndlookupICE_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void lookupICE_Async(string token, string wSTm, string searchText, string prevSourceText, string nextSourceText, string sourceLanguage, string targetLanguage) {
            this.lookupICE_Async(token, wSTm, searchText, prevSourceText, nextSourceText, sourceLanguage, targetLanguage, null);
        }
        
        public void lookupICE_Async(string token, string wSTm, string searchText, string prevSourceText, string nextSourceText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.lookupICE_OperationCompleted == null)) {
                this.lookupICE_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupICE_OperationCompleted);
            }
            this.InvokeAsync("lookupICE_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage}, this.lookupICE_OperationCompleted, userState);
        }
        
        private void OnlookupICE_OperationCompleted(object arg) {
            if ((this.lookupICE_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupICE_Completed(this, new lookupICE_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstring(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstring", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupSubstring(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupSubstring", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupSubstring(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupSubstringAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            this.lookupSubstringAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupSubstringAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, object userState) {
            if ((this.lookupSubstringOperationCompleted == null)) {
                this.lookupSubstringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupSubstringOperationCompleted);
            }
            this.InvokeAsync("lookupSubstring", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupSubstringOperationCompleted, userState);
        }
        
        private void OnlookupSubstringOperationCompleted(object arg) {
            if ((this.lookupSubstringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupSubstringCompleted(this, new lookupSubstringCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstringByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstringByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupSubstringByTarget(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupSubstringByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupSubstringByTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupSubstringByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            this.lookupSubstringByTargetAsync(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupSubstringByTargetAsync(string token, TmWSTm wSTm, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, object userState) {
            if ((this.lookupSubstringByTargetOperationCompleted == null)) {
                this.lookupSubstringByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupSubstringByTargetOperationCompleted);
            }
            this.InvokeAsync("lookupSubstringByTarget", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupSubstringByTargetOperationCompleted, userState);
        }
        
        private void OnlookupSubstringByTargetOperationCompleted(object arg) {
            if ((this.lookupSubstringByTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupSubstringByTargetCompleted(this, new lookupSubstringByTargetCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstringByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstringByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupSubstringByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupSubstringByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupSubstringByTarget_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupSubstringByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            this.lookupSubstringByTarget_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupSubstringByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            if ((this.lookupSubstringByTarget_OperationCompleted == null)) {
                this.lookupSubstringByTarget_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupSubstringByTarget_OperationCompleted);
            }
            this.InvokeAsync("lookupSubstringByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupSubstringByTarget_OperationCompleted, userState);
        }
        
        private void OnlookupSubstringByTarget_OperationCompleted(object arg) {
            if ((this.lookupSubstringByTarget_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupSubstringByTarget_Completed(this, new lookupSubstringByTarget_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstring_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstring_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupSubstring_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupSubstring_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndlookupSubstring_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookupSubstring_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            this.lookupSubstring_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        public void lookupSubstring_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            if ((this.lookupSubstring_OperationCompleted == null)) {
                this.lookupSubstring_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupSubstring_OperationCompleted);
            }
            this.InvokeAsync("lookupSubstring_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupSubstring_OperationCompleted, userState);
        }
        
        private void OnlookupSubstring_OperationCompleted(object arg) {
            if ((this.lookupSubstring_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupSubstring_Completed(this, new lookupSubstring_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("lookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult Beginlookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] Endlookup_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void lookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            this.lookup_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void lookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.lookup_OperationCompleted == null)) {
                this.lookup_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup_OperationCompleted);
            }
            this.InvokeAsync("lookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookup_OperationCompleted, userState);
        }
        
        private void Onlookup_OperationCompleted(object arg) {
            if ((this.lookup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup_Completed(this, new lookup_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void preTranslate(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, double minMatchScore) {
            this.Invoke("preTranslate", new object[] {
                        token,
                        wSTm,
                        assetTranslation,
                        minMatchScore});
        }
        
        public System.IAsyncResult BeginpreTranslate(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, double minMatchScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("preTranslate", new object[] {
                        token,
                        wSTm,
                        assetTranslation,
                        minMatchScore}, callback, asyncState);
        }
        
        public void EndpreTranslate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void preTranslateAsync(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, double minMatchScore) {
            this.preTranslateAsync(token, wSTm, assetTranslation, minMatchScore, null);
        }
        
        public void preTranslateAsync(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, double minMatchScore, object userState) {
            if ((this.preTranslateOperationCompleted == null)) {
                this.preTranslateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpreTranslateOperationCompleted);
            }
            this.InvokeAsync("preTranslate", new object[] {
                        token,
                        wSTm,
                        assetTranslation,
                        minMatchScore}, this.preTranslateOperationCompleted, userState);
        }
        
        private void OnpreTranslateOperationCompleted(object arg) {
            if ((this.preTranslateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.preTranslateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void preTranslate_(string token, string tm, string sourcePath, string targetPath, double minMatchScore) {
            this.Invoke("preTranslate_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath,
                        minMatchScore});
        }
        
        public System.IAsyncResult BeginpreTranslate_(string token, string tm, string sourcePath, string targetPath, double minMatchScore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("preTranslate_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath,
                        minMatchScore}, callback, asyncState);
        }
        
        public void EndpreTranslate_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void preTranslate_Async(string token, string tm, string sourcePath, string targetPath, double minMatchScore) {
            this.preTranslate_Async(token, tm, sourcePath, targetPath, minMatchScore, null);
        }
        
        public void preTranslate_Async(string token, string tm, string sourcePath, string targetPath, double minMatchScore, object userState) {
            if ((this.preTranslate_OperationCompleted == null)) {
                this.preTranslate_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnpreTranslate_OperationCompleted);
            }
            this.InvokeAsync("preTranslate_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath,
                        minMatchScore}, this.preTranslate_OperationCompleted, userState);
        }
        
        private void OnpreTranslate_OperationCompleted(object arg) {
            if ((this.preTranslate_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.preTranslate_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void remove(string token, TmWSTm wSTm, TmWSTmEntry entry) {
            this.Invoke("remove", new object[] {
                        token,
                        wSTm,
                        entry});
        }
        
        public System.IAsyncResult Beginremove(string token, TmWSTm wSTm, TmWSTmEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                        token,
                        wSTm,
                        entry}, callback, asyncState);
        }
        
        public void Endremove(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeAsync(string token, TmWSTm wSTm, TmWSTmEntry entry) {
            this.removeAsync(token, wSTm, entry, null);
        }
        
        public void removeAsync(string token, TmWSTm wSTm, TmWSTmEntry entry, object userState) {
            if ((this.removeOperationCompleted == null)) {
                this.removeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveOperationCompleted);
            }
            this.InvokeAsync("remove", new object[] {
                        token,
                        wSTm,
                        entry}, this.removeOperationCompleted, userState);
        }
        
        private void OnremoveOperationCompleted(object arg) {
            if ((this.removeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void remove_(string token, string tm, int entryId) {
            this.Invoke("remove_", new object[] {
                        token,
                        tm,
                        entryId});
        }
        
        public System.IAsyncResult Beginremove_(string token, string tm, int entryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove_", new object[] {
                        token,
                        tm,
                        entryId}, callback, asyncState);
        }
        
        public void Endremove_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void remove_Async(string token, string tm, int entryId) {
            this.remove_Async(token, tm, entryId, null);
        }
        
        public void remove_Async(string token, string tm, int entryId, object userState) {
            if ((this.remove_OperationCompleted == null)) {
                this.remove_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onremove_OperationCompleted);
            }
            this.InvokeAsync("remove_", new object[] {
                        token,
                        tm,
                        entryId}, this.remove_OperationCompleted, userState);
        }
        
        private void Onremove_OperationCompleted(object arg) {
            if ((this.remove_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.remove_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry[] searchFreeform(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults) {
            object[] results = this.Invoke("searchFreeform", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults});
            return ((TmWSTmEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginsearchFreeform(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchFreeform", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, callback, asyncState);
        }
        
        public TmWSTmEntry[] EndsearchFreeform(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry[])(results[0]));
        }
        
        public void searchFreeformAsync(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults) {
            this.searchFreeformAsync(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, maxResults, null);
        }
        
        public void searchFreeformAsync(string token, TmWSTm wSTm, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults, object userState) {
            if ((this.searchFreeformOperationCompleted == null)) {
                this.searchFreeformOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeformOperationCompleted);
            }
            this.InvokeAsync("searchFreeform", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, this.searchFreeformOperationCompleted, userState);
        }
        
        private void OnsearchFreeformOperationCompleted(object arg) {
            if ((this.searchFreeformCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFreeformCompleted(this, new searchFreeformCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry[] searchFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults) {
            object[] results = this.Invoke("searchFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults});
            return ((TmWSTmEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginsearchFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, callback, asyncState);
        }
        
        public TmWSTmEntry[] EndsearchFreeform_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry[])(results[0]));
        }
        
        public void searchFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults) {
            this.searchFreeform_Async(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, maxResults, null);
        }
        
        public void searchFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults, object userState) {
            if ((this.searchFreeform_OperationCompleted == null)) {
                this.searchFreeform_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeform_OperationCompleted);
            }
            this.InvokeAsync("searchFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, this.searchFreeform_OperationCompleted, userState);
        }
        
        private void OnsearchFreeform_OperationCompleted(object arg) {
            if ((this.searchFreeform_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFreeform_Completed(this, new searchFreeform_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void setAttribute(string token, TmWSTm wSTm, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTm,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, TmWSTm wSTm, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTm,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, TmWSTm wSTm, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTm, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, TmWSTm wSTm, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTm,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void setFileAttribute(string token, TmWSTm wSTm, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTm,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, TmWSTm wSTm, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTm,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, TmWSTm wSTm, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTm, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, TmWSTm wSTm, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTm,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void update(string token, TmWSTm wSTm) {
            this.Invoke("update", new object[] {
                        token,
                        wSTm});
        }
        
        public System.IAsyncResult Beginupdate(string token, TmWSTm wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, TmWSTm wSTm) {
            this.updateAsync(token, wSTm, null);
        }
        
        public void updateAsync(string token, TmWSTm wSTm, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSTm}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void updateWithAsset(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation) {
            this.Invoke("updateWithAsset", new object[] {
                        token,
                        wSTm,
                        assetTranslation});
        }
        
        public System.IAsyncResult BeginupdateWithAsset(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateWithAsset", new object[] {
                        token,
                        wSTm,
                        assetTranslation}, callback, asyncState);
        }
        
        public void EndupdateWithAsset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateWithAssetAsync(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation) {
            this.updateWithAssetAsync(token, wSTm, assetTranslation, null);
        }
        
        public void updateWithAssetAsync(string token, TmWSTm wSTm, AssetWSAssetTranslation assetTranslation, object userState) {
            if ((this.updateWithAssetOperationCompleted == null)) {
                this.updateWithAssetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateWithAssetOperationCompleted);
            }
            this.InvokeAsync("updateWithAsset", new object[] {
                        token,
                        wSTm,
                        assetTranslation}, this.updateWithAssetOperationCompleted, userState);
        }
        
        private void OnupdateWithAssetOperationCompleted(object arg) {
            if ((this.updateWithAssetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateWithAssetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTm")]
        public void updateWithAsset_(string token, string tm, string sourcePath, string targetPath) {
            this.Invoke("updateWithAsset_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath});
        }
        
        public System.IAsyncResult BeginupdateWithAsset_(string token, string tm, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateWithAsset_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        public void EndupdateWithAsset_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateWithAsset_Async(string token, string tm, string sourcePath, string targetPath) {
            this.updateWithAsset_Async(token, tm, sourcePath, targetPath, null);
        }
        
        public void updateWithAsset_Async(string token, string tm, string sourcePath, string targetPath, object userState) {
            if ((this.updateWithAsset_OperationCompleted == null)) {
                this.updateWithAsset_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateWithAsset_OperationCompleted);
            }
            this.InvokeAsync("updateWithAsset_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, this.updateWithAsset_OperationCompleted, userState);
        }
        
        private void OnupdateWithAsset_OperationCompleted(object arg) {
            if ((this.updateWithAsset_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateWithAsset_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
