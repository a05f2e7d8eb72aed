namespace Com.Garsavel.Webservices.Data {
    using Microsoft.Web.Services2;
    using Microsoft.Web.Services2.Messaging;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReviewWSQualityModelService", Namespace="http://webservices.garsavel.com/")]
    public class ReviewWSQualityModelService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createReviewErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getErrorSeverityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getErrorTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        public ReviewWSQualityModelService() {
            this.Url = "http://localhost:8080/ws/services/ReviewWSQualityModel";
        }
        
        public event createReviewErrorCompletedEventHandler createReviewErrorCompleted;
        
        public event getAttributeCompletedEventHandler8 getAttributeCompleted;
        
        public event getErrorSeverityCompletedEventHandler getErrorSeverityCompleted;
        
        public event getErrorTypeCompletedEventHandler getErrorTypeCompleted;
        
        public event setAttributeCompletedEventHandler8 setAttributeCompleted;
        
        public event setFileAttributeCompletedEventHandler8 setFileAttributeCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSReviewError createReviewError(string token, ReviewWSQualityModel wSQualityModel, ReviewWSReviewErrorSeverity errorSeverity, ReviewWSReviewErrorType errorType) {
            object[] results = this.Invoke("createReviewError", new object[] {
                        token,
                        wSQualityModel,
                        errorSeverity,
                        errorType});
            return ((ReviewWSReviewError)(results[0]));
        }
        
        public System.IAsyncResult BegincreateReviewError(string token, ReviewWSQualityModel wSQualityModel, ReviewWSReviewErrorSeverity errorSeverity, ReviewWSReviewErrorType errorType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createReviewError", new object[] {
                        token,
                        wSQualityModel,
                        errorSeverity,
                        errorType}, callback, asyncState);
        }
        
        public ReviewWSReviewError EndcreateReviewError(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSReviewError)(results[0]));
        }
        
        public void createReviewErrorAsync(string token, ReviewWSQualityModel wSQualityModel, ReviewWSReviewErrorSeverity errorSeverity, ReviewWSReviewErrorType errorType) {
            this.createReviewErrorAsync(token, wSQualityModel, errorSeverity, errorType, null);
        }
        
        public void createReviewErrorAsync(string token, ReviewWSQualityModel wSQualityModel, ReviewWSReviewErrorSeverity errorSeverity, ReviewWSReviewErrorType errorType, object userState) {
            if ((this.createReviewErrorOperationCompleted == null)) {
                this.createReviewErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateReviewErrorOperationCompleted);
            }
            this.InvokeAsync("createReviewError", new object[] {
                        token,
                        wSQualityModel,
                        errorSeverity,
                        errorType}, this.createReviewErrorOperationCompleted, userState);
        }
        
        private void OncreateReviewErrorOperationCompleted(object arg) {
            if ((this.createReviewErrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createReviewErrorCompleted(this, new createReviewErrorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, ReviewWSQualityModel wSQualityModel, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSQualityModel,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, ReviewWSQualityModel wSQualityModel, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSQualityModel,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, ReviewWSQualityModel wSQualityModel, string attributeName) {
            this.getAttributeAsync(token, wSQualityModel, attributeName, null);
        }
        
        public void getAttributeAsync(string token, ReviewWSQualityModel wSQualityModel, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSQualityModel,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs8(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSReviewErrorSeverity getErrorSeverity(string token, ReviewWSQualityModel wSQualityModel, string name) {
            object[] results = this.Invoke("getErrorSeverity", new object[] {
                        token,
                        wSQualityModel,
                        name});
            return ((ReviewWSReviewErrorSeverity)(results[0]));
        }
        
        public System.IAsyncResult BegingetErrorSeverity(string token, ReviewWSQualityModel wSQualityModel, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getErrorSeverity", new object[] {
                        token,
                        wSQualityModel,
                        name}, callback, asyncState);
        }
        
        public ReviewWSReviewErrorSeverity EndgetErrorSeverity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSReviewErrorSeverity)(results[0]));
        }
        
        public void getErrorSeverityAsync(string token, ReviewWSQualityModel wSQualityModel, string name) {
            this.getErrorSeverityAsync(token, wSQualityModel, name, null);
        }
        
        public void getErrorSeverityAsync(string token, ReviewWSQualityModel wSQualityModel, string name, object userState) {
            if ((this.getErrorSeverityOperationCompleted == null)) {
                this.getErrorSeverityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetErrorSeverityOperationCompleted);
            }
            this.InvokeAsync("getErrorSeverity", new object[] {
                        token,
                        wSQualityModel,
                        name}, this.getErrorSeverityOperationCompleted, userState);
        }
        
        private void OngetErrorSeverityOperationCompleted(object arg) {
            if ((this.getErrorSeverityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getErrorSeverityCompleted(this, new getErrorSeverityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ReviewWSReviewErrorType getErrorType(string token, ReviewWSQualityModel wSQualityModel, string name) {
            object[] results = this.Invoke("getErrorType", new object[] {
                        token,
                        wSQualityModel,
                        name});
            return ((ReviewWSReviewErrorType)(results[0]));
        }
        
        public System.IAsyncResult BegingetErrorType(string token, ReviewWSQualityModel wSQualityModel, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getErrorType", new object[] {
                        token,
                        wSQualityModel,
                        name}, callback, asyncState);
        }
        
        public ReviewWSReviewErrorType EndgetErrorType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReviewWSReviewErrorType)(results[0]));
        }
        
        public void getErrorTypeAsync(string token, ReviewWSQualityModel wSQualityModel, string name) {
            this.getErrorTypeAsync(token, wSQualityModel, name, null);
        }
        
        public void getErrorTypeAsync(string token, ReviewWSQualityModel wSQualityModel, string name, object userState) {
            if ((this.getErrorTypeOperationCompleted == null)) {
                this.getErrorTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetErrorTypeOperationCompleted);
            }
            this.InvokeAsync("getErrorType", new object[] {
                        token,
                        wSQualityModel,
                        name}, this.getErrorTypeOperationCompleted, userState);
        }
        
        private void OngetErrorTypeOperationCompleted(object arg) {
            if ((this.getErrorTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getErrorTypeCompleted(this, new getErrorTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel")]
        public void setAttribute(string token, ReviewWSQualityModel wSQualityModel, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSQualityModel,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, ReviewWSQualityModel wSQualityModel, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSQualityModel,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, ReviewWSQualityModel wSQualityModel, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSQualityModel, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, ReviewWSQualityModel wSQualityModel, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSQualityModel,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ReviewWSQualityModel")]
        public void setFileAttribute(string token, ReviewWSQualityModel wSQualityModel, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSQualityModel,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, ReviewWSQualityModel wSQualityModel, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSQualityModel,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, ReviewWSQualityModel wSQualityModel, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSQualityModel, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, ReviewWSQualityModel wSQualityModel, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSQualityModel,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
