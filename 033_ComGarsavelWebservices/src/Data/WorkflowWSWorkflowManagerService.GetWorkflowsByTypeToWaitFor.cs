namespace Com.Garsavel.Webservices.Data
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;


    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow[] getWorkflowsByType(string token, WorkflowWSWorkflowType type) {
            object[] results = this.Invoke("getWorkflowsByType", new object[] {
                        token,
                        type});
            return ((WorkflowWSWorkflow[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetWorkflowsByType(string token, WorkflowWSWorkflowType type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflowsByType", new object[] {
                        token,
                        type}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSWorkflow[] EndgetWorkflowsByType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow[])(results[0]));
        }
        
        /// <remarks/>
        public void getWorkflowsByTypeAsync(string token, WorkflowWSWorkflowType type) {
            this.getWorkflowsByTypeAsync(token, type, null);
        }
        
        /// <remarks/>
        public void getWorkflowsByTypeAsync(string token, WorkflowWSWorkflowType type, object userState) {
            if ((this.getWorkflowsByTypeOperationCompleted == null)) {
                this.getWorkflowsByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowsByTypeOperationCompleted);
            }
            this.InvokeAsync("getWorkflowsByType", new object[] {
                        token,
                        type}, this.getWorkflowsByTypeOperationCompleted, userState);
        }
        
        private void OngetWorkflowsByTypeOperationCompleted(object arg) {
            if ((this.getWorkflowsByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowsByTypeCompleted(this, new getWorkflowsByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void setDefaultWorkflow(string token, string sourcePath, UserWSLocale targetLocale, WorkflowWSWorkflow workflow) {
            this.Invoke("setDefaultWorkflow", new object[] {
                        token,
                        sourcePath,
                        targetLocale,
                        workflow});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDefaultWorkflow(string token, string sourcePath, UserWSLocale targetLocale, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDefaultWorkflow", new object[] {
                        token,
                        sourcePath,
                        targetLocale,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetDefaultWorkflow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setDefaultWorkflowAsync(string token, string sourcePath, UserWSLocale targetLocale, WorkflowWSWorkflow workflow) {
            this.setDefaultWorkflowAsync(token, sourcePath, targetLocale, workflow, null);
        }
        
        /// <remarks/>
        public void setDefaultWorkflowAsync(string token, string sourcePath, UserWSLocale targetLocale, WorkflowWSWorkflow workflow, object userState) {
            if ((this.setDefaultWorkflowOperationCompleted == null)) {
                this.setDefaultWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDefaultWorkflowOperationCompleted);
            }
            this.InvokeAsync("setDefaultWorkflow", new object[] {
                        token,
                        sourcePath,
                        targetLocale,
                        workflow}, this.setDefaultWorkflowOperationCompleted, userState);
        }
        
        private void OnsetDefaultWorkflowOperationCompleted(object arg) {
            if ((this.setDefaultWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDefaultWorkflowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void setDefaultWorkflow_(string token, string sourcePath, string targetLocale, string workflow) {
            this.Invoke("setDefaultWorkflow_", new object[] {
                        token,
                        sourcePath,
                        targetLocale,
                        workflow});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDefaultWorkflow_(string token, string sourcePath, string targetLocale, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDefaultWorkflow_", new object[] {
                        token,
                        sourcePath,
                        targetLocale,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetDefaultWorkflow_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setDefaultWorkflow_Async(string token, string sourcePath, string targetLocale, string workflow) {
            this.setDefaultWorkflow_Async(token, sourcePath, targetLocale, workflow, null);
        }
        
        /// <remarks/>
        public void setDefaultWorkflow_Async(string token, string sourcePath, string targetLocale, string workflow, object userState) {
            if ((this.setDefaultWorkflow_OperationCompleted == null)) {
                this.setDefaultWorkflow_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDefaultWorkflow_OperationCompleted);
            }
            this.InvokeAsync("setDefaultWorkflow_", new object[] {
                        token,
                        sourcePath,
                        targetLocale,
                        workflow}, this.setDefaultWorkflow_OperationCompleted, userState);
        }
        
        private void OnsetDefaultWorkflow_OperationCompleted(object arg) {
            if ((this.setDefaultWorkflow_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDefaultWorkflow_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void waitForHumanStep(string token, int projectGroupId, string stepName, int timeout) {
            this.Invoke("waitForHumanStep", new object[] {
                        token,
                        projectGroupId,
                        stepName,
                        timeout});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginwaitForHumanStep(string token, int projectGroupId, string stepName, int timeout, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("waitForHumanStep", new object[] {
                        token,
                        projectGroupId,
                        stepName,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndwaitForHumanStep(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void waitForHumanStepAsync(string token, int projectGroupId, string stepName, int timeout) {
            this.waitForHumanStepAsync(token, projectGroupId, stepName, timeout, null);
        }
        
        /// <remarks/>
        public void waitForHumanStepAsync(string token, int projectGroupId, string stepName, int timeout, object userState) {
            if ((this.waitForHumanStepOperationCompleted == null)) {
                this.waitForHumanStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwaitForHumanStepOperationCompleted);
            }
            this.InvokeAsync("waitForHumanStep", new object[] {
                        token,
                        projectGroupId,
                        stepName,
                        timeout}, this.waitForHumanStepOperationCompleted, userState);
        }
        
        private void OnwaitForHumanStepOperationCompleted(object arg) {
            if ((this.waitForHumanStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.waitForHumanStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void waitForProjectGroupCancellation(string token, int projectGroupId, int timeout) {
            this.Invoke("waitForProjectGroupCancellation", new object[] {
                        token,
                        projectGroupId,
                        timeout});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginwaitForProjectGroupCancellation(string token, int projectGroupId, int timeout, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("waitForProjectGroupCancellation", new object[] {
                        token,
                        projectGroupId,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndwaitForProjectGroupCancellation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void waitForProjectGroupCancellationAsync(string token, int projectGroupId, int timeout) {
            this.waitForProjectGroupCancellationAsync(token, projectGroupId, timeout, null);
        }
        
        /// <remarks/>
        public void waitForProjectGroupCancellationAsync(string token, int projectGroupId, int timeout, object userState) {
            if ((this.waitForProjectGroupCancellationOperationCompleted == null)) {
                this.waitForProjectGroupCancellationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwaitForProjectGroupCancellationOperationCompleted);
            }
            this.InvokeAsync("waitForProjectGroupCancellation", new object[] {
                        token,
                        projectGroupId,
                        timeout}, this.waitForProjectGroupCancellationOperationCompleted, userState);
        }
        
        private void OnwaitForProjectGroupCancellationOperationCompleted(object arg) {
            if ((this.waitForProjectGroupCancellationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.waitForProjectGroupCancellationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void waitForProjectGroupCompletion(string token, int projectGroupId, int timeout) {
            this.Invoke("waitForProjectGroupCompletion", new object[] {
                        token,
                        projectGroupId,
                        timeout});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginwaitForProjectGroupCompletion(string token, int projectGroupId, int timeout, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("waitForProjectGroupCompletion", new object[] {
                        token,
                        projectGroupId,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndwaitForProjectGroupCompletion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void waitForProjectGroupCompletionAsync(string token, int projectGroupId, int timeout) {
            this.waitForProjectGroupCompletionAsync(token, projectGroupId, timeout, null);
        }
        
        /// <remarks/>
        public void waitForProjectGroupCompletionAsync(string token, int projectGroupId, int timeout, object userState) {
            if ((this.waitForProjectGroupCompletionOperationCompleted == null)) {
                this.waitForProjectGroupCompletionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwaitForProjectGroupCompletionOperationCompleted);
            }
            this.InvokeAsync("waitForProjectGroupCompletion", new object[] {
                        token,
                        projectGroupId,
                        timeout}, this.waitForProjectGroupCompletionOperationCompleted, userState);
        }
        
        private void OnwaitForProjectGroupCompletionOperationCompleted(object arg) {
            if ((this.waitForProjectGroupCompletionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.waitForProjectGroupCompletionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void waitForProjectGroupCompletionOrCancellation(string token, int projectGroupId, int timeout) {
            this.Invoke("waitForProjectGroupCompletionOrCancellation", new object[] {
                        token,
                        projectGroupId,
                        timeout});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginwaitForProjectGroupCompletionOrCancellation(string token, int projectGroupId, int timeout, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("waitForProjectGroupCompletionOrCancellation", new object[] {
                        token,
                        projectGroupId,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndwaitForProjectGroupCompletionOrCancellation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void waitForProjectGroupCompletionOrCancellationAsync(string token, int projectGroupId, int timeout) {
            this.waitForProjectGroupCompletionOrCancellationAsync(token, projectGroupId, timeout, null);
        }
        
        /// <remarks/>
        public void waitForProjectGroupCompletionOrCancellationAsync(string token, int projectGroupId, int timeout, object userState) {
            if ((this.waitForProjectGroupCompletionOrCancellationOperationCompleted == null)) {
                this.waitForProjectGroupCompletionOrCancellationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwaitForProjectGroupCompletionOrCancellationOperationCompleted);
            }
            this.InvokeAsync("waitForProjectGroupCompletionOrCancellation", new object[] {
                        token,
                        projectGroupId,
                        timeout}, this.waitForProjectGroupCompletionOrCancellationOperationCompleted, userState);
        }
        
        private void OnwaitForProjectGroupCompletionOrCancellationOperationCompleted(object arg) {
            if ((this.waitForProjectGroupCompletionOrCancellationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.waitForProjectGroupCompletionOrCancellationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSBinaryMarkupSegmentTranslationService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSBinaryMarkupSegmentTranslationService : Microsoft.Web.Services2.WebServicesClientProtocol {
        private System.Threading.SendOrPostCallback updateOperationCompleted;

        /// <remarks/>
        public AssetWSBinaryMarkupSegmentTranslationService() {
            this.Url = "http://localhost:8080/ws/services/AssetWSBinaryMarkupSegmentTranslation";
        }

        /// <remarks/>
        public event updateCompletedEventHandler39 updateCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSBinaryMarkupSegmentTranslation" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSBinaryMarkupSegmentTranslation")]
        public void update(string token, AssetWSBinaryMarkupSegmentTranslation wSBinaryMarkupSegmentTranslation) {
            this.Invoke("update", new object[] {
                        token,
                        wSBinaryMarkupSegmentTranslation});
        }

        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, AssetWSBinaryMarkupSegmentTranslation wSBinaryMarkupSegmentTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSBinaryMarkupSegmentTranslation}, callback, asyncState);
        }

        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void updateAsync(string token, AssetWSBinaryMarkupSegmentTranslation wSBinaryMarkupSegmentTranslation) {
            this.updateAsync(token, wSBinaryMarkupSegmentTranslation, null);
        }

        /// <remarks/>
        public void updateAsync(string token, AssetWSBinaryMarkupSegmentTranslation wSBinaryMarkupSegmentTranslation, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSBinaryMarkupSegmentTranslation}, this.updateOperationCompleted, userState);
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseWSLicenseManagerService", Namespace="http://webservices.garsavel.com/")]
    public class LicenseWSLicenseManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback isValidLicenseKeyOperationCompleted;

        private System.Threading.SendOrPostCallback removeLicenseOperationCompleted;

        /// <remarks/>
        public LicenseWSLicenseManagerService() {
            this.Url = "http://localhost:8080/ws/services/LicenseWSLicenseManager";
        }

        /// <remarks/>
        public event addLicenseCompletedEventHandler addLicenseCompleted;
        
        /// <remarks/>
        public event getLicensesCompletedEventHandler getLicensesCompleted;
        
        /// <remarks/>
        public event isValidLicenseKeyCompletedEventHandler isValidLicenseKeyCompleted;
        
        /// <remarks/>
        public event removeLicenseCompletedEventHandler removeLicenseCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LicenseWSLicense addLicense(string token, string licenseKey) {
            object[] results = this.Invoke("addLicense", new object[] {
                        token,
                        licenseKey});
            return ((LicenseWSLicense)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddLicense(string token, string licenseKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addLicense", new object[] {
                        token,
                        licenseKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseWSLicense EndaddLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseWSLicense)(results[0]));
        }
        
        /// <remarks/>
        public void addLicenseAsync(string token, string licenseKey) {
            this.addLicenseAsync(token, licenseKey, null);
        }
        
        /// <remarks/>
        public void addLicenseAsync(string token, string licenseKey, object userState) {
            if ((this.addLicenseOperationCompleted == null)) {
                this.addLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddLicenseOperationCompleted);
            }
            this.InvokeAsync("addLicense", new object[] {
                        token,
                        licenseKey}, this.addLicenseOperationCompleted, userState);
        }
        
        private void OnaddLicenseOperationCompleted(object arg) {
            if ((this.addLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addLicenseCompleted(this, new addLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LicenseWSLicense[] getLicenses(string token) {
            object[] results = this.Invoke("getLicenses", new object[] {
                        token});
            return ((LicenseWSLicense[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLicenses(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLicenses", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public LicenseWSLicense[] EndgetLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LicenseWSLicense[])(results[0]));
        }
        
        /// <remarks/>
        public void getLicensesAsync(string token) {
            this.getLicensesAsync(token, null);
        }
        
        /// <remarks/>
        public void getLicensesAsync(string token, object userState) {
            if ((this.getLicensesOperationCompleted == null)) {
                this.getLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLicensesOperationCompleted);
            }
            this.InvokeAsync("getLicenses", new object[] {
                        token}, this.getLicensesOperationCompleted, userState);
        }
        
        private void OngetLicensesOperationCompleted(object arg) {
            if ((this.getLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLicensesCompleted(this, new getLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isValidLicenseKey(string token, string licenseKey) {
            object[] results = this.Invoke("isValidLicenseKey", new object[] {
                        token,
                        licenseKey});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisValidLicenseKey(string token, string licenseKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isValidLicenseKey", new object[] {
                        token,
                        licenseKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisValidLicenseKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isValidLicenseKeyAsync(string token, string licenseKey) {
            this.isValidLicenseKeyAsync(token, licenseKey, null);
        }
        
        /// <remarks/>
        public void isValidLicenseKeyAsync(string token, string licenseKey, object userState) {
            if ((this.isValidLicenseKeyOperationCompleted == null)) {
                this.isValidLicenseKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisValidLicenseKeyOperationCompleted);
            }
            this.InvokeAsync("isValidLicenseKey", new object[] {
                        token,
                        licenseKey}, this.isValidLicenseKeyOperationCompleted, userState);
        }
        
        private void OnisValidLicenseKeyOperationCompleted(object arg) {
            if ((this.isValidLicenseKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isValidLicenseKeyCompleted(this, new isValidLicenseKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LicenseWSLicenseManager")]
        public void removeLicense(string token, LicenseWSLicense license) {
            this.Invoke("removeLicense", new object[] {
                        token,
                        license});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveLicense(string token, LicenseWSLicense license, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeLicense", new object[] {
                        token,
                        license}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveLicense(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeLicenseAsync(string token, LicenseWSLicense license) {
            this.removeLicenseAsync(token, license, null);
        }
        
        /// <remarks/>
        public void removeLicenseAsync(string token, LicenseWSLicense license, object userState) {
            if ((this.removeLicenseOperationCompleted == null)) {
                this.removeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveLicenseOperationCompleted);
            }
            this.InvokeAsync("removeLicense", new object[] {
                        token,
                        license}, this.removeLicenseOperationCompleted, userState);
        }
        
        private void OnremoveLicenseOperationCompleted(object arg) {
            if ((this.removeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeLicenseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
