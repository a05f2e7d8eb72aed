namespace Com.Garsavel.Webservices.Data {
    [System.Web.Services.WebServiceBinding(Name = "ReviewWSReviewManagerService", Namespace = "http://webservices.garsavel.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public class ReviewWSReviewManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        private System.Threading.SendOrPostCallback createErrorSeverityOperationCompleted;
        private System.Threading.SendOrPostCallback createErrorTypeOperationCompleted;
        private System.Threading.SendOrPostCallback createReviewModelOperationCompleted;
        private System.Threading.SendOrPostCallback deleteReviewModelOperationCompleted;
        private System.Threading.SendOrPostCallback deleteReviewModel_OperationCompleted;
        private System.Threading.SendOrPostCallback getDefaultQualityModelOperationCompleted;
        private System.Threading.SendOrPostCallback getQualityModelOperationCompleted;
        private System.Threading.SendOrPostCallback getQualityModel2OperationCompleted;
        private System.Threading.SendOrPostCallback getQualityModelsOperationCompleted;
        
        /// <remarks/>
        public ReviewWSReviewManagerService() {
            this.Url = "http://localhost:8080/ws/services/ReviewWSReviewManager";
        }
        
        /// <remarks/>
        public event createErrorSeverityCompletedEventHandler createErrorSeverityCompleted;
        
        /// <remarks/>
        public event createErrorTypeCompletedEventHandler createErrorTypeCompleted;
        
        /// <remarks/>
        public event createReviewModelCompletedEventHandler createReviewModelCompleted;
        
        /// <remarks/>
        public event deleteReviewModelCompletedEventHandler deleteReviewModelCompleted;
        
        /// <remarks/>
        public event deleteReviewModel_CompletedEventHandler deleteReviewModel_Completed;
        
        /// <remarks/>
        public event getDefaultQualityModelCompletedEventHandler getDefaultQualityModelCompleted;
        
        /// <remarks/>
        public event getQualityModelCompletedEventHandler1 getQualityModelCompleted;
        
        /// <remarks/>
        public event getQualityModel2CompletedEventHandler getQualityModel2Completed;
        
        /// <remarks/>
        public event getQualityModelsCompletedEventHandler getQualityModelsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSReviewErrorSeverity createErrorSeverity(string token, string errorSeverity) {
            object[] results = this.Invoke("createErrorSeverity", new object[] {
                        token,
                        errorSeverity});
            return ((ReviewWSReviewErrorSeverity)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateErrorSeverity(string token, string errorSeverity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createErrorSeverity", new object[] {
                        token,
                        errorSeverity}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSReviewErrorSeverity EndcreateErrorSeverity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSReviewErrorSeverity)(results[0]));
        }
        
        /// <remarks/>
        public void createErrorSeverityAsync(string token, string errorSeverity) {
            this.createErrorSeverityAsync(token, errorSeverity, null);
        }
        
        /// <remarks/>
        public void createErrorSeverityAsync(string token, string errorSeverity, object userState) {
            if ((this.createErrorSeverityOperationCompleted == null)) {
                this.createErrorSeverityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateErrorSeverityOperationCompleted);
            }
            this.InvokeAsync("createErrorSeverity", new object[] {
                        token,
                        errorSeverity}, this.createErrorSeverityOperationCompleted, userState);
        }
        
        private void OncreateErrorSeverityOperationCompleted(object arg) {
            if ((this.createErrorSeverityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createErrorSeverityCompleted(this, new createErrorSeverityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSReviewErrorType createErrorType(string token, string errorType) {
            object[] results = this.Invoke("createErrorType", new object[] {
                        token,
                        errorType});
            return ((ReviewWSReviewErrorType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateErrorType(string token, string errorType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createErrorType", new object[] {
                        token,
                        errorType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSReviewErrorType EndcreateErrorType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSReviewErrorType)(results[0]));
        }
        
        /// <remarks/>
        public void createErrorTypeAsync(string token, string errorType) {
            this.createErrorTypeAsync(token, errorType, null);
        }
        
        /// <remarks/>
        public void createErrorTypeAsync(string token, string errorType, object userState) {
            if ((this.createErrorTypeOperationCompleted == null)) {
                this.createErrorTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateErrorTypeOperationCompleted);
            }
            this.InvokeAsync("createErrorType", new object[] {
                        token,
                        errorType}, this.createErrorTypeOperationCompleted, userState);
        }
        
        private void OncreateErrorTypeOperationCompleted(object arg) {
            if ((this.createErrorTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createErrorTypeCompleted(this, new createErrorTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSQualityModel createReviewModel(string token, string name, string description, ReviewWSReviewErrorSeverity[] errorSeverities, ReviewWSReviewErrorType[] errorTypes) {
            object[] results = this.Invoke("createReviewModel", new object[] {
                        token,
                        name,
                        description,
                        errorSeverities,
                        errorTypes});
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateReviewModel(string token, string name, string description, ReviewWSReviewErrorSeverity[] errorSeverities, ReviewWSReviewErrorType[] errorTypes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createReviewModel", new object[] {
                        token,
                        name,
                        description,
                        errorSeverities,
                        errorTypes}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSQualityModel EndcreateReviewModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public void createReviewModelAsync(string token, string name, string description, ReviewWSReviewErrorSeverity[] errorSeverities, ReviewWSReviewErrorType[] errorTypes) {
            this.createReviewModelAsync(token, name, description, errorSeverities, errorTypes, null);
        }
        
        /// <remarks/>
        public void createReviewModelAsync(string token, string name, string description, ReviewWSReviewErrorSeverity[] errorSeverities, ReviewWSReviewErrorType[] errorTypes, object userState) {
            if ((this.createReviewModelOperationCompleted == null)) {
                this.createReviewModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateReviewModelOperationCompleted);
            }
            this.InvokeAsync("createReviewModel", new object[] {
                        token,
                        name,
                        description,
                        errorSeverities,
                        errorTypes}, this.createReviewModelOperationCompleted, userState);
        }
        
        private void OncreateReviewModelOperationCompleted(object arg) {
            if ((this.createReviewModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createReviewModelCompleted(this, new createReviewModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        public void deleteReviewModel(string token, ReviewWSQualityModel qualityModel) {
            this.Invoke("deleteReviewModel", new object[] {
                        token,
                        qualityModel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteReviewModel(string token, ReviewWSQualityModel qualityModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteReviewModel", new object[] {
                        token,
                        qualityModel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteReviewModel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteReviewModelAsync(string token, ReviewWSQualityModel qualityModel) {
            this.deleteReviewModelAsync(token, qualityModel, null);
        }
        
        /// <remarks/>
        public void deleteReviewModelAsync(string token, ReviewWSQualityModel qualityModel, object userState) {
            if ((this.deleteReviewModelOperationCompleted == null)) {
                this.deleteReviewModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteReviewModelOperationCompleted);
            }
            this.InvokeAsync("deleteReviewModel", new object[] {
                        token,
                        qualityModel}, this.deleteReviewModelOperationCompleted, userState);
        }
        
        private void OndeleteReviewModelOperationCompleted(object arg) {
            if ((this.deleteReviewModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReviewModelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        public void deleteReviewModel_(string token, string qualityModel) {
            this.Invoke("deleteReviewModel_", new object[] {
                        token,
                        qualityModel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteReviewModel_(string token, string qualityModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteReviewModel_", new object[] {
                        token,
                        qualityModel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteReviewModel_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteReviewModel_Async(string token, string qualityModel) {
            this.deleteReviewModel_Async(token, qualityModel, null);
        }
        
        /// <remarks/>
        public void deleteReviewModel_Async(string token, string qualityModel, object userState) {
            if ((this.deleteReviewModel_OperationCompleted == null)) {
                this.deleteReviewModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteReviewModel_OperationCompleted);
            }
            this.InvokeAsync("deleteReviewModel_", new object[] {
                        token,
                        qualityModel}, this.deleteReviewModel_OperationCompleted, userState);
        }
        
        private void OndeleteReviewModel_OperationCompleted(object arg) {
            if ((this.deleteReviewModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReviewModel_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSQualityModel getDefaultQualityModel(string token) {
            object[] results = this.Invoke("getDefaultQualityModel", new object[] {
                        token});
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDefaultQualityModel(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultQualityModel", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSQualityModel EndgetDefaultQualityModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public void getDefaultQualityModelAsync(string token) {
            this.getDefaultQualityModelAsync(token, null);
        }
        
        /// <remarks/>
        public void getDefaultQualityModelAsync(string token, object userState) {
            if ((this.getDefaultQualityModelOperationCompleted == null)) {
                this.getDefaultQualityModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultQualityModelOperationCompleted);
            }
            this.InvokeAsync("getDefaultQualityModel", new object[] {
                        token}, this.getDefaultQualityModelOperationCompleted, userState);
        }
        
        private void OngetDefaultQualityModelOperationCompleted(object arg) {
            if ((this.getDefaultQualityModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultQualityModelCompleted(this, new getDefaultQualityModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSQualityModel getQualityModel(string token, string name) {
            object[] results = this.Invoke("getQualityModel", new object[] {
                        token,
                        name});
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQualityModel(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQualityModel", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSQualityModel EndgetQualityModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public void getQualityModelAsync(string token, string name) {
            this.getQualityModelAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getQualityModelAsync(string token, string name, object userState) {
            if ((this.getQualityModelOperationCompleted == null)) {
                this.getQualityModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQualityModelOperationCompleted);
            }
            this.InvokeAsync("getQualityModel", new object[] {
                        token,
                        name}, this.getQualityModelOperationCompleted, userState);
        }
        
        private void OngetQualityModelOperationCompleted(object arg) {
            if ((this.getQualityModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQualityModelCompleted(this, new getQualityModelCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSQualityModel getQualityModel2(string token, int modelId) {
            object[] results = this.Invoke("getQualityModel2", new object[] {
                        token,
                        modelId});
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQualityModel2(string token, int modelId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQualityModel2", new object[] {
                        token,
                        modelId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSQualityModel EndgetQualityModel2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel)(results[0]));
        }
        
        /// <remarks/>
        public void getQualityModel2Async(string token, int modelId) {
            this.getQualityModel2Async(token, modelId, null);
        }
        
        /// <remarks/>
        public void getQualityModel2Async(string token, int modelId, object userState) {
            if ((this.getQualityModel2OperationCompleted == null)) {
                this.getQualityModel2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQualityModel2OperationCompleted);
            }
            this.InvokeAsync("getQualityModel2", new object[] {
                        token,
                        modelId}, this.getQualityModel2OperationCompleted, userState);
        }
        
        private void OngetQualityModel2OperationCompleted(object arg) {
            if ((this.getQualityModel2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQualityModel2Completed(this, new getQualityModel2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSReviewManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSQualityModel[] getQualityModels(string token) {
            object[] results = this.Invoke("getQualityModels", new object[] {
                        token});
            return ((ReviewWSQualityModel[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetQualityModels(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQualityModels", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReviewWSQualityModel[] EndgetQualityModels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSQualityModel[])(results[0]));
        }
        
        /// <remarks/>
        public void getQualityModelsAsync(string token) {
            this.getQualityModelsAsync(token, null);
        }
        
        /// <remarks/>
        public void getQualityModelsAsync(string token, object userState) {
            if ((this.getQualityModelsOperationCompleted == null)) {
                this.getQualityModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQualityModelsOperationCompleted);
            }
            this.InvokeAsync("getQualityModels", new object[] {
                        token}, this.getQualityModelsOperationCompleted, userState);
        }
        
        private void OngetQualityModelsOperationCompleted(object arg) {
            if ((this.getQualityModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQualityModelsCompleted(this, new getQualityModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
