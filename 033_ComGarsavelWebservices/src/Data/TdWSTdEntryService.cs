namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TdWSTdEntryService", Namespace="http://webservices.garsavel.com/")]
    public class TdWSTdEntryService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTerm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPredecessorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTermsInOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasChangeProposalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback invalidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback invalidate_OperationCompleted;
        
        private System.Threading.SendOrPostCallback isValidatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback isValidated_OperationCompleted;
        
        private System.Threading.SendOrPostCallback proposeTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTerm_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback validateOperationCompleted;
        
        private System.Threading.SendOrPostCallback validate_OperationCompleted;

        private createTermCompletedEventHandler createTermCompletedHandler;

        private createTerm_CompletedEventHandler createTerm_CompletedHandler;
        
        private getAttributeCompletedEventHandler2 getAttributeCompletedHandler;
        
        private getHistoryCompletedEventHandler getHistoryCompletedHandler;
        
        private getPredecessorCompletedEventHandler getPredecessorCompletedHandler;
        
        private getTermsInCompletedEventHandler getTermsInCompletedHandler;
        
        private hasChangeProposalsCompletedEventHandler hasChangeProposalsCompletedHandler;
        
        private invalidateCompletedEventHandler invalidateCompletedHandler;
        
        private invalidate_CompletedEventHandler invalidate_CompletedHandler;
        
        private isValidatedCompletedEventHandler isValidatedCompletedHandler;
        
        private isValidated_CompletedEventHandler isValidated_CompletedHandler;
        
        private proposeTermCompletedEventHandler proposeTermCompletedHandler;
        
        private removeTermCompletedEventHandler removeTermCompletedHandler;
        
        private removeTerm_CompletedEventHandler removeTerm_CompletedHandler;
        
        private setAttributeCompletedEventHandler2 setAttributeCompletedHandler;
        
        private setFileAttributeCompletedEventHandler2 setFileAttributeCompletedHandler;
        
        private updateCompletedEventHandler3 updateCompletedHandler;
        
        private validateCompletedEventHandler validateCompletedHandler;
        
        private validate_CompletedEventHandler validate_CompletedHandler;
        
        public TdWSTdEntryService() {
            this.Url = "http://localhost:8080/ws/services/TdWSTdEntry";
        }

        public event createTermCompletedEventHandler createTermCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createTermCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createTermCompletedHandler -= value;
            }
        }

        public event createTerm_CompletedEventHandler createTerm_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createTerm_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createTerm_CompletedHandler -= value;
            }
        }
        
        public event getAttributeCompletedEventHandler2 getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAttributeCompletedHandler -= value;
            }
        }
        
        public event getHistoryCompletedEventHandler getHistoryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getHistoryCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getHistoryCompletedHandler -= value;
            }
        }
        
        public event getPredecessorCompletedEventHandler getPredecessorCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPredecessorCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPredecessorCompletedHandler -= value;
            }
        }
        
        public event getTermsInCompletedEventHandler getTermsInCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTermsInCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTermsInCompletedHandler -= value;
            }
        }
        
        public event hasChangeProposalsCompletedEventHandler hasChangeProposalsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.hasChangeProposalsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.hasChangeProposalsCompletedHandler -= value;
            }
        }
        
        public event invalidateCompletedEventHandler invalidateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.invalidateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.invalidateCompletedHandler -= value;
            }
        }
        
        public event invalidate_CompletedEventHandler invalidate_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.invalidate_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.invalidate_CompletedHandler -= value;
            }
        }
        
        public event isValidatedCompletedEventHandler isValidatedCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isValidatedCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isValidatedCompletedHandler -= value;
            }
        }
        
        public event isValidated_CompletedEventHandler isValidated_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isValidated_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isValidated_CompletedHandler -= value;
            }
        }
        
        public event proposeTermCompletedEventHandler proposeTermCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.proposeTermCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.proposeTermCompletedHandler -= value;
            }
        }
        
        public event removeTermCompletedEventHandler removeTermCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeTermCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeTermCompletedHandler -= value;
            }
        }
        
        public event removeTerm_CompletedEventHandler removeTerm_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeTerm_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeTerm_CompletedHandler -= value;
            }
        }
        
        public event setAttributeCompletedEventHandler2 setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAttributeCompletedHandler -= value;
            }
        }
        
        public event setFileAttributeCompletedEventHandler2 setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFileAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFileAttributeCompletedHandler -= value;
            }
        }
        
        public event updateCompletedEventHandler3 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler -= value;
            }
        }
        
        public event validateCompletedEventHandler validateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.validateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.validateCompletedHandler -= value;
            }
        }
        
        public event validate_CompletedEventHandler validate_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.validate_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.validate_CompletedHandler -= value;
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm createTerm(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language) {
            object[] results = this.Invoke("createTerm", new object[] {
                        token,
                        wSTdEntry,
                        text,
                        language});
            return ((TdWSTdTerm)(results[0]));
        }
        
        public System.IAsyncResult BegincreateTerm(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTerm", new object[] {
                        token,
                        wSTdEntry,
                        text,
                        language}, callback, asyncState);
        }
        
        public TdWSTdTerm EndcreateTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        public void createTermAsync(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language) {
            this.createTermAsync(token, wSTdEntry, text, language, null);
        }
        
        public void createTermAsync(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language, object userState) {
            if ((this.createTermOperationCompleted == null)) {
                this.createTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTermOperationCompleted);
            }
            this.InvokeAsync("createTerm", new object[] {
                        token,
                        wSTdEntry,
                        text,
                        language}, this.createTermOperationCompleted, userState);
        }
        
        private void OncreateTermOperationCompleted(object arg) {
            if ((this.createTermCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTermCompletedHandler(this, new createTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm createTerm_(string token, string td, int entryId, string text, string language) {
            object[] results = this.Invoke("createTerm_", new object[] {
                        token,
                        td,
                        entryId,
                        text,
                        language});
            return ((TdWSTdTerm)(results[0]));
        }
        
        public System.IAsyncResult BegincreateTerm_(string token, string td, int entryId, string text, string language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTerm_", new object[] {
                        token,
                        td,
                        entryId,
                        text,
                        language}, callback, asyncState);
        }
        
        public TdWSTdTerm EndcreateTerm_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        public void createTerm_Async(string token, string td, int entryId, string text, string language) {
            this.createTerm_Async(token, td, entryId, text, language, null);
        }
        
        public void createTerm_Async(string token, string td, int entryId, string text, string language, object userState) {
            if ((this.createTerm_OperationCompleted == null)) {
                this.createTerm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTerm_OperationCompleted);
            }
            this.InvokeAsync("createTerm_", new object[] {
                        token,
                        td,
                        entryId,
                        text,
                        language}, this.createTerm_OperationCompleted, userState);
        }
        
        private void OncreateTerm_OperationCompleted(object arg) {
            if ((this.createTerm_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTerm_CompletedHandler(this, new createTerm_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TdWSTdEntry wSTdEntry, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTdEntry,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, TdWSTdEntry wSTdEntry, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTdEntry,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, TdWSTdEntry wSTdEntry, string attributeName) {
            this.getAttributeAsync(token, wSTdEntry, attributeName, null);
        }
        
        public void getAttributeAsync(string token, TdWSTdEntry wSTdEntry, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTdEntry,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedHandler(this, new getAttributeCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntryHistory[] getHistory(string token, TdWSTdEntry wSTdEntry) {
            object[] results = this.Invoke("getHistory", new object[] {
                        token,
                        wSTdEntry});
            return ((TdWSTdEntryHistory[])(results[0]));
        }
        
        public System.IAsyncResult BegingetHistory(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistory", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public TdWSTdEntryHistory[] EndgetHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntryHistory[])(results[0]));
        }
        
        public void getHistoryAsync(string token, TdWSTdEntry wSTdEntry) {
            this.getHistoryAsync(token, wSTdEntry, null);
        }
        
        public void getHistoryAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.getHistoryOperationCompleted == null)) {
                this.getHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryOperationCompleted);
            }
            this.InvokeAsync("getHistory", new object[] {
                        token,
                        wSTdEntry}, this.getHistoryOperationCompleted, userState);
        }
        
        private void OngetHistoryOperationCompleted(object arg) {
            if ((this.getHistoryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryCompletedHandler(this, new getHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntryHistory getPredecessor(string token, TdWSTdEntry wSTdEntry) {
            object[] results = this.Invoke("getPredecessor", new object[] {
                        token,
                        wSTdEntry});
            return ((TdWSTdEntryHistory)(results[0]));
        }
        
        public System.IAsyncResult BegingetPredecessor(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPredecessor", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public TdWSTdEntryHistory EndgetPredecessor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntryHistory)(results[0]));
        }
        
        public void getPredecessorAsync(string token, TdWSTdEntry wSTdEntry) {
            this.getPredecessorAsync(token, wSTdEntry, null);
        }
        
        public void getPredecessorAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.getPredecessorOperationCompleted == null)) {
                this.getPredecessorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPredecessorOperationCompleted);
            }
            this.InvokeAsync("getPredecessor", new object[] {
                        token,
                        wSTdEntry}, this.getPredecessorOperationCompleted, userState);
        }
        
        private void OngetPredecessorOperationCompleted(object arg) {
            if ((this.getPredecessorCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPredecessorCompletedHandler(this, new getPredecessorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] getTermsIn(string token, TdWSTdEntry wSTdEntry, LinguisticWSLanguage language) {
            object[] results = this.Invoke("getTermsIn", new object[] {
                        token,
                        wSTdEntry,
                        language});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult BegingetTermsIn(string token, TdWSTdEntry wSTdEntry, LinguisticWSLanguage language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTermsIn", new object[] {
                        token,
                        wSTdEntry,
                        language}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndgetTermsIn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void getTermsInAsync(string token, TdWSTdEntry wSTdEntry, LinguisticWSLanguage language) {
            this.getTermsInAsync(token, wSTdEntry, language, null);
        }
        
        public void getTermsInAsync(string token, TdWSTdEntry wSTdEntry, LinguisticWSLanguage language, object userState) {
            if ((this.getTermsInOperationCompleted == null)) {
                this.getTermsInOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTermsInOperationCompleted);
            }
            this.InvokeAsync("getTermsIn", new object[] {
                        token,
                        wSTdEntry,
                        language}, this.getTermsInOperationCompleted, userState);
        }
        
        private void OngetTermsInOperationCompleted(object arg) {
            if ((this.getTermsInCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTermsInCompletedHandler(this, new getTermsInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool hasChangeProposals(string token, TdWSTdEntry wSTdEntry) {
            object[] results = this.Invoke("hasChangeProposals", new object[] {
                        token,
                        wSTdEntry});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginhasChangeProposals(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasChangeProposals", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public bool EndhasChangeProposals(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void hasChangeProposalsAsync(string token, TdWSTdEntry wSTdEntry) {
            this.hasChangeProposalsAsync(token, wSTdEntry, null);
        }
        
        public void hasChangeProposalsAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.hasChangeProposalsOperationCompleted == null)) {
                this.hasChangeProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasChangeProposalsOperationCompleted);
            }
            this.InvokeAsync("hasChangeProposals", new object[] {
                        token,
                        wSTdEntry}, this.hasChangeProposalsOperationCompleted, userState);
        }
        
        private void OnhasChangeProposalsOperationCompleted(object arg) {
            if ((this.hasChangeProposalsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasChangeProposalsCompletedHandler(this, new hasChangeProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void invalidate(string token, TdWSTdEntry wSTdEntry) {
            this.Invoke("invalidate", new object[] {
                        token,
                        wSTdEntry});
        }
        
        public System.IAsyncResult Begininvalidate(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("invalidate", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public void Endinvalidate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void invalidateAsync(string token, TdWSTdEntry wSTdEntry) {
            this.invalidateAsync(token, wSTdEntry, null);
        }
        
        public void invalidateAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.invalidateOperationCompleted == null)) {
                this.invalidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OninvalidateOperationCompleted);
            }
            this.InvokeAsync("invalidate", new object[] {
                        token,
                        wSTdEntry}, this.invalidateOperationCompleted, userState);
        }
        
        private void OninvalidateOperationCompleted(object arg) {
            if ((this.invalidateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.invalidateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void invalidate_(string token, string td, int entryId) {
            this.Invoke("invalidate_", new object[] {
                        token,
                        td,
                        entryId});
        }
        
        public System.IAsyncResult Begininvalidate_(string token, string td, int entryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("invalidate_", new object[] {
                        token,
                        td,
                        entryId}, callback, asyncState);
        }
        
        public void Endinvalidate_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void invalidate_Async(string token, string td, int entryId) {
            this.invalidate_Async(token, td, entryId, null);
        }
        
        public void invalidate_Async(string token, string td, int entryId, object userState) {
            if ((this.invalidate_OperationCompleted == null)) {
                this.invalidate_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninvalidate_OperationCompleted);
            }
            this.InvokeAsync("invalidate_", new object[] {
                        token,
                        td,
                        entryId}, this.invalidate_OperationCompleted, userState);
        }
        
        private void Oninvalidate_OperationCompleted(object arg) {
            if ((this.invalidate_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.invalidate_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isValidated(string token, TdWSTdEntry wSTdEntry) {
            object[] results = this.Invoke("isValidated", new object[] {
                        token,
                        wSTdEntry});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisValidated(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isValidated", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public bool EndisValidated(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void isValidatedAsync(string token, TdWSTdEntry wSTdEntry) {
            this.isValidatedAsync(token, wSTdEntry, null);
        }
        
        public void isValidatedAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.isValidatedOperationCompleted == null)) {
                this.isValidatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisValidatedOperationCompleted);
            }
            this.InvokeAsync("isValidated", new object[] {
                        token,
                        wSTdEntry}, this.isValidatedOperationCompleted, userState);
        }
        
        private void OnisValidatedOperationCompleted(object arg) {
            if ((this.isValidatedCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isValidatedCompletedHandler(this, new isValidatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isValidated_(string token, string td, int entryId) {
            object[] results = this.Invoke("isValidated_", new object[] {
                        token,
                        td,
                        entryId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisValidated_(string token, string td, int entryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isValidated_", new object[] {
                        token,
                        td,
                        entryId}, callback, asyncState);
        }
        
        public bool EndisValidated_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void isValidated_Async(string token, string td, int entryId) {
            this.isValidated_Async(token, td, entryId, null);
        }
        
        public void isValidated_Async(string token, string td, int entryId, object userState) {
            if ((this.isValidated_OperationCompleted == null)) {
                this.isValidated_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisValidated_OperationCompleted);
            }
            this.InvokeAsync("isValidated_", new object[] {
                        token,
                        td,
                        entryId}, this.isValidated_OperationCompleted, userState);
        }
        
        private void OnisValidated_OperationCompleted(object arg) {
            if ((this.isValidated_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isValidated_CompletedHandler(this, new isValidated_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm proposeTerm(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language, string comment) {
            object[] results = this.Invoke("proposeTerm", new object[] {
                        token,
                        wSTdEntry,
                        text,
                        language,
                        comment});
            return ((TdWSTdTerm)(results[0]));
        }
        
        public System.IAsyncResult BeginproposeTerm(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language, string comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTerm", new object[] {
                        token,
                        wSTdEntry,
                        text,
                        language,
                        comment}, callback, asyncState);
        }
        
        public TdWSTdTerm EndproposeTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        public void proposeTermAsync(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language, string comment) {
            this.proposeTermAsync(token, wSTdEntry, text, language, comment, null);
        }
        
        public void proposeTermAsync(string token, TdWSTdEntry wSTdEntry, string text, LinguisticWSLanguage language, string comment, object userState) {
            if ((this.proposeTermOperationCompleted == null)) {
                this.proposeTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTermOperationCompleted);
            }
            this.InvokeAsync("proposeTerm", new object[] {
                        token,
                        wSTdEntry,
                        text,
                        language,
                        comment}, this.proposeTermOperationCompleted, userState);
        }
        
        private void OnproposeTermOperationCompleted(object arg) {
            if ((this.proposeTermCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTermCompletedHandler(this, new proposeTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void removeTerm(string token, TdWSTdEntry wSTdEntry, TdWSTdTerm term) {
            this.Invoke("removeTerm", new object[] {
                        token,
                        wSTdEntry,
                        term});
        }
        
        public System.IAsyncResult BeginremoveTerm(string token, TdWSTdEntry wSTdEntry, TdWSTdTerm term, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeTerm", new object[] {
                        token,
                        wSTdEntry,
                        term}, callback, asyncState);
        }
        
        public void EndremoveTerm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeTermAsync(string token, TdWSTdEntry wSTdEntry, TdWSTdTerm term) {
            this.removeTermAsync(token, wSTdEntry, term, null);
        }
        
        public void removeTermAsync(string token, TdWSTdEntry wSTdEntry, TdWSTdTerm term, object userState) {
            if ((this.removeTermOperationCompleted == null)) {
                this.removeTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTermOperationCompleted);
            }
            this.InvokeAsync("removeTerm", new object[] {
                        token,
                        wSTdEntry,
                        term}, this.removeTermOperationCompleted, userState);
        }
        
        private void OnremoveTermOperationCompleted(object arg) {
            if ((this.removeTermCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeTermCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void removeTerm_(string token, string td, int entryId, int termId) {
            this.Invoke("removeTerm_", new object[] {
                        token,
                        td,
                        entryId,
                        termId});
        }
        
        public System.IAsyncResult BeginremoveTerm_(string token, string td, int entryId, int termId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeTerm_", new object[] {
                        token,
                        td,
                        entryId,
                        termId}, callback, asyncState);
        }
        
        public void EndremoveTerm_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeTerm_Async(string token, string td, int entryId, int termId) {
            this.removeTerm_Async(token, td, entryId, termId, null);
        }
        
        public void removeTerm_Async(string token, string td, int entryId, int termId, object userState) {
            if ((this.removeTerm_OperationCompleted == null)) {
                this.removeTerm_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTerm_OperationCompleted);
            }
            this.InvokeAsync("removeTerm_", new object[] {
                        token,
                        td,
                        entryId,
                        termId}, this.removeTerm_OperationCompleted, userState);
        }
        
        private void OnremoveTerm_OperationCompleted(object arg) {
            if ((this.removeTerm_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeTerm_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void setAttribute(string token, TdWSTdEntry wSTdEntry, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTdEntry,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, TdWSTdEntry wSTdEntry, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTdEntry,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, TdWSTdEntry wSTdEntry, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTdEntry, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, TdWSTdEntry wSTdEntry, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTdEntry,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void setFileAttribute(string token, TdWSTdEntry wSTdEntry, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTdEntry,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, TdWSTdEntry wSTdEntry, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTdEntry,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, TdWSTdEntry wSTdEntry, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTdEntry, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, TdWSTdEntry wSTdEntry, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTdEntry,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void update(string token, TdWSTdEntry wSTdEntry) {
            this.Invoke("update", new object[] {
                        token,
                        wSTdEntry});
        }
        
        public System.IAsyncResult Beginupdate(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, TdWSTdEntry wSTdEntry) {
            this.updateAsync(token, wSTdEntry, null);
        }
        
        public void updateAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSTdEntry}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void validate(string token, TdWSTdEntry wSTdEntry) {
            this.Invoke("validate", new object[] {
                        token,
                        wSTdEntry});
        }
        
        public System.IAsyncResult Beginvalidate(string token, TdWSTdEntry wSTdEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("validate", new object[] {
                        token,
                        wSTdEntry}, callback, asyncState);
        }
        
        public void Endvalidate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void validateAsync(string token, TdWSTdEntry wSTdEntry) {
            this.validateAsync(token, wSTdEntry, null);
        }
        
        public void validateAsync(string token, TdWSTdEntry wSTdEntry, object userState) {
            if ((this.validateOperationCompleted == null)) {
                this.validateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidateOperationCompleted);
            }
            this.InvokeAsync("validate", new object[] {
                        token,
                        wSTdEntry}, this.validateOperationCompleted, userState);
        }
        
        private void OnvalidateOperationCompleted(object arg) {
            if ((this.validateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdEntry")]
        public void validate_(string token, string td, int entryId) {
            this.Invoke("validate_", new object[] {
                        token,
                        td,
                        entryId});
        }
        
        public System.IAsyncResult Beginvalidate_(string token, string td, int entryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("validate_", new object[] {
                        token,
                        td,
                        entryId}, callback, asyncState);
        }
        
        public void Endvalidate_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void validate_Async(string token, string td, int entryId) {
            this.validate_Async(token, td, entryId, null);
        }
        
        public void validate_Async(string token, string td, int entryId, object userState) {
            if ((this.validate_OperationCompleted == null)) {
                this.validate_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onvalidate_OperationCompleted);
            }
            this.InvokeAsync("validate_", new object[] {
                        token,
                        td,
                        entryId}, this.validate_OperationCompleted, userState);
        }
        
        private void Onvalidate_OperationCompleted(object arg) {
            if ((this.validate_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validate_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
