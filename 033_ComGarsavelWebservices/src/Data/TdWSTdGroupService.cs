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
    [System.Web.Services.WebServiceBindingAttribute(Name="TdWSTdGroupService", Namespace="http://webservices.garsavel.com/")]
    public class TdWSTdGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createTdEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTdEntry_OperationCompleted;
        
        private System.Threading.SendOrPostCallback findTermsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findTerms4OperationCompleted;
        
        private System.Threading.SendOrPostCallback findTerms4_OperationCompleted;
        
        private System.Threading.SendOrPostCallback findTerms_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEntry_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTerm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookup2OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookup2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards2OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards3OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards3_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards4OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards4_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupWithWildcards_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback proposeTdEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback proposeTdEntry2OperationCompleted;
        
        private System.Threading.SendOrPostCallback proposeTdEntry2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback proposeTdEntry_OperationCompleted;
        
        private System.Threading.SendOrPostCallback purgeOperationCompleted;
        
        private System.Threading.SendOrPostCallback purge_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback remove_OperationCompleted;
        
        private System.Threading.SendOrPostCallback searchFreeformOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchFreeform_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTds_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setWriteTdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setWriteTd_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        /// <remarks/>
        public TdWSTdGroupService() {
            this.Url = "http://localhost:8080/ws/services/TdWSTdGroup";
        }
        
        /// <remarks/>
        public event addTdCompletedEventHandler addTdCompleted;
        
        /// <remarks/>
        public event addTd_CompletedEventHandler addTd_Completed;
        
        /// <remarks/>
        public event createTdEntryCompletedEventHandler1 createTdEntryCompleted;
        
        /// <remarks/>
        public event createTdEntry_CompletedEventHandler createTdEntry_Completed;
        
        /// <remarks/>
        public event findTermsCompletedEventHandler1 findTermsCompleted;
        
        /// <remarks/>
        public event findTerms4CompletedEventHandler1 findTerms4Completed;
        
        /// <remarks/>
        public event findTerms4_CompletedEventHandler findTerms4_Completed;
        
        /// <remarks/>
        public event findTerms_CompletedEventHandler findTerms_Completed;
        
        /// <remarks/>
        public event getAttributeCompletedEventHandler27 getAttributeCompleted;
        
        /// <remarks/>
        public event getEntryCompletedEventHandler3 getEntryCompleted;
        
        /// <remarks/>
        public event getEntry_CompletedEventHandler getEntry_Completed;
        
        /// <remarks/>
        public event getTermCompletedEventHandler2 getTermCompleted;
        
        /// <remarks/>
        public event getTerm_CompletedEventHandler getTerm_Completed;
        
        /// <remarks/>
        public event lookupCompletedEventHandler3 lookupCompleted;
        
        /// <remarks/>
        public event lookup2CompletedEventHandler3 lookup2Completed;
        
        /// <remarks/>
        public event lookup2_CompletedEventHandler lookup2_Completed;
        
        /// <remarks/>
        public event lookupWithWildcardsCompletedEventHandler1 lookupWithWildcardsCompleted;
        
        /// <remarks/>
        public event lookupWithWildcards2CompletedEventHandler1 lookupWithWildcards2Completed;
        
        /// <remarks/>
        public event lookupWithWildcards2_CompletedEventHandler lookupWithWildcards2_Completed;
        
        /// <remarks/>
        public event lookupWithWildcards3CompletedEventHandler1 lookupWithWildcards3Completed;
        
        /// <remarks/>
        public event lookupWithWildcards3_CompletedEventHandler lookupWithWildcards3_Completed;
        
        /// <remarks/>
        public event lookupWithWildcards4CompletedEventHandler1 lookupWithWildcards4Completed;
        
        /// <remarks/>
        public event lookupWithWildcards4_CompletedEventHandler lookupWithWildcards4_Completed;
        
        /// <remarks/>
        public event lookupWithWildcards_CompletedEventHandler lookupWithWildcards_Completed;
        
        /// <remarks/>
        public event lookup_CompletedEventHandler lookup_Completed;
        
        /// <remarks/>
        public event proposeTdEntryCompletedEventHandler1 proposeTdEntryCompleted;
        
        /// <remarks/>
        public event proposeTdEntry2CompletedEventHandler1 proposeTdEntry2Completed;
        
        /// <remarks/>
        public event proposeTdEntry2_CompletedEventHandler proposeTdEntry2_Completed;
        
        /// <remarks/>
        public event proposeTdEntry_CompletedEventHandler proposeTdEntry_Completed;
        
        /// <remarks/>
        public event purgeCompletedEventHandler1 purgeCompleted;
        
        /// <remarks/>
        public event purge_CompletedEventHandler purge_Completed;
        
        /// <remarks/>
        public event removeCompletedEventHandler5 removeCompleted;
        
        /// <remarks/>
        public event removeTdCompletedEventHandler removeTdCompleted;
        
        /// <remarks/>
        public event removeTd_CompletedEventHandler removeTd_Completed;
        
        /// <remarks/>
        public event remove_CompletedEventHandler remove_Completed;
        
        /// <remarks/>
        public event searchFreeformCompletedEventHandler3 searchFreeformCompleted;
        
        /// <remarks/>
        public event searchFreeform_CompletedEventHandler searchFreeform_Completed;
        
        /// <remarks/>
        public event setAttributeCompletedEventHandler27 setAttributeCompleted;
        
        /// <remarks/>
        public event setFileAttributeCompletedEventHandler27 setFileAttributeCompleted;
        
        /// <remarks/>
        public event setTdsCompletedEventHandler setTdsCompleted;
        
        /// <remarks/>
        public event setTds_CompletedEventHandler setTds_Completed;
        
        /// <remarks/>
        public event setWriteTdCompletedEventHandler setWriteTdCompleted;
        
        /// <remarks/>
        public event setWriteTd_CompletedEventHandler setWriteTd_Completed;
        
        /// <remarks/>
        public event updateCompletedEventHandler44 updateCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup addTd(string token, TdWSTdGroup wSTdGroup, TdWSTd td) {
            object[] results = this.Invoke("addTd", new object[] {
                        token,
                        wSTdGroup,
                        td});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddTd(string token, TdWSTdGroup wSTdGroup, TdWSTd td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addTd", new object[] {
                        token,
                        wSTdGroup,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndaddTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void addTdAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd td) {
            this.addTdAsync(token, wSTdGroup, td, null);
        }
        
        /// <remarks/>
        public void addTdAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd td, object userState) {
            if ((this.addTdOperationCompleted == null)) {
                this.addTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTdOperationCompleted);
            }
            this.InvokeAsync("addTd", new object[] {
                        token,
                        wSTdGroup,
                        td}, this.addTdOperationCompleted, userState);
        }
        
        private void OnaddTdOperationCompleted(object arg) {
            if ((this.addTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addTdCompleted(this, new addTdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup addTd_(string token, string wSTdGroup, string td) {
            object[] results = this.Invoke("addTd_", new object[] {
                        token,
                        wSTdGroup,
                        td});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddTd_(string token, string wSTdGroup, string td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addTd_", new object[] {
                        token,
                        wSTdGroup,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndaddTd_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void addTd_Async(string token, string wSTdGroup, string td) {
            this.addTd_Async(token, wSTdGroup, td, null);
        }
        
        /// <remarks/>
        public void addTd_Async(string token, string wSTdGroup, string td, object userState) {
            if ((this.addTd_OperationCompleted == null)) {
                this.addTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTd_OperationCompleted);
            }
            this.InvokeAsync("addTd_", new object[] {
                        token,
                        wSTdGroup,
                        td}, this.addTd_OperationCompleted, userState);
        }
        
        private void OnaddTd_OperationCompleted(object arg) {
            if ((this.addTd_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addTd_Completed(this, new addTd_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry createTdEntry(string token, TdWSTdGroup wSTdGroup) {
            object[] results = this.Invoke("createTdEntry", new object[] {
                        token,
                        wSTdGroup});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTdEntry(string token, TdWSTdGroup wSTdGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTdEntry", new object[] {
                        token,
                        wSTdGroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndcreateTdEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void createTdEntryAsync(string token, TdWSTdGroup wSTdGroup) {
            this.createTdEntryAsync(token, wSTdGroup, null);
        }
        
        /// <remarks/>
        public void createTdEntryAsync(string token, TdWSTdGroup wSTdGroup, object userState) {
            if ((this.createTdEntryOperationCompleted == null)) {
                this.createTdEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdEntryOperationCompleted);
            }
            this.InvokeAsync("createTdEntry", new object[] {
                        token,
                        wSTdGroup}, this.createTdEntryOperationCompleted, userState);
        }
        
        private void OncreateTdEntryOperationCompleted(object arg) {
            if ((this.createTdEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdEntryCompleted(this, new createTdEntryCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry createTdEntry_(string token, string wSTd) {
            object[] results = this.Invoke("createTdEntry_", new object[] {
                        token,
                        wSTd});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTdEntry_(string token, string wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTdEntry_", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndcreateTdEntry_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void createTdEntry_Async(string token, string wSTd) {
            this.createTdEntry_Async(token, wSTd, null);
        }
        
        /// <remarks/>
        public void createTdEntry_Async(string token, string wSTd, object userState) {
            if ((this.createTdEntry_OperationCompleted == null)) {
                this.createTdEntry_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdEntry_OperationCompleted);
            }
            this.InvokeAsync("createTdEntry_", new object[] {
                        token,
                        wSTd}, this.createTdEntry_OperationCompleted, userState);
        }
        
        private void OncreateTdEntry_OperationCompleted(object arg) {
            if ((this.createTdEntry_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdEntry_Completed(this, new createTdEntry_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[][] findTerms(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("findTerms", new object[] {
                        token,
                        wSTdGroup,
                        text,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindTerms(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms", new object[] {
                        token,
                        wSTdGroup,
                        text,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[][] EndfindTerms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public void findTermsAsync(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            this.findTermsAsync(token, wSTdGroup, text, language, targetLanguage, null);
        }
        
        /// <remarks/>
        public void findTermsAsync(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.findTermsOperationCompleted == null)) {
                this.findTermsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindTermsOperationCompleted);
            }
            this.InvokeAsync("findTerms", new object[] {
                        token,
                        wSTdGroup,
                        text,
                        language,
                        targetLanguage}, this.findTermsOperationCompleted, userState);
        }
        
        private void OnfindTermsOperationCompleted(object arg) {
            if ((this.findTermsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTermsCompleted(this, new findTermsCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[][] findTerms4(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("findTerms4", new object[] {
                        token,
                        wSTdGroup,
                        text,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindTerms4(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms4", new object[] {
                        token,
                        wSTdGroup,
                        text,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[][] EndfindTerms4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public void findTerms4Async(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.findTerms4Async(token, wSTdGroup, text, language, targetLanguage, statuses, null);
        }
        
        /// <remarks/>
        public void findTerms4Async(string token, TdWSTdGroup wSTdGroup, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.findTerms4OperationCompleted == null)) {
                this.findTerms4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindTerms4OperationCompleted);
            }
            this.InvokeAsync("findTerms4", new object[] {
                        token,
                        wSTdGroup,
                        text,
                        language,
                        targetLanguage,
                        statuses}, this.findTerms4OperationCompleted, userState);
        }
        
        private void OnfindTerms4OperationCompleted(object arg) {
            if ((this.findTerms4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTerms4Completed(this, new findTerms4CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[][] findTerms4_(string token, string wSTd, string text, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("findTerms4_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindTerms4_(string token, string wSTd, string text, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms4_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[][] EndfindTerms4_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public void findTerms4_Async(string token, string wSTd, string text, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.findTerms4_Async(token, wSTd, text, language, targetLanguage, statuses, null);
        }
        
        /// <remarks/>
        public void findTerms4_Async(string token, string wSTd, string text, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.findTerms4_OperationCompleted == null)) {
                this.findTerms4_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindTerms4_OperationCompleted);
            }
            this.InvokeAsync("findTerms4_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses}, this.findTerms4_OperationCompleted, userState);
        }
        
        private void OnfindTerms4_OperationCompleted(object arg) {
            if ((this.findTerms4_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTerms4_Completed(this, new findTerms4_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[][] findTerms_(string token, string wSTd, string text, string language, string targetLanguage) {
            object[] results = this.Invoke("findTerms_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindTerms_(string token, string wSTd, string text, string language, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[][] EndfindTerms_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        /// <remarks/>
        public void findTerms_Async(string token, string wSTd, string text, string language, string targetLanguage) {
            this.findTerms_Async(token, wSTd, text, language, targetLanguage, null);
        }
        
        /// <remarks/>
        public void findTerms_Async(string token, string wSTd, string text, string language, string targetLanguage, object userState) {
            if ((this.findTerms_OperationCompleted == null)) {
                this.findTerms_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindTerms_OperationCompleted);
            }
            this.InvokeAsync("findTerms_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage}, this.findTerms_OperationCompleted, userState);
        }
        
        private void OnfindTerms_OperationCompleted(object arg) {
            if ((this.findTerms_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTerms_Completed(this, new findTerms_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TdWSTdGroup wSTdGroup, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTdGroup,
                        attributeName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAttribute(string token, TdWSTdGroup wSTdGroup, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTdGroup,
                        attributeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, TdWSTdGroup wSTdGroup, string attributeName) {
            this.getAttributeAsync(token, wSTdGroup, attributeName, null);
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, TdWSTdGroup wSTdGroup, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTdGroup,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs27(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry getEntry(string token, TdWSTdGroup wSTdGroup, int id) {
            object[] results = this.Invoke("getEntry", new object[] {
                        token,
                        wSTdGroup,
                        id});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEntry(string token, TdWSTdGroup wSTdGroup, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEntry", new object[] {
                        token,
                        wSTdGroup,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndgetEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void getEntryAsync(string token, TdWSTdGroup wSTdGroup, int id) {
            this.getEntryAsync(token, wSTdGroup, id, null);
        }
        
        /// <remarks/>
        public void getEntryAsync(string token, TdWSTdGroup wSTdGroup, int id, object userState) {
            if ((this.getEntryOperationCompleted == null)) {
                this.getEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEntryOperationCompleted);
            }
            this.InvokeAsync("getEntry", new object[] {
                        token,
                        wSTdGroup,
                        id}, this.getEntryOperationCompleted, userState);
        }
        
        private void OngetEntryOperationCompleted(object arg) {
            if ((this.getEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEntryCompleted(this, new getEntryCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry getEntry_(string token, string wSTd, int id) {
            object[] results = this.Invoke("getEntry_", new object[] {
                        token,
                        wSTd,
                        id});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEntry_(string token, string wSTd, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEntry_", new object[] {
                        token,
                        wSTd,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndgetEntry_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void getEntry_Async(string token, string wSTd, int id) {
            this.getEntry_Async(token, wSTd, id, null);
        }
        
        /// <remarks/>
        public void getEntry_Async(string token, string wSTd, int id, object userState) {
            if ((this.getEntry_OperationCompleted == null)) {
                this.getEntry_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEntry_OperationCompleted);
            }
            this.InvokeAsync("getEntry_", new object[] {
                        token,
                        wSTd,
                        id}, this.getEntry_OperationCompleted, userState);
        }
        
        private void OngetEntry_OperationCompleted(object arg) {
            if ((this.getEntry_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEntry_Completed(this, new getEntry_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm getTerm(string token, TdWSTdGroup wSTdGroup, int id) {
            object[] results = this.Invoke("getTerm", new object[] {
                        token,
                        wSTdGroup,
                        id});
            return ((TdWSTdTerm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTerm(string token, TdWSTdGroup wSTdGroup, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTerm", new object[] {
                        token,
                        wSTdGroup,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm EndgetTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        /// <remarks/>
        public void getTermAsync(string token, TdWSTdGroup wSTdGroup, int id) {
            this.getTermAsync(token, wSTdGroup, id, null);
        }
        
        /// <remarks/>
        public void getTermAsync(string token, TdWSTdGroup wSTdGroup, int id, object userState) {
            if ((this.getTermOperationCompleted == null)) {
                this.getTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTermOperationCompleted);
            }
            this.InvokeAsync("getTerm", new object[] {
                        token,
                        wSTdGroup,
                        id}, this.getTermOperationCompleted, userState);
        }
        
        private void OngetTermOperationCompleted(object arg) {
            if ((this.getTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTermCompleted(this, new getTermCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm getTerm_(string token, string wSTd, int id) {
            object[] results = this.Invoke("getTerm_", new object[] {
                        token,
                        wSTd,
                        id});
            return ((TdWSTdTerm)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTerm_(string token, string wSTd, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTerm_", new object[] {
                        token,
                        wSTd,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm EndgetTerm_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        /// <remarks/>
        public void getTerm_Async(string token, string wSTd, int id) {
            this.getTerm_Async(token, wSTd, id, null);
        }
        
        /// <remarks/>
        public void getTerm_Async(string token, string wSTd, int id, object userState) {
            if ((this.getTerm_OperationCompleted == null)) {
                this.getTerm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTerm_OperationCompleted);
            }
            this.InvokeAsync("getTerm_", new object[] {
                        token,
                        wSTd,
                        id}, this.getTerm_OperationCompleted, userState);
        }
        
        private void OngetTerm_OperationCompleted(object arg) {
            if ((this.getTerm_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTerm_Completed(this, new getTerm_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookup(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookup", new object[] {
                        token,
                        wSTdGroup,
                        term,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup", new object[] {
                        token,
                        wSTdGroup,
                        term,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] Endlookup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupAsync(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            this.lookupAsync(token, wSTdGroup, term, language, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupAsync(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupOperationCompleted == null)) {
                this.lookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupOperationCompleted);
            }
            this.InvokeAsync("lookup", new object[] {
                        token,
                        wSTdGroup,
                        term,
                        language,
                        targetLanguage}, this.lookupOperationCompleted, userState);
        }
        
        private void OnlookupOperationCompleted(object arg) {
            if ((this.lookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupCompleted(this, new lookupCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookup2(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookup2", new object[] {
                        token,
                        wSTdGroup,
                        term,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup2(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup2", new object[] {
                        token,
                        wSTdGroup,
                        term,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] Endlookup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookup2Async(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookup2Async(token, wSTdGroup, term, language, targetLanguage, statuses, null);
        }
        
        /// <remarks/>
        public void lookup2Async(string token, TdWSTdGroup wSTdGroup, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookup2OperationCompleted == null)) {
                this.lookup2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2OperationCompleted);
            }
            this.InvokeAsync("lookup2", new object[] {
                        token,
                        wSTdGroup,
                        term,
                        language,
                        targetLanguage,
                        statuses}, this.lookup2OperationCompleted, userState);
        }
        
        private void Onlookup2OperationCompleted(object arg) {
            if ((this.lookup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup2Completed(this, new lookup2CompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookup2_(string token, string wSTd, string term, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookup2_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup2_(string token, string wSTd, string term, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup2_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] Endlookup2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookup2_Async(string token, string wSTd, string term, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookup2_Async(token, wSTd, term, language, targetLanguage, statuses, null);
        }
        
        /// <remarks/>
        public void lookup2_Async(string token, string wSTd, string term, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookup2_OperationCompleted == null)) {
                this.lookup2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2_OperationCompleted);
            }
            this.InvokeAsync("lookup2_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses}, this.lookup2_OperationCompleted, userState);
        }
        
        private void Onlookup2_OperationCompleted(object arg) {
            if ((this.lookup2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup2_Completed(this, new lookup2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language) {
            object[] results = this.Invoke("lookupWithWildcards", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcardsAsync(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language) {
            this.lookupWithWildcardsAsync(token, wSTdGroup, termPattern, language, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcardsAsync(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, object userState) {
            if ((this.lookupWithWildcardsOperationCompleted == null)) {
                this.lookupWithWildcardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcardsOperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language}, this.lookupWithWildcardsOperationCompleted, userState);
        }
        
        private void OnlookupWithWildcardsOperationCompleted(object arg) {
            if ((this.lookupWithWildcardsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcardsCompleted(this, new lookupWithWildcardsCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards2(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookupWithWildcards2", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards2(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards2", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards2Async(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            this.lookupWithWildcards2Async(token, wSTdGroup, termPattern, language, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards2Async(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupWithWildcards2OperationCompleted == null)) {
                this.lookupWithWildcards2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards2OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards2", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        targetLanguage}, this.lookupWithWildcards2OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards2OperationCompleted(object arg) {
            if ((this.lookupWithWildcards2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards2Completed(this, new lookupWithWildcards2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards2_(string token, string wSTd, string termPattern, string language, string targetLanguage) {
            object[] results = this.Invoke("lookupWithWildcards2_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards2_(string token, string wSTd, string termPattern, string language, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards2_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards2_Async(string token, string wSTd, string termPattern, string language, string targetLanguage) {
            this.lookupWithWildcards2_Async(token, wSTd, termPattern, language, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards2_Async(string token, string wSTd, string termPattern, string language, string targetLanguage, object userState) {
            if ((this.lookupWithWildcards2_OperationCompleted == null)) {
                this.lookupWithWildcards2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards2_OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards2_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage}, this.lookupWithWildcards2_OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards2_OperationCompleted(object arg) {
            if ((this.lookupWithWildcards2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards2_Completed(this, new lookupWithWildcards2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards3(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookupWithWildcards3", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards3(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards3", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards3Async(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards3Async(token, wSTdGroup, termPattern, language, statuses, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards3Async(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookupWithWildcards3OperationCompleted == null)) {
                this.lookupWithWildcards3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards3OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards3", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        statuses}, this.lookupWithWildcards3OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards3OperationCompleted(object arg) {
            if ((this.lookupWithWildcards3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards3Completed(this, new lookupWithWildcards3CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards3_(string token, string wSTd, string termPattern, string language, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookupWithWildcards3_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards3_(string token, string wSTd, string termPattern, string language, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards3_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards3_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards3_Async(string token, string wSTd, string termPattern, string language, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards3_Async(token, wSTd, termPattern, language, statuses, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards3_Async(string token, string wSTd, string termPattern, string language, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookupWithWildcards3_OperationCompleted == null)) {
                this.lookupWithWildcards3_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards3_OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards3_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses}, this.lookupWithWildcards3_OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards3_OperationCompleted(object arg) {
            if ((this.lookupWithWildcards3_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards3_Completed(this, new lookupWithWildcards3_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards4(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookupWithWildcards4", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards4(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards4", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards4Async(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards4Async(token, wSTdGroup, termPattern, language, targetLanguage, statuses, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards4Async(string token, TdWSTdGroup wSTdGroup, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookupWithWildcards4OperationCompleted == null)) {
                this.lookupWithWildcards4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards4OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards4", new object[] {
                        token,
                        wSTdGroup,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, this.lookupWithWildcards4OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards4OperationCompleted(object arg) {
            if ((this.lookupWithWildcards4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards4Completed(this, new lookupWithWildcards4CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards4_(string token, string wSTd, string termPattern, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookupWithWildcards4_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards4_(string token, string wSTd, string termPattern, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards4_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards4_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards4_Async(string token, string wSTd, string termPattern, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards4_Async(token, wSTd, termPattern, language, targetLanguage, statuses, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards4_Async(string token, string wSTd, string termPattern, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookupWithWildcards4_OperationCompleted == null)) {
                this.lookupWithWildcards4_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards4_OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards4_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, this.lookupWithWildcards4_OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards4_OperationCompleted(object arg) {
            if ((this.lookupWithWildcards4_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards4_Completed(this, new lookupWithWildcards4_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards_(string token, string wSTd, string termPattern, string language) {
            object[] results = this.Invoke("lookupWithWildcards_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupWithWildcards_(string token, string wSTd, string termPattern, string language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] EndlookupWithWildcards_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupWithWildcards_Async(string token, string wSTd, string termPattern, string language) {
            this.lookupWithWildcards_Async(token, wSTd, termPattern, language, null);
        }
        
        /// <remarks/>
        public void lookupWithWildcards_Async(string token, string wSTd, string termPattern, string language, object userState) {
            if ((this.lookupWithWildcards_OperationCompleted == null)) {
                this.lookupWithWildcards_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards_OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language}, this.lookupWithWildcards_OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards_OperationCompleted(object arg) {
            if ((this.lookupWithWildcards_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards_Completed(this, new lookupWithWildcards_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookup_(string token, string wSTd, string term, string language, string targetLanguage) {
            object[] results = this.Invoke("lookup_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup_(string token, string wSTd, string term, string language, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdTerm[] Endlookup_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        /// <remarks/>
        public void lookup_Async(string token, string wSTd, string term, string language, string targetLanguage) {
            this.lookup_Async(token, wSTd, term, language, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookup_Async(string token, string wSTd, string term, string language, string targetLanguage, object userState) {
            if ((this.lookup_OperationCompleted == null)) {
                this.lookup_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup_OperationCompleted);
            }
            this.InvokeAsync("lookup_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage}, this.lookup_OperationCompleted, userState);
        }
        
        private void Onlookup_OperationCompleted(object arg) {
            if ((this.lookup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup_Completed(this, new lookup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry proposeTdEntry(string token, TdWSTdGroup wSTdGroup, string comment, string term, LinguisticWSLanguage lang) {
            object[] results = this.Invoke("proposeTdEntry", new object[] {
                        token,
                        wSTdGroup,
                        comment,
                        term,
                        lang});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginproposeTdEntry(string token, TdWSTdGroup wSTdGroup, string comment, string term, LinguisticWSLanguage lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry", new object[] {
                        token,
                        wSTdGroup,
                        comment,
                        term,
                        lang}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndproposeTdEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void proposeTdEntryAsync(string token, TdWSTdGroup wSTdGroup, string comment, string term, LinguisticWSLanguage lang) {
            this.proposeTdEntryAsync(token, wSTdGroup, comment, term, lang, null);
        }
        
        /// <remarks/>
        public void proposeTdEntryAsync(string token, TdWSTdGroup wSTdGroup, string comment, string term, LinguisticWSLanguage lang, object userState) {
            if ((this.proposeTdEntryOperationCompleted == null)) {
                this.proposeTdEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTdEntryOperationCompleted);
            }
            this.InvokeAsync("proposeTdEntry", new object[] {
                        token,
                        wSTdGroup,
                        comment,
                        term,
                        lang}, this.proposeTdEntryOperationCompleted, userState);
        }
        
        private void OnproposeTdEntryOperationCompleted(object arg) {
            if ((this.proposeTdEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntryCompleted(this, new proposeTdEntryCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry proposeTdEntry2(string token, TdWSTdGroup wSTdGroup, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2) {
            object[] results = this.Invoke("proposeTdEntry2", new object[] {
                        token,
                        wSTdGroup,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginproposeTdEntry2(string token, TdWSTdGroup wSTdGroup, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry2", new object[] {
                        token,
                        wSTdGroup,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndproposeTdEntry2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void proposeTdEntry2Async(string token, TdWSTdGroup wSTdGroup, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2) {
            this.proposeTdEntry2Async(token, wSTdGroup, comment, term1, lang1, term2, lang2, null);
        }
        
        /// <remarks/>
        public void proposeTdEntry2Async(string token, TdWSTdGroup wSTdGroup, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2, object userState) {
            if ((this.proposeTdEntry2OperationCompleted == null)) {
                this.proposeTdEntry2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTdEntry2OperationCompleted);
            }
            this.InvokeAsync("proposeTdEntry2", new object[] {
                        token,
                        wSTdGroup,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2}, this.proposeTdEntry2OperationCompleted, userState);
        }
        
        private void OnproposeTdEntry2OperationCompleted(object arg) {
            if ((this.proposeTdEntry2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntry2Completed(this, new proposeTdEntry2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry proposeTdEntry2_(string token, string wSTd, string comment, string term1, string lang1, string term2, string lang2) {
            object[] results = this.Invoke("proposeTdEntry2_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginproposeTdEntry2_(string token, string wSTd, string comment, string term1, string lang1, string term2, string lang2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry2_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndproposeTdEntry2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void proposeTdEntry2_Async(string token, string wSTd, string comment, string term1, string lang1, string term2, string lang2) {
            this.proposeTdEntry2_Async(token, wSTd, comment, term1, lang1, term2, lang2, null);
        }
        
        /// <remarks/>
        public void proposeTdEntry2_Async(string token, string wSTd, string comment, string term1, string lang1, string term2, string lang2, object userState) {
            if ((this.proposeTdEntry2_OperationCompleted == null)) {
                this.proposeTdEntry2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTdEntry2_OperationCompleted);
            }
            this.InvokeAsync("proposeTdEntry2_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2}, this.proposeTdEntry2_OperationCompleted, userState);
        }
        
        private void OnproposeTdEntry2_OperationCompleted(object arg) {
            if ((this.proposeTdEntry2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntry2_Completed(this, new proposeTdEntry2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry proposeTdEntry_(string token, string wSTd, string comment, string term, string lang) {
            object[] results = this.Invoke("proposeTdEntry_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang});
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginproposeTdEntry_(string token, string wSTd, string comment, string term, string lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry EndproposeTdEntry_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        /// <remarks/>
        public void proposeTdEntry_Async(string token, string wSTd, string comment, string term, string lang) {
            this.proposeTdEntry_Async(token, wSTd, comment, term, lang, null);
        }
        
        /// <remarks/>
        public void proposeTdEntry_Async(string token, string wSTd, string comment, string term, string lang, object userState) {
            if ((this.proposeTdEntry_OperationCompleted == null)) {
                this.proposeTdEntry_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTdEntry_OperationCompleted);
            }
            this.InvokeAsync("proposeTdEntry_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang}, this.proposeTdEntry_OperationCompleted, userState);
        }
        
        private void OnproposeTdEntry_OperationCompleted(object arg) {
            if ((this.proposeTdEntry_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntry_Completed(this, new proposeTdEntry_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void purge(string token, TdWSTdGroup wSTdGroup) {
            this.Invoke("purge", new object[] {
                        token,
                        wSTdGroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginpurge(string token, TdWSTdGroup wSTdGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("purge", new object[] {
                        token,
                        wSTdGroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endpurge(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void purgeAsync(string token, TdWSTdGroup wSTdGroup) {
            this.purgeAsync(token, wSTdGroup, null);
        }
        
        /// <remarks/>
        public void purgeAsync(string token, TdWSTdGroup wSTdGroup, object userState) {
            if ((this.purgeOperationCompleted == null)) {
                this.purgeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpurgeOperationCompleted);
            }
            this.InvokeAsync("purge", new object[] {
                        token,
                        wSTdGroup}, this.purgeOperationCompleted, userState);
        }
        
        private void OnpurgeOperationCompleted(object arg) {
            if ((this.purgeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.purgeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void purge_(string token, string wSTd) {
            this.Invoke("purge_", new object[] {
                        token,
                        wSTd});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginpurge_(string token, string wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("purge_", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endpurge_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void purge_Async(string token, string wSTd) {
            this.purge_Async(token, wSTd, null);
        }
        
        /// <remarks/>
        public void purge_Async(string token, string wSTd, object userState) {
            if ((this.purge_OperationCompleted == null)) {
                this.purge_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onpurge_OperationCompleted);
            }
            this.InvokeAsync("purge_", new object[] {
                        token,
                        wSTd}, this.purge_OperationCompleted, userState);
        }
        
        private void Onpurge_OperationCompleted(object arg) {
            if ((this.purge_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.purge_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void remove(string token, TdWSTdGroup wSTdGroup, TdWSTdEntry entry) {
            this.Invoke("remove", new object[] {
                        token,
                        wSTdGroup,
                        entry});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginremove(string token, TdWSTdGroup wSTdGroup, TdWSTdEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                        token,
                        wSTdGroup,
                        entry}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endremove(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeAsync(string token, TdWSTdGroup wSTdGroup, TdWSTdEntry entry) {
            this.removeAsync(token, wSTdGroup, entry, null);
        }
        
        /// <remarks/>
        public void removeAsync(string token, TdWSTdGroup wSTdGroup, TdWSTdEntry entry, object userState) {
            if ((this.removeOperationCompleted == null)) {
                this.removeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveOperationCompleted);
            }
            this.InvokeAsync("remove", new object[] {
                        token,
                        wSTdGroup,
                        entry}, this.removeOperationCompleted, userState);
        }
        
        private void OnremoveOperationCompleted(object arg) {
            if ((this.removeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup removeTd(string token, TdWSTdGroup wSTdGroup, TdWSTd td) {
            object[] results = this.Invoke("removeTd", new object[] {
                        token,
                        wSTdGroup,
                        td});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveTd(string token, TdWSTdGroup wSTdGroup, TdWSTd td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeTd", new object[] {
                        token,
                        wSTdGroup,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndremoveTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void removeTdAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd td) {
            this.removeTdAsync(token, wSTdGroup, td, null);
        }
        
        /// <remarks/>
        public void removeTdAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd td, object userState) {
            if ((this.removeTdOperationCompleted == null)) {
                this.removeTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTdOperationCompleted);
            }
            this.InvokeAsync("removeTd", new object[] {
                        token,
                        wSTdGroup,
                        td}, this.removeTdOperationCompleted, userState);
        }
        
        private void OnremoveTdOperationCompleted(object arg) {
            if ((this.removeTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeTdCompleted(this, new removeTdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup removeTd_(string token, string wSTdGroup, string td) {
            object[] results = this.Invoke("removeTd_", new object[] {
                        token,
                        wSTdGroup,
                        td});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveTd_(string token, string wSTdGroup, string td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeTd_", new object[] {
                        token,
                        wSTdGroup,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndremoveTd_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void removeTd_Async(string token, string wSTdGroup, string td) {
            this.removeTd_Async(token, wSTdGroup, td, null);
        }
        
        /// <remarks/>
        public void removeTd_Async(string token, string wSTdGroup, string td, object userState) {
            if ((this.removeTd_OperationCompleted == null)) {
                this.removeTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTd_OperationCompleted);
            }
            this.InvokeAsync("removeTd_", new object[] {
                        token,
                        wSTdGroup,
                        td}, this.removeTd_OperationCompleted, userState);
        }
        
        private void OnremoveTd_OperationCompleted(object arg) {
            if ((this.removeTd_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeTd_Completed(this, new removeTd_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void remove_(string token, string td, int entryId) {
            this.Invoke("remove_", new object[] {
                        token,
                        td,
                        entryId});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginremove_(string token, string td, int entryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove_", new object[] {
                        token,
                        td,
                        entryId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endremove_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void remove_Async(string token, string td, int entryId) {
            this.remove_Async(token, td, entryId, null);
        }
        
        /// <remarks/>
        public void remove_Async(string token, string td, int entryId, object userState) {
            if ((this.remove_OperationCompleted == null)) {
                this.remove_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onremove_OperationCompleted);
            }
            this.InvokeAsync("remove_", new object[] {
                        token,
                        td,
                        entryId}, this.remove_OperationCompleted, userState);
        }
        
        private void Onremove_OperationCompleted(object arg) {
            if ((this.remove_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.remove_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry[] searchFreeform(string token, TdWSTdGroup wSTdGroup, string searchText, int maxResults) {
            object[] results = this.Invoke("searchFreeform", new object[] {
                        token,
                        wSTdGroup,
                        searchText,
                        maxResults});
            return ((TdWSTdEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsearchFreeform(string token, TdWSTdGroup wSTdGroup, string searchText, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchFreeform", new object[] {
                        token,
                        wSTdGroup,
                        searchText,
                        maxResults}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry[] EndsearchFreeform(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void searchFreeformAsync(string token, TdWSTdGroup wSTdGroup, string searchText, int maxResults) {
            this.searchFreeformAsync(token, wSTdGroup, searchText, maxResults, null);
        }
        
        /// <remarks/>
        public void searchFreeformAsync(string token, TdWSTdGroup wSTdGroup, string searchText, int maxResults, object userState) {
            if ((this.searchFreeformOperationCompleted == null)) {
                this.searchFreeformOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeformOperationCompleted);
            }
            this.InvokeAsync("searchFreeform", new object[] {
                        token,
                        wSTdGroup,
                        searchText,
                        maxResults}, this.searchFreeformOperationCompleted, userState);
        }
        
        private void OnsearchFreeformOperationCompleted(object arg) {
            if ((this.searchFreeformCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFreeformCompleted(this, new searchFreeformCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry[] searchFreeform_(string token, string wSTd, string searchText, int maxResults) {
            object[] results = this.Invoke("searchFreeform_", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults});
            return ((TdWSTdEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsearchFreeform_(string token, string wSTd, string searchText, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchFreeform_", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdEntry[] EndsearchFreeform_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void searchFreeform_Async(string token, string wSTd, string searchText, int maxResults) {
            this.searchFreeform_Async(token, wSTd, searchText, maxResults, null);
        }
        
        /// <remarks/>
        public void searchFreeform_Async(string token, string wSTd, string searchText, int maxResults, object userState) {
            if ((this.searchFreeform_OperationCompleted == null)) {
                this.searchFreeform_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeform_OperationCompleted);
            }
            this.InvokeAsync("searchFreeform_", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults}, this.searchFreeform_OperationCompleted, userState);
        }
        
        private void OnsearchFreeform_OperationCompleted(object arg) {
            if ((this.searchFreeform_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFreeform_Completed(this, new searchFreeform_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void setAttribute(string token, TdWSTdGroup wSTdGroup, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTdGroup,
                        attributeName,
                        attributeValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttribute(string token, TdWSTdGroup wSTdGroup, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTdGroup,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, TdWSTdGroup wSTdGroup, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTdGroup, attributeName, attributeValue, null);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, TdWSTdGroup wSTdGroup, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTdGroup,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void setFileAttribute(string token, TdWSTdGroup wSTdGroup, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTdGroup,
                        name,
                        attachedFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFileAttribute(string token, TdWSTdGroup wSTdGroup, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTdGroup,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, TdWSTdGroup wSTdGroup, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTdGroup, name, attachedFile, null);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, TdWSTdGroup wSTdGroup, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTdGroup,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup setTds(string token, TdWSTdGroup wSTdGroup, TdWSTd[] wsTds) {
            object[] results = this.Invoke("setTds", new object[] {
                        token,
                        wSTdGroup,
                        wsTds});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTds(string token, TdWSTdGroup wSTdGroup, TdWSTd[] wsTds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTds", new object[] {
                        token,
                        wSTdGroup,
                        wsTds}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndsetTds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void setTdsAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd[] wsTds) {
            this.setTdsAsync(token, wSTdGroup, wsTds, null);
        }
        
        /// <remarks/>
        public void setTdsAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd[] wsTds, object userState) {
            if ((this.setTdsOperationCompleted == null)) {
                this.setTdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTdsOperationCompleted);
            }
            this.InvokeAsync("setTds", new object[] {
                        token,
                        wSTdGroup,
                        wsTds}, this.setTdsOperationCompleted, userState);
        }
        
        private void OnsetTdsOperationCompleted(object arg) {
            if ((this.setTdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTdsCompleted(this, new setTdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup setTds_(string token, string wSTdGroup, string[] wsTds) {
            object[] results = this.Invoke("setTds_", new object[] {
                        token,
                        wSTdGroup,
                        wsTds});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTds_(string token, string wSTdGroup, string[] wsTds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTds_", new object[] {
                        token,
                        wSTdGroup,
                        wsTds}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndsetTds_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void setTds_Async(string token, string wSTdGroup, string[] wsTds) {
            this.setTds_Async(token, wSTdGroup, wsTds, null);
        }
        
        /// <remarks/>
        public void setTds_Async(string token, string wSTdGroup, string[] wsTds, object userState) {
            if ((this.setTds_OperationCompleted == null)) {
                this.setTds_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTds_OperationCompleted);
            }
            this.InvokeAsync("setTds_", new object[] {
                        token,
                        wSTdGroup,
                        wsTds}, this.setTds_OperationCompleted, userState);
        }
        
        private void OnsetTds_OperationCompleted(object arg) {
            if ((this.setTds_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTds_Completed(this, new setTds_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup setWriteTd(string token, TdWSTdGroup wSTdGroup, TdWSTd td) {
            object[] results = this.Invoke("setWriteTd", new object[] {
                        token,
                        wSTdGroup,
                        td});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetWriteTd(string token, TdWSTdGroup wSTdGroup, TdWSTd td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWriteTd", new object[] {
                        token,
                        wSTdGroup,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndsetWriteTd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void setWriteTdAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd td) {
            this.setWriteTdAsync(token, wSTdGroup, td, null);
        }
        
        /// <remarks/>
        public void setWriteTdAsync(string token, TdWSTdGroup wSTdGroup, TdWSTd td, object userState) {
            if ((this.setWriteTdOperationCompleted == null)) {
                this.setWriteTdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWriteTdOperationCompleted);
            }
            this.InvokeAsync("setWriteTd", new object[] {
                        token,
                        wSTdGroup,
                        td}, this.setWriteTdOperationCompleted, userState);
        }
        
        private void OnsetWriteTdOperationCompleted(object arg) {
            if ((this.setWriteTdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setWriteTdCompleted(this, new setWriteTdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdGroup setWriteTd_(string token, string wSTdGroup, string td) {
            object[] results = this.Invoke("setWriteTd_", new object[] {
                        token,
                        wSTdGroup,
                        td});
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetWriteTd_(string token, string wSTdGroup, string td, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWriteTd_", new object[] {
                        token,
                        wSTdGroup,
                        td}, callback, asyncState);
        }
        
        /// <remarks/>
        public TdWSTdGroup EndsetWriteTd_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdGroup)(results[0]));
        }
        
        /// <remarks/>
        public void setWriteTd_Async(string token, string wSTdGroup, string td) {
            this.setWriteTd_Async(token, wSTdGroup, td, null);
        }
        
        /// <remarks/>
        public void setWriteTd_Async(string token, string wSTdGroup, string td, object userState) {
            if ((this.setWriteTd_OperationCompleted == null)) {
                this.setWriteTd_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWriteTd_OperationCompleted);
            }
            this.InvokeAsync("setWriteTd_", new object[] {
                        token,
                        wSTdGroup,
                        td}, this.setWriteTd_OperationCompleted, userState);
        }
        
        private void OnsetWriteTd_OperationCompleted(object arg) {
            if ((this.setWriteTd_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setWriteTd_Completed(this, new setWriteTd_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdGroup")]
        public void update(string token, TdWSTdGroup wSTdGroup) {
            this.Invoke("update", new object[] {
                        token,
                        wSTdGroup});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, TdWSTdGroup wSTdGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSTdGroup}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateAsync(string token, TdWSTdGroup wSTdGroup) {
            this.updateAsync(token, wSTdGroup, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, TdWSTdGroup wSTdGroup, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSTdGroup}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
