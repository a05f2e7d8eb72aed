namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QuoteWSQuoteManagerService", Namespace="http://webservices.garsavel.com/")]
    public class QuoteWSQuoteManagerService : WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createQuoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback createQuote2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createQuote2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createQuote_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuote2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuotesForProjectTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getQuotesForProjectType_OperationCompleted;
        
        public QuoteWSQuoteManagerService() {
            this.Url = "http://localhost:8080/ws/services/QuoteWSQuoteManager";
        }
        
        public event createQuoteCompletedEventHandler createQuoteCompleted;
        
        public event createQuote2CompletedEventHandler createQuote2Completed;
        
        public event createQuote2_CompletedEventHandler createQuote2_Completed;
        
        public event createQuote_CompletedEventHandler createQuote_Completed;
        
        public event getQuoteCompletedEventHandler getQuoteCompleted;
        
        public event getQuote2CompletedEventHandler getQuote2Completed;
        
        public event getQuotesCompletedEventHandler getQuotesCompleted;
        
        public event getQuotesForProjectTypeCompletedEventHandler getQuotesForProjectTypeCompleted;
        
        public event getQuotesForProjectType_CompletedEventHandler getQuotesForProjectType_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote createQuote(string token, string name, string description, UserWSUser requestor, UserWSClient client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale sourceLocale, UserWSLocale[] targetLocales) {
            object[] results = this.Invoke("createQuote", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        sourceLocale,
                        targetLocales});
            return ((QuoteWSQuote)(results[0]));
        }
        
        public System.IAsyncResult BegincreateQuote(string token, string name, string description, UserWSUser requestor, UserWSClient client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale sourceLocale, UserWSLocale[] targetLocales, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createQuote", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        sourceLocale,
                        targetLocales}, callback, asyncState);
        }
        
        public QuoteWSQuote EndcreateQuote(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote)(results[0]));
        }
        
        public void createQuoteAsync(string token, string name, string description, UserWSUser requestor, UserWSClient client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale sourceLocale, UserWSLocale[] targetLocales) {
            this.createQuoteAsync(token, name, description, requestor, client, dueDate, attachedFile, aisRelativeRoots, sourceLocale, targetLocales, null);
        }
        
        public void createQuoteAsync(string token, string name, string description, UserWSUser requestor, UserWSClient client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale sourceLocale, UserWSLocale[] targetLocales, object userState) {
            if ((this.createQuoteOperationCompleted == null)) {
                this.createQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateQuoteOperationCompleted);
            }
            this.InvokeAsync("createQuote", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        sourceLocale,
                        targetLocales}, this.createQuoteOperationCompleted, userState);
        }
        
        private void OncreateQuoteOperationCompleted(object arg) {
            if ((this.createQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createQuoteCompleted(this, new createQuoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote createQuote2(string token, string name, string description, UserWSUser requestor, UserWSClient client, WorkflowWSProjectType projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale[] targetLocales) {
            object[] results = this.Invoke("createQuote2", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        projectType,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        targetLocales});
            return ((QuoteWSQuote)(results[0]));
        }
        
        public System.IAsyncResult BegincreateQuote2(string token, string name, string description, UserWSUser requestor, UserWSClient client, WorkflowWSProjectType projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale[] targetLocales, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createQuote2", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        projectType,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        targetLocales}, callback, asyncState);
        }
        
        public QuoteWSQuote EndcreateQuote2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote)(results[0]));
        }
        
        public void createQuote2Async(string token, string name, string description, UserWSUser requestor, UserWSClient client, WorkflowWSProjectType projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale[] targetLocales) {
            this.createQuote2Async(token, name, description, requestor, client, projectType, dueDate, attachedFile, aisRelativeRoots, targetLocales, null);
        }
        
        public void createQuote2Async(string token, string name, string description, UserWSUser requestor, UserWSClient client, WorkflowWSProjectType projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, UserWSLocale[] targetLocales, object userState) {
            if ((this.createQuote2OperationCompleted == null)) {
                this.createQuote2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateQuote2OperationCompleted);
            }
            this.InvokeAsync("createQuote2", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        projectType,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        targetLocales}, this.createQuote2OperationCompleted, userState);
        }
        
        private void OncreateQuote2OperationCompleted(object arg) {
            if ((this.createQuote2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createQuote2Completed(this, new createQuote2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote createQuote2_(string token, string name, string description, string requestor, string client, string projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string[] targetLocales) {
            object[] results = this.Invoke("createQuote2_", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        projectType,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        targetLocales});
            return ((QuoteWSQuote)(results[0]));
        }
        
        public System.IAsyncResult BegincreateQuote2_(string token, string name, string description, string requestor, string client, string projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string[] targetLocales, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createQuote2_", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        projectType,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        targetLocales}, callback, asyncState);
        }
        
        public QuoteWSQuote EndcreateQuote2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote)(results[0]));
        }
        
        public void createQuote2_Async(string token, string name, string description, string requestor, string client, string projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string[] targetLocales) {
            this.createQuote2_Async(token, name, description, requestor, client, projectType, dueDate, attachedFile, aisRelativeRoots, targetLocales, null);
        }
        
        public void createQuote2_Async(string token, string name, string description, string requestor, string client, string projectType, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string[] targetLocales, object userState) {
            if ((this.createQuote2_OperationCompleted == null)) {
                this.createQuote2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateQuote2_OperationCompleted);
            }
            this.InvokeAsync("createQuote2_", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        projectType,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        targetLocales}, this.createQuote2_OperationCompleted, userState);
        }
        
        private void OncreateQuote2_OperationCompleted(object arg) {
            if ((this.createQuote2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createQuote2_Completed(this, new createQuote2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote createQuote_(string token, string name, string description, string requestor, string client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string sourceLocale, string[] targetLocales) {
            object[] results = this.Invoke("createQuote_", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        sourceLocale,
                        targetLocales});
            return ((QuoteWSQuote)(results[0]));
        }
        
        public System.IAsyncResult BegincreateQuote_(string token, string name, string description, string requestor, string client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string sourceLocale, string[] targetLocales, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createQuote_", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        sourceLocale,
                        targetLocales}, callback, asyncState);
        }
        
        public QuoteWSQuote EndcreateQuote_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote)(results[0]));
        }
        
        public void createQuote_Async(string token, string name, string description, string requestor, string client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string sourceLocale, string[] targetLocales) {
            this.createQuote_Async(token, name, description, requestor, client, dueDate, attachedFile, aisRelativeRoots, sourceLocale, targetLocales, null);
        }
        
        public void createQuote_Async(string token, string name, string description, string requestor, string client, System.DateTime dueDate, string[] attachedFile, string[] aisRelativeRoots, string sourceLocale, string[] targetLocales, object userState) {
            if ((this.createQuote_OperationCompleted == null)) {
                this.createQuote_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateQuote_OperationCompleted);
            }
            this.InvokeAsync("createQuote_", new object[] {
                        token,
                        name,
                        description,
                        requestor,
                        client,
                        dueDate,
                        attachedFile,
                        aisRelativeRoots,
                        sourceLocale,
                        targetLocales}, this.createQuote_OperationCompleted, userState);
        }
        
        private void OncreateQuote_OperationCompleted(object arg) {
            if ((this.createQuote_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createQuote_Completed(this, new createQuote_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote getQuote(string token, int id) {
            object[] results = this.Invoke("getQuote", new object[] {
                        token,
                        id});
            return ((QuoteWSQuote)(results[0]));
        }
        
        public System.IAsyncResult BegingetQuote(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuote", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        public QuoteWSQuote EndgetQuote(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote)(results[0]));
        }
        
        public void getQuoteAsync(string token, int id) {
            this.getQuoteAsync(token, id, null);
        }
        
        public void getQuoteAsync(string token, int id, object userState) {
            if ((this.getQuoteOperationCompleted == null)) {
                this.getQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuoteOperationCompleted);
            }
            this.InvokeAsync("getQuote", new object[] {
                        token,
                        id}, this.getQuoteOperationCompleted, userState);
        }
        
        private void OngetQuoteOperationCompleted(object arg) {
            if ((this.getQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuoteCompleted(this, new getQuoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote getQuote2(string token, UserWSClient client, string name) {
            object[] results = this.Invoke("getQuote2", new object[] {
                        token,
                        client,
                        name});
            return ((QuoteWSQuote)(results[0]));
        }
        
        public System.IAsyncResult BegingetQuote2(string token, UserWSClient client, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuote2", new object[] {
                        token,
                        client,
                        name}, callback, asyncState);
        }
        
        public QuoteWSQuote EndgetQuote2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote)(results[0]));
        }
        
        public void getQuote2Async(string token, UserWSClient client, string name) {
            this.getQuote2Async(token, client, name, null);
        }
        
        public void getQuote2Async(string token, UserWSClient client, string name, object userState) {
            if ((this.getQuote2OperationCompleted == null)) {
                this.getQuote2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuote2OperationCompleted);
            }
            this.InvokeAsync("getQuote2", new object[] {
                        token,
                        client,
                        name}, this.getQuote2OperationCompleted, userState);
        }
        
        private void OngetQuote2OperationCompleted(object arg) {
            if ((this.getQuote2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuote2Completed(this, new getQuote2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote[] getQuotes(string token) {
            object[] results = this.Invoke("getQuotes", new object[] {
                        token});
            return ((QuoteWSQuote[])(results[0]));
        }
        
        public System.IAsyncResult BegingetQuotes(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuotes", new object[] {
                        token}, callback, asyncState);
        }
        
        public QuoteWSQuote[] EndgetQuotes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote[])(results[0]));
        }
        
        public void getQuotesAsync(string token) {
            this.getQuotesAsync(token, null);
        }
        
        public void getQuotesAsync(string token, object userState) {
            if ((this.getQuotesOperationCompleted == null)) {
                this.getQuotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuotesOperationCompleted);
            }
            this.InvokeAsync("getQuotes", new object[] {
                        token}, this.getQuotesOperationCompleted, userState);
        }
        
        private void OngetQuotesOperationCompleted(object arg) {
            if ((this.getQuotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuotesCompleted(this, new getQuotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote[] getQuotesForProjectType(string token, WorkflowWSProjectType projectType) {
            object[] results = this.Invoke("getQuotesForProjectType", new object[] {
                        token,
                        projectType});
            return ((QuoteWSQuote[])(results[0]));
        }
        
        public System.IAsyncResult BegingetQuotesForProjectType(string token, WorkflowWSProjectType projectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuotesForProjectType", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        public QuoteWSQuote[] EndgetQuotesForProjectType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote[])(results[0]));
        }
        
        public void getQuotesForProjectTypeAsync(string token, WorkflowWSProjectType projectType) {
            this.getQuotesForProjectTypeAsync(token, projectType, null);
        }
        
        public void getQuotesForProjectTypeAsync(string token, WorkflowWSProjectType projectType, object userState) {
            if ((this.getQuotesForProjectTypeOperationCompleted == null)) {
                this.getQuotesForProjectTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuotesForProjectTypeOperationCompleted);
            }
            this.InvokeAsync("getQuotesForProjectType", new object[] {
                        token,
                        projectType}, this.getQuotesForProjectTypeOperationCompleted, userState);
        }
        
        private void OngetQuotesForProjectTypeOperationCompleted(object arg) {
            if ((this.getQuotesForProjectTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuotesForProjectTypeCompleted(this, new getQuotesForProjectTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public QuoteWSQuote[] getQuotesForProjectType_(string token, string projectType) {
            object[] results = this.Invoke("getQuotesForProjectType_", new object[] {
                        token,
                        projectType});
            return ((QuoteWSQuote[])(results[0]));
        }
        
        public System.IAsyncResult BegingetQuotesForProjectType_(string token, string projectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuotesForProjectType_", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        public QuoteWSQuote[] EndgetQuotesForProjectType_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QuoteWSQuote[])(results[0]));
        }
        
        public void getQuotesForProjectType_Async(string token, string projectType) {
            this.getQuotesForProjectType_Async(token, projectType, null);
        }
        
        public void getQuotesForProjectType_Async(string token, string projectType, object userState) {
            if ((this.getQuotesForProjectType_OperationCompleted == null)) {
                this.getQuotesForProjectType_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuotesForProjectType_OperationCompleted);
            }
            this.InvokeAsync("getQuotesForProjectType_", new object[] {
                        token,
                        projectType}, this.getQuotesForProjectType_OperationCompleted, userState);
        }
        
        private void OngetQuotesForProjectType_OperationCompleted(object arg) {
            if ((this.getQuotesForProjectType_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQuotesForProjectType_Completed(this, new getQuotesForProjectType_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
