namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TdWSTdService", Namespace="http://webservices.garsavel.com/")]
    public class TdWSTdService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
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
        
        private System.Threading.SendOrPostCallback remove_OperationCompleted;
        
        private System.Threading.SendOrPostCallback searchFreeformOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchFreeform_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private createTdEntryCompletedEventHandler createTdEntryCompletedHandler;
        
        private createTdEntry_CompletedEventHandler createTdEntry_CompletedHandler;
        
        private findTermsCompletedEventHandler findTermsCompletedHandler;
        
        private findTerms4CompletedEventHandler findTerms4CompletedHandler;
        
        private findTerms4_CompletedEventHandler findTerms4_CompletedHandler;
        
        private findTerms_CompletedEventHandler findTerms_CompletedHandler;
        
        private getAttributeCompletedEventHandler1 getAttributeCompletedHandler;
        
        private getEntryCompletedEventHandler getEntryCompletedHandler;
        
        private getEntry_CompletedEventHandler getEntry_CompletedHandler;
        
        private getTermCompletedEventHandler getTermCompletedHandler;
        
        private getTerm_CompletedEventHandler getTerm_CompletedHandler;
        
        private lookupCompletedEventHandler lookupCompletedHandler;
        
        private lookup2CompletedEventHandler lookup2CompletedHandler;
        
        private lookup2_CompletedEventHandler lookup2_CompletedHandler;
        
        private lookupWithWildcardsCompletedEventHandler lookupWithWildcardsCompletedHandler;
        
        private lookupWithWildcards2CompletedEventHandler lookupWithWildcards2CompletedHandler;
        
        private lookupWithWildcards2_CompletedEventHandler lookupWithWildcards2_CompletedHandler;
        
        private lookupWithWildcards3CompletedEventHandler lookupWithWildcards3CompletedHandler;
        
        private lookupWithWildcards3_CompletedEventHandler lookupWithWildcards3_CompletedHandler;
        
        private lookupWithWildcards4CompletedEventHandler lookupWithWildcards4CompletedHandler;
        
        private lookupWithWildcards4_CompletedEventHandler lookupWithWildcards4_CompletedHandler;
        
        private lookupWithWildcards_CompletedEventHandler lookupWithWildcards_CompletedHandler;
        
        private lookup_CompletedEventHandler lookup_CompletedHandler;
        
        private proposeTdEntryCompletedEventHandler proposeTdEntryCompletedHandler;
        
        private proposeTdEntry2CompletedEventHandler proposeTdEntry2CompletedHandler;
        
        private proposeTdEntry2_CompletedEventHandler proposeTdEntry2_CompletedHandler;
        
        private proposeTdEntry_CompletedEventHandler proposeTdEntry_CompletedHandler;
        
        private purgeCompletedEventHandler purgeCompletedHandler;
        
        private purge_CompletedEventHandler purge_CompletedHandler;
        
        private removeCompletedEventHandler removeCompletedHandler;
        
        private remove_CompletedEventHandler remove_CompletedHandler;
        
        private searchFreeformCompletedEventHandler searchFreeformCompletedHandler;
        
        private searchFreeform_CompletedEventHandler searchFreeform_CompletedHandler;
        
        private setAttributeCompletedEventHandler1 setAttributeCompletedHandler;
        
        private setFileAttributeCompletedEventHandler1 setFileAttributeCompletedHandler;
        
        private updateCompletedEventHandler2 updateCompletedHandler;
        
        public TdWSTdService() {
            this.Url = "http://localhost:8080/ws/services/TdWSTd";
        }
        
        public event createTdEntryCompletedEventHandler createTdEntryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createTdEntryCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createTdEntryCompletedHandler -= value;
            }
        }
        
        public event createTdEntry_CompletedEventHandler createTdEntry_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createTdEntry_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createTdEntry_CompletedHandler -= value;
            }
        }
        
        public event findTermsCompletedEventHandler findTermsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.findTermsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.findTermsCompletedHandler -= value;
            }
        }
        
        public event findTerms4CompletedEventHandler findTerms4Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.findTerms4CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.findTerms4CompletedHandler -= value;
            }
        }
        
        public event findTerms4_CompletedEventHandler findTerms4_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.findTerms4_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.findTerms4_CompletedHandler -= value;
            }
        }
        
        public event findTerms_CompletedEventHandler findTerms_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.findTerms_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.findTerms_CompletedHandler -= value;
            }
        }
        
        public event getAttributeCompletedEventHandler1 getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAttributeCompletedHandler -= value;
            }
        }
        
        public event getEntryCompletedEventHandler getEntryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEntryCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEntryCompletedHandler -= value;
            }
        }
        
        public event getEntry_CompletedEventHandler getEntry_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEntry_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEntry_CompletedHandler -= value;
            }
        }
        
        public event getTermCompletedEventHandler getTermCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTermCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTermCompletedHandler -= value;
            }
        }
        
        public event getTerm_CompletedEventHandler getTerm_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTerm_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTerm_CompletedHandler -= value;
            }
        }
        
        public event lookupCompletedEventHandler lookupCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupCompletedHandler -= value;
            }
        }
        
        public event lookup2CompletedEventHandler lookup2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookup2CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookup2CompletedHandler -= value;
            }
        }
        
        public event lookup2_CompletedEventHandler lookup2_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookup2_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookup2_CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcardsCompletedEventHandler lookupWithWildcardsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcardsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcardsCompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards2CompletedEventHandler lookupWithWildcards2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards2CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards2CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards2_CompletedEventHandler lookupWithWildcards2_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards2_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards2_CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards3CompletedEventHandler lookupWithWildcards3Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards3CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards3CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards3_CompletedEventHandler lookupWithWildcards3_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards3_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards3_CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards4CompletedEventHandler lookupWithWildcards4Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards4CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards4CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards4_CompletedEventHandler lookupWithWildcards4_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards4_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards4_CompletedHandler -= value;
            }
        }
        
        public event lookupWithWildcards_CompletedEventHandler lookupWithWildcards_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookupWithWildcards_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookupWithWildcards_CompletedHandler -= value;
            }
        }
        
        public event lookup_CompletedEventHandler lookup_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lookup_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lookup_CompletedHandler -= value;
            }
        }
        
        public event proposeTdEntryCompletedEventHandler proposeTdEntryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.proposeTdEntryCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.proposeTdEntryCompletedHandler -= value;
            }
        }
        
        public event proposeTdEntry2CompletedEventHandler proposeTdEntry2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.proposeTdEntry2CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.proposeTdEntry2CompletedHandler -= value;
            }
        }
        
        public event proposeTdEntry2_CompletedEventHandler proposeTdEntry2_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.proposeTdEntry2_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.proposeTdEntry2_CompletedHandler -= value;
            }
        }
        
        public event proposeTdEntry_CompletedEventHandler proposeTdEntry_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.proposeTdEntry_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.proposeTdEntry_CompletedHandler -= value;
            }
        }
        
        public event purgeCompletedEventHandler purgeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.purgeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.purgeCompletedHandler -= value;
            }
        }
        
        public event purge_CompletedEventHandler purge_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.purge_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.purge_CompletedHandler -= value;
            }
        }
        
        public event removeCompletedEventHandler removeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeCompletedHandler -= value;
            }
        }
        
        public event remove_CompletedEventHandler remove_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.remove_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.remove_CompletedHandler -= value;
            }
        }
        
        public event searchFreeformCompletedEventHandler searchFreeformCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.searchFreeformCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.searchFreeformCompletedHandler -= value;
            }
        }
        
        public event searchFreeform_CompletedEventHandler searchFreeform_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.searchFreeform_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.searchFreeform_CompletedHandler -= value;
            }
        }
        
        public event setAttributeCompletedEventHandler1 setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAttributeCompletedHandler -= value;
            }
        }
        
        public event setFileAttributeCompletedEventHandler1 setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFileAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFileAttributeCompletedHandler -= value;
            }
        }
        
        public event updateCompletedEventHandler2 updateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry createTdEntry(string token, TdWSTd wSTd) {
            object[] results = this.Invoke("createTdEntry", new object[] {
                        token,
                        wSTd});
            return ((TdWSTdEntry)(results[0]));
        }
        
        public System.IAsyncResult BegincreateTdEntry(string token, TdWSTd wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTdEntry", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        public TdWSTdEntry EndcreateTdEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void createTdEntryAsync(string token, TdWSTd wSTd) {
            this.createTdEntryAsync(token, wSTd, null);
        }
        
        public void createTdEntryAsync(string token, TdWSTd wSTd, object userState) {
            if ((this.createTdEntryOperationCompleted == null)) {
                this.createTdEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdEntryOperationCompleted);
            }
            this.InvokeAsync("createTdEntry", new object[] {
                        token,
                        wSTd}, this.createTdEntryOperationCompleted, userState);
        }
        
        private void OncreateTdEntryOperationCompleted(object arg) {
            if ((this.createTdEntryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdEntryCompletedHandler(this, new createTdEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry createTdEntry_(string token, string wSTd) {
            object[] results = this.Invoke("createTdEntry_", new object[] {
                        token,
                        wSTd});
            return ((TdWSTdEntry)(results[0]));
        }
        
        public System.IAsyncResult BegincreateTdEntry_(string token, string wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTdEntry_", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        public TdWSTdEntry EndcreateTdEntry_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void createTdEntry_Async(string token, string wSTd) {
            this.createTdEntry_Async(token, wSTd, null);
        }
        
        public void createTdEntry_Async(string token, string wSTd, object userState) {
            if ((this.createTdEntry_OperationCompleted == null)) {
                this.createTdEntry_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTdEntry_OperationCompleted);
            }
            this.InvokeAsync("createTdEntry_", new object[] {
                        token,
                        wSTd}, this.createTdEntry_OperationCompleted, userState);
        }
        
        private void OncreateTdEntry_OperationCompleted(object arg) {
            if ((this.createTdEntry_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTdEntry_CompletedHandler(this, new createTdEntry_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[][] findTerms(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("findTerms", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        public System.IAsyncResult BeginfindTerms(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        public TdWSTdTerm[][] EndfindTerms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        public void findTermsAsync(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            this.findTermsAsync(token, wSTd, text, language, targetLanguage, null);
        }
        
        public void findTermsAsync(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.findTermsOperationCompleted == null)) {
                this.findTermsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindTermsOperationCompleted);
            }
            this.InvokeAsync("findTerms", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage}, this.findTermsOperationCompleted, userState);
        }
        
        private void OnfindTermsOperationCompleted(object arg) {
            if ((this.findTermsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTermsCompletedHandler(this, new findTermsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[][] findTerms4(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("findTerms4", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        public System.IAsyncResult BeginfindTerms4(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms4", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[][] EndfindTerms4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        public void findTerms4Async(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.findTerms4Async(token, wSTd, text, language, targetLanguage, statuses, null);
        }
        
        public void findTerms4Async(string token, TdWSTd wSTd, string text, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.findTerms4OperationCompleted == null)) {
                this.findTerms4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindTerms4OperationCompleted);
            }
            this.InvokeAsync("findTerms4", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses}, this.findTerms4OperationCompleted, userState);
        }
        
        private void OnfindTerms4OperationCompleted(object arg) {
            if ((this.findTerms4CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTerms4CompletedHandler(this, new findTerms4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult BeginfindTerms4_(string token, string wSTd, string text, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms4_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[][] EndfindTerms4_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        public void findTerms4_Async(string token, string wSTd, string text, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.findTerms4_Async(token, wSTd, text, language, targetLanguage, statuses, null);
        }
        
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
            if ((this.findTerms4_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTerms4_CompletedHandler(this, new findTerms4_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult BeginfindTerms_(string token, string wSTd, string text, string language, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findTerms_", new object[] {
                        token,
                        wSTd,
                        text,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        public TdWSTdTerm[][] EndfindTerms_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[][])(results[0]));
        }
        
        public void findTerms_Async(string token, string wSTd, string text, string language, string targetLanguage) {
            this.findTerms_Async(token, wSTd, text, language, targetLanguage, null);
        }
        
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
            if ((this.findTerms_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findTerms_CompletedHandler(this, new findTerms_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TdWSTd wSTd, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTd,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, TdWSTd wSTd, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTd,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, TdWSTd wSTd, string attributeName) {
            this.getAttributeAsync(token, wSTd, attributeName, null);
        }
        
        public void getAttributeAsync(string token, TdWSTd wSTd, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTd,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedHandler(this, new getAttributeCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry getEntry(string token, TdWSTd wSTd, int id) {
            object[] results = this.Invoke("getEntry", new object[] {
                        token,
                        wSTd,
                        id});
            return ((TdWSTdEntry)(results[0]));
        }
        
        public System.IAsyncResult BegingetEntry(string token, TdWSTd wSTd, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEntry", new object[] {
                        token,
                        wSTd,
                        id}, callback, asyncState);
        }
        
        public TdWSTdEntry EndgetEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void getEntryAsync(string token, TdWSTd wSTd, int id) {
            this.getEntryAsync(token, wSTd, id, null);
        }
        
        public void getEntryAsync(string token, TdWSTd wSTd, int id, object userState) {
            if ((this.getEntryOperationCompleted == null)) {
                this.getEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEntryOperationCompleted);
            }
            this.InvokeAsync("getEntry", new object[] {
                        token,
                        wSTd,
                        id}, this.getEntryOperationCompleted, userState);
        }
        
        private void OngetEntryOperationCompleted(object arg) {
            if ((this.getEntryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEntryCompletedHandler(this, new getEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry getEntry_(string token, string wSTd, int id) {
            object[] results = this.Invoke("getEntry_", new object[] {
                        token,
                        wSTd,
                        id});
            return ((TdWSTdEntry)(results[0]));
        }
        
        public System.IAsyncResult BegingetEntry_(string token, string wSTd, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEntry_", new object[] {
                        token,
                        wSTd,
                        id}, callback, asyncState);
        }
        
        public TdWSTdEntry EndgetEntry_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void getEntry_Async(string token, string wSTd, int id) {
            this.getEntry_Async(token, wSTd, id, null);
        }
        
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
            if ((this.getEntry_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEntry_CompletedHandler(this, new getEntry_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm getTerm(string token, TdWSTd wSTd, int id) {
            object[] results = this.Invoke("getTerm", new object[] {
                        token,
                        wSTd,
                        id});
            return ((TdWSTdTerm)(results[0]));
        }
        
        public System.IAsyncResult BegingetTerm(string token, TdWSTd wSTd, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTerm", new object[] {
                        token,
                        wSTd,
                        id}, callback, asyncState);
        }
        
        public TdWSTdTerm EndgetTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        public void getTermAsync(string token, TdWSTd wSTd, int id) {
            this.getTermAsync(token, wSTd, id, null);
        }
        
        public void getTermAsync(string token, TdWSTd wSTd, int id, object userState) {
            if ((this.getTermOperationCompleted == null)) {
                this.getTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTermOperationCompleted);
            }
            this.InvokeAsync("getTerm", new object[] {
                        token,
                        wSTd,
                        id}, this.getTermOperationCompleted, userState);
        }
        
        private void OngetTermOperationCompleted(object arg) {
            if ((this.getTermCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTermCompletedHandler(this, new getTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm getTerm_(string token, string wSTd, int id) {
            object[] results = this.Invoke("getTerm_", new object[] {
                        token,
                        wSTd,
                        id});
            return ((TdWSTdTerm)(results[0]));
        }
        
        public System.IAsyncResult BegingetTerm_(string token, string wSTd, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTerm_", new object[] {
                        token,
                        wSTd,
                        id}, callback, asyncState);
        }
        
        public TdWSTdTerm EndgetTerm_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm)(results[0]));
        }
        
        public void getTerm_Async(string token, string wSTd, int id) {
            this.getTerm_Async(token, wSTd, id, null);
        }
        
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
            if ((this.getTerm_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTerm_CompletedHandler(this, new getTerm_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookup(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookup", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult Beginlookup(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        public TdWSTdTerm[] Endlookup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupAsync(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            this.lookupAsync(token, wSTd, term, language, targetLanguage, null);
        }
        
        public void lookupAsync(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupOperationCompleted == null)) {
                this.lookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupOperationCompleted);
            }
            this.InvokeAsync("lookup", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage}, this.lookupOperationCompleted, userState);
        }
        
        private void OnlookupOperationCompleted(object arg) {
            if ((this.lookupCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupCompletedHandler(this, new lookupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookup2(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookup2", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult Beginlookup2(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup2", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[] Endlookup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookup2Async(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookup2Async(token, wSTd, term, language, targetLanguage, statuses, null);
        }
        
        public void lookup2Async(string token, TdWSTd wSTd, string term, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookup2OperationCompleted == null)) {
                this.lookup2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2OperationCompleted);
            }
            this.InvokeAsync("lookup2", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses}, this.lookup2OperationCompleted, userState);
        }
        
        private void Onlookup2OperationCompleted(object arg) {
            if ((this.lookup2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup2CompletedHandler(this, new lookup2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult Beginlookup2_(string token, string wSTd, string term, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup2_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[] Endlookup2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookup2_Async(string token, string wSTd, string term, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookup2_Async(token, wSTd, term, language, targetLanguage, statuses, null);
        }
        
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
            if ((this.lookup2_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup2_CompletedHandler(this, new lookup2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language) {
            object[] results = this.Invoke("lookupWithWildcards", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupWithWildcards(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcardsAsync(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language) {
            this.lookupWithWildcardsAsync(token, wSTd, termPattern, language, null);
        }
        
        public void lookupWithWildcardsAsync(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, object userState) {
            if ((this.lookupWithWildcardsOperationCompleted == null)) {
                this.lookupWithWildcardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcardsOperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language}, this.lookupWithWildcardsOperationCompleted, userState);
        }
        
        private void OnlookupWithWildcardsOperationCompleted(object arg) {
            if ((this.lookupWithWildcardsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcardsCompletedHandler(this, new lookupWithWildcardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards2(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("lookupWithWildcards2", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupWithWildcards2(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards2", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards2Async(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage) {
            this.lookupWithWildcards2Async(token, wSTd, termPattern, language, targetLanguage, null);
        }
        
        public void lookupWithWildcards2Async(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.lookupWithWildcards2OperationCompleted == null)) {
                this.lookupWithWildcards2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards2OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards2", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage}, this.lookupWithWildcards2OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards2OperationCompleted(object arg) {
            if ((this.lookupWithWildcards2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards2CompletedHandler(this, new lookupWithWildcards2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult BeginlookupWithWildcards2_(string token, string wSTd, string termPattern, string language, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards2_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards2_Async(string token, string wSTd, string termPattern, string language, string targetLanguage) {
            this.lookupWithWildcards2_Async(token, wSTd, termPattern, language, targetLanguage, null);
        }
        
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
            if ((this.lookupWithWildcards2_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards2_CompletedHandler(this, new lookupWithWildcards2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards3(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookupWithWildcards3", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupWithWildcards3(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards3", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards3Async(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards3Async(token, wSTd, termPattern, language, statuses, null);
        }
        
        public void lookupWithWildcards3Async(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookupWithWildcards3OperationCompleted == null)) {
                this.lookupWithWildcards3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards3OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards3", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses}, this.lookupWithWildcards3OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards3OperationCompleted(object arg) {
            if ((this.lookupWithWildcards3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards3CompletedHandler(this, new lookupWithWildcards3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult BeginlookupWithWildcards3_(string token, string wSTd, string termPattern, string language, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards3_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards3_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards3_Async(string token, string wSTd, string termPattern, string language, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards3_Async(token, wSTd, termPattern, language, statuses, null);
        }
        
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
            if ((this.lookupWithWildcards3_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards3_CompletedHandler(this, new lookupWithWildcards3_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards4(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            object[] results = this.Invoke("lookupWithWildcards4", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupWithWildcards4(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards4", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards4Async(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards4Async(token, wSTd, termPattern, language, targetLanguage, statuses, null);
        }
        
        public void lookupWithWildcards4Async(string token, TdWSTd wSTd, string termPattern, LinguisticWSLanguage language, LinguisticWSLanguage targetLanguage, TdWSTdValidationStatus[] statuses, object userState) {
            if ((this.lookupWithWildcards4OperationCompleted == null)) {
                this.lookupWithWildcards4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupWithWildcards4OperationCompleted);
            }
            this.InvokeAsync("lookupWithWildcards4", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, this.lookupWithWildcards4OperationCompleted, userState);
        }
        
        private void OnlookupWithWildcards4OperationCompleted(object arg) {
            if ((this.lookupWithWildcards4CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards4CompletedHandler(this, new lookupWithWildcards4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult BeginlookupWithWildcards4_(string token, string wSTd, string termPattern, string language, string targetLanguage, TdWSTdValidationStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards4_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language,
                        targetLanguage,
                        statuses}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards4_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards4_Async(string token, string wSTd, string termPattern, string language, string targetLanguage, TdWSTdValidationStatus[] statuses) {
            this.lookupWithWildcards4_Async(token, wSTd, termPattern, language, targetLanguage, statuses, null);
        }
        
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
            if ((this.lookupWithWildcards4_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards4_CompletedHandler(this, new lookupWithWildcards4_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdTerm[] lookupWithWildcards_(string token, string wSTd, string termPattern, string language) {
            object[] results = this.Invoke("lookupWithWildcards_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language});
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public System.IAsyncResult BeginlookupWithWildcards_(string token, string wSTd, string termPattern, string language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupWithWildcards_", new object[] {
                        token,
                        wSTd,
                        termPattern,
                        language}, callback, asyncState);
        }
        
        public TdWSTdTerm[] EndlookupWithWildcards_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookupWithWildcards_Async(string token, string wSTd, string termPattern, string language) {
            this.lookupWithWildcards_Async(token, wSTd, termPattern, language, null);
        }
        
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
            if ((this.lookupWithWildcards_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookupWithWildcards_CompletedHandler(this, new lookupWithWildcards_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult Beginlookup_(string token, string wSTd, string term, string language, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookup_", new object[] {
                        token,
                        wSTd,
                        term,
                        language,
                        targetLanguage}, callback, asyncState);
        }
        
        public TdWSTdTerm[] Endlookup_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdTerm[])(results[0]));
        }
        
        public void lookup_Async(string token, string wSTd, string term, string language, string targetLanguage) {
            this.lookup_Async(token, wSTd, term, language, targetLanguage, null);
        }
        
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
            if ((this.lookup_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lookup_CompletedHandler(this, new lookup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry proposeTdEntry(string token, TdWSTd wSTd, string comment, string term, LinguisticWSLanguage lang) {
            object[] results = this.Invoke("proposeTdEntry", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang});
            return ((TdWSTdEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginproposeTdEntry(string token, TdWSTd wSTd, string comment, string term, LinguisticWSLanguage lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang}, callback, asyncState);
        }
        
        public TdWSTdEntry EndproposeTdEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void proposeTdEntryAsync(string token, TdWSTd wSTd, string comment, string term, LinguisticWSLanguage lang) {
            this.proposeTdEntryAsync(token, wSTd, comment, term, lang, null);
        }
        
        public void proposeTdEntryAsync(string token, TdWSTd wSTd, string comment, string term, LinguisticWSLanguage lang, object userState) {
            if ((this.proposeTdEntryOperationCompleted == null)) {
                this.proposeTdEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTdEntryOperationCompleted);
            }
            this.InvokeAsync("proposeTdEntry", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang}, this.proposeTdEntryOperationCompleted, userState);
        }
        
        private void OnproposeTdEntryOperationCompleted(object arg) {
            if ((this.proposeTdEntryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntryCompletedHandler(this, new proposeTdEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry proposeTdEntry2(string token, TdWSTd wSTd, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2) {
            object[] results = this.Invoke("proposeTdEntry2", new object[] {
                        token,
                        wSTd,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2});
            return ((TdWSTdEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginproposeTdEntry2(string token, TdWSTd wSTd, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry2", new object[] {
                        token,
                        wSTd,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2}, callback, asyncState);
        }
        
        public TdWSTdEntry EndproposeTdEntry2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void proposeTdEntry2Async(string token, TdWSTd wSTd, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2) {
            this.proposeTdEntry2Async(token, wSTd, comment, term1, lang1, term2, lang2, null);
        }
        
        public void proposeTdEntry2Async(string token, TdWSTd wSTd, string comment, string term1, LinguisticWSLanguage lang1, string term2, LinguisticWSLanguage lang2, object userState) {
            if ((this.proposeTdEntry2OperationCompleted == null)) {
                this.proposeTdEntry2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnproposeTdEntry2OperationCompleted);
            }
            this.InvokeAsync("proposeTdEntry2", new object[] {
                        token,
                        wSTd,
                        comment,
                        term1,
                        lang1,
                        term2,
                        lang2}, this.proposeTdEntry2OperationCompleted, userState);
        }
        
        private void OnproposeTdEntry2OperationCompleted(object arg) {
            if ((this.proposeTdEntry2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntry2CompletedHandler(this, new proposeTdEntry2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public TdWSTdEntry EndproposeTdEntry2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void proposeTdEntry2_Async(string token, string wSTd, string comment, string term1, string lang1, string term2, string lang2) {
            this.proposeTdEntry2_Async(token, wSTd, comment, term1, lang1, term2, lang2, null);
        }
        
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
            if ((this.proposeTdEntry2_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntry2_CompletedHandler(this, new proposeTdEntry2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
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
        
        public System.IAsyncResult BeginproposeTdEntry_(string token, string wSTd, string comment, string term, string lang, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proposeTdEntry_", new object[] {
                        token,
                        wSTd,
                        comment,
                        term,
                        lang}, callback, asyncState);
        }
        
        public TdWSTdEntry EndproposeTdEntry_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry)(results[0]));
        }
        
        public void proposeTdEntry_Async(string token, string wSTd, string comment, string term, string lang) {
            this.proposeTdEntry_Async(token, wSTd, comment, term, lang, null);
        }
        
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
            if ((this.proposeTdEntry_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proposeTdEntry_CompletedHandler(this, new proposeTdEntry_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void purge(string token, TdWSTd wSTd) {
            this.Invoke("purge", new object[] {
                        token,
                        wSTd});
        }
        
        public System.IAsyncResult Beginpurge(string token, TdWSTd wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("purge", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        public void Endpurge(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void purgeAsync(string token, TdWSTd wSTd) {
            this.purgeAsync(token, wSTd, null);
        }
        
        public void purgeAsync(string token, TdWSTd wSTd, object userState) {
            if ((this.purgeOperationCompleted == null)) {
                this.purgeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpurgeOperationCompleted);
            }
            this.InvokeAsync("purge", new object[] {
                        token,
                        wSTd}, this.purgeOperationCompleted, userState);
        }
        
        private void OnpurgeOperationCompleted(object arg) {
            if ((this.purgeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.purgeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void purge_(string token, string wSTd) {
            this.Invoke("purge_", new object[] {
                        token,
                        wSTd});
        }
        
        public System.IAsyncResult Beginpurge_(string token, string wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("purge_", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        public void Endpurge_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void purge_Async(string token, string wSTd) {
            this.purge_Async(token, wSTd, null);
        }
        
        public void purge_Async(string token, string wSTd, object userState) {
            if ((this.purge_OperationCompleted == null)) {
                this.purge_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onpurge_OperationCompleted);
            }
            this.InvokeAsync("purge_", new object[] {
                        token,
                        wSTd}, this.purge_OperationCompleted, userState);
        }
        
        private void Onpurge_OperationCompleted(object arg) {
            if ((this.purge_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.purge_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void @remove(string token, TdWSTd wSTd, TdWSTdEntry entry) {
            this.Invoke("remove", new object[] {
                        token,
                        wSTd,
                        entry});
        }
        
        public System.IAsyncResult Beginremove(string token, TdWSTd wSTd, TdWSTdEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                        token,
                        wSTd,
                        entry}, callback, asyncState);
        }
        
        public void Endremove(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeAsync(string token, TdWSTd wSTd, TdWSTdEntry entry) {
            this.removeAsync(token, wSTd, entry, null);
        }
        
        public void removeAsync(string token, TdWSTd wSTd, TdWSTdEntry entry, object userState) {
            if ((this.removeOperationCompleted == null)) {
                this.removeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveOperationCompleted);
            }
            this.InvokeAsync("remove", new object[] {
                        token,
                        wSTd,
                        entry}, this.removeOperationCompleted, userState);
        }
        
        private void OnremoveOperationCompleted(object arg) {
            if ((this.removeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void remove_(string token, string td, int entryId) {
            this.Invoke("remove_", new object[] {
                        token,
                        td,
                        entryId});
        }
        
        public System.IAsyncResult Beginremove_(string token, string td, int entryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove_", new object[] {
                        token,
                        td,
                        entryId}, callback, asyncState);
        }
        
        public void Endremove_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void remove_Async(string token, string td, int entryId) {
            this.remove_Async(token, td, entryId, null);
        }
        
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
            if ((this.remove_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.remove_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry[] searchFreeform(string token, TdWSTd wSTd, string searchText, int maxResults) {
            object[] results = this.Invoke("searchFreeform", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults});
            return ((TdWSTdEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginsearchFreeform(string token, TdWSTd wSTd, string searchText, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchFreeform", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults}, callback, asyncState);
        }
        
        public TdWSTdEntry[] EndsearchFreeform(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry[])(results[0]));
        }
        
        public void searchFreeformAsync(string token, TdWSTd wSTd, string searchText, int maxResults) {
            this.searchFreeformAsync(token, wSTd, searchText, maxResults, null);
        }
        
        public void searchFreeformAsync(string token, TdWSTd wSTd, string searchText, int maxResults, object userState) {
            if ((this.searchFreeformOperationCompleted == null)) {
                this.searchFreeformOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeformOperationCompleted);
            }
            this.InvokeAsync("searchFreeform", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults}, this.searchFreeformOperationCompleted, userState);
        }
        
        private void OnsearchFreeformOperationCompleted(object arg) {
            if ((this.searchFreeformCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFreeformCompletedHandler(this, new searchFreeformCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TdWSTdEntry[] searchFreeform_(string token, string wSTd, string searchText, int maxResults) {
            object[] results = this.Invoke("searchFreeform_", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults});
            return ((TdWSTdEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginsearchFreeform_(string token, string wSTd, string searchText, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchFreeform_", new object[] {
                        token,
                        wSTd,
                        searchText,
                        maxResults}, callback, asyncState);
        }
        
        public TdWSTdEntry[] EndsearchFreeform_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TdWSTdEntry[])(results[0]));
        }
        
        public void searchFreeform_Async(string token, string wSTd, string searchText, int maxResults) {
            this.searchFreeform_Async(token, wSTd, searchText, maxResults, null);
        }
        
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
            if ((this.searchFreeform_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchFreeform_CompletedHandler(this, new searchFreeform_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void setAttribute(string token, TdWSTd wSTd, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTd,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, TdWSTd wSTd, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTd,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, TdWSTd wSTd, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSTd, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, TdWSTd wSTd, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTd,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void setFileAttribute(string token, TdWSTd wSTd, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTd,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, TdWSTd wSTd, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTd,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, TdWSTd wSTd, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSTd, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, TdWSTd wSTd, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTd,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTd")]
        public void update(string token, TdWSTd wSTd) {
            this.Invoke("update", new object[] {
                        token,
                        wSTd});
        }
        
        public System.IAsyncResult Beginupdate(string token, TdWSTd wSTd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSTd}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, TdWSTd wSTd) {
            this.updateAsync(token, wSTd, null);
        }
        
        public void updateAsync(string token, TdWSTd wSTd, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSTd}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
