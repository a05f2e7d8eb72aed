using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using Microsoft.Web.Services2;
using System.Web.Services.Protocols;
namespace Com.Garsavel.Webservices.Data {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BackgroundWSBackgroundJobService", Namespace="http://webservices.garsavel.com/")]
    public class BackgroundWSBackgroundJobService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback cancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProcessLogFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProcessLogFile_OperationCompleted;

        private System.Threading.SendOrPostCallback resumeOperationCompleted;

        private System.Threading.SendOrPostCallback resume_OperationCompleted;

        private System.Threading.SendOrPostCallback suspendOperationCompleted;

        private System.Threading.SendOrPostCallback suspend_OperationCompleted;

        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        public BackgroundWSBackgroundJobService() {
            this.Url = "http://localhost:8080/ws/services/BackgroundWSBackgroundJob";
        }
        
        public event cancelCompletedEventHandler5 cancelCompleted;
        
        public event cancel_CompletedEventHandler cancel_Completed;
        
        public event getProcessLogFileCompletedEventHandler getProcessLogFileCompleted;
        
        public event getProcessLogFile_CompletedEventHandler getProcessLogFile_Completed;

        public event resumeCompletedEventHandler resumeCompleted;

        public event resume_CompletedEventHandler resume_Completed;

        public event suspendCompletedEventHandler suspendCompleted;

        public event suspend_CompletedEventHandler suspend_Completed;

        public event updateCompletedEventHandler26 updateCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void cancel(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.Invoke("cancel", new object[] {
                        token,
                        wSBackgroundJob});
        }
        
        public System.IAsyncResult Begincancel(string token, BackgroundWSBackgroundJob wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }
        
        public void Endcancel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void cancelAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.cancelAsync(token, wSBackgroundJob, null);
        }
        
        public void cancelAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob, object userState) {
            if ((this.cancelOperationCompleted == null)) {
                this.cancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelOperationCompleted);
            }
            this.InvokeAsync("cancel", new object[] {
                        token,
                        wSBackgroundJob}, this.cancelOperationCompleted, userState);
        }
        
        private void OncancelOperationCompleted(object arg) {
            if ((this.cancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void cancel_(string token, int wSBackgroundJob) {
            this.Invoke("cancel_", new object[] {
                        token,
                        wSBackgroundJob});
        }
        
        public System.IAsyncResult Begincancel_(string token, int wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel_", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }
        
        public void Endcancel_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void cancel_Async(string token, int wSBackgroundJob) {
            this.cancel_Async(token, wSBackgroundJob, null);
        }
        
        public void cancel_Async(string token, int wSBackgroundJob, object userState) {
            if ((this.cancel_OperationCompleted == null)) {
                this.cancel_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel_OperationCompleted);
            }
            this.InvokeAsync("cancel_", new object[] {
                        token,
                        wSBackgroundJob}, this.cancel_OperationCompleted, userState);
        }
        
        private void Oncancel_OperationCompleted(object arg) {
            if ((this.cancel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void getProcessLogFile(string token, BackgroundWSBackgroundJob wSBackgroundJob, string attachedFileResult) {
            this.Invoke("getProcessLogFile", new object[] {
                        token,
                        wSBackgroundJob,
                        attachedFileResult});
        }
        
        public System.IAsyncResult BegingetProcessLogFile(string token, BackgroundWSBackgroundJob wSBackgroundJob, string attachedFileResult, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProcessLogFile", new object[] {
                        token,
                        wSBackgroundJob,
                        attachedFileResult}, callback, asyncState);
        }
        
        public void EndgetProcessLogFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void getProcessLogFileAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob, string attachedFileResult) {
            this.getProcessLogFileAsync(token, wSBackgroundJob, attachedFileResult, null);
        }
        
        public void getProcessLogFileAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob, string attachedFileResult, object userState) {
            if ((this.getProcessLogFileOperationCompleted == null)) {
                this.getProcessLogFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProcessLogFileOperationCompleted);
            }
            this.InvokeAsync("getProcessLogFile", new object[] {
                        token,
                        wSBackgroundJob,
                        attachedFileResult}, this.getProcessLogFileOperationCompleted, userState);
        }
        
        private void OngetProcessLogFileOperationCompleted(object arg) {
            if ((this.getProcessLogFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProcessLogFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void getProcessLogFile_(string token, int wSBackgroundJob, string attachedFileResult) {
            this.Invoke("getProcessLogFile_", new object[] {
                        token,
                        wSBackgroundJob,
                        attachedFileResult});
        }
        
        public System.IAsyncResult BegingetProcessLogFile_(string token, int wSBackgroundJob, string attachedFileResult, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProcessLogFile_", new object[] {
                        token,
                        wSBackgroundJob,
                        attachedFileResult}, callback, asyncState);
        }
        
        public void EndgetProcessLogFile_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void getProcessLogFile_Async(string token, int wSBackgroundJob, string attachedFileResult) {
            this.getProcessLogFile_Async(token, wSBackgroundJob, attachedFileResult, null);
        }
        
        public void getProcessLogFile_Async(string token, int wSBackgroundJob, string attachedFileResult, object userState) {
            if ((this.getProcessLogFile_OperationCompleted == null)) {
                this.getProcessLogFile_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProcessLogFile_OperationCompleted);
            }
            this.InvokeAsync("getProcessLogFile_", new object[] {
                        token,
                        wSBackgroundJob,
                        attachedFileResult}, this.getProcessLogFile_OperationCompleted, userState);
        }
        
        private void OngetProcessLogFile_OperationCompleted(object arg) {
            if ((this.getProcessLogFile_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProcessLogFile_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void resume(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.Invoke("resume", new object[] {
                        token,
                        wSBackgroundJob});
        }

        public System.IAsyncResult Beginresume(string token, BackgroundWSBackgroundJob wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resume", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }

        public void Endresume(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void resumeAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.resumeAsync(token, wSBackgroundJob, null);
        }

        public void resumeAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob, object userState) {
            if ((this.resumeOperationCompleted == null)) {
                this.resumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresumeOperationCompleted);
            }
            this.InvokeAsync("resume", new object[] {
                        token,
                        wSBackgroundJob}, this.resumeOperationCompleted, userState);
        }

        private void OnresumeOperationCompleted(object arg) {
            if ((this.resumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void resume_(string token, int wSBackgroundJob) {
            this.Invoke("resume_", new object[] {
                        token,
                        wSBackgroundJob});
        }

        public System.IAsyncResult Beginresume_(string token, int wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resume_", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }

        public void Endresume_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void resume_Async(string token, int wSBackgroundJob) {
            this.resume_Async(token, wSBackgroundJob, null);
        }

        public void resume_Async(string token, int wSBackgroundJob, object userState) {
            if ((this.resume_OperationCompleted == null)) {
                this.resume_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onresume_OperationCompleted);
            }
            this.InvokeAsync("resume_", new object[] {
                        token,
                        wSBackgroundJob}, this.resume_OperationCompleted, userState);
        }

        private void Onresume_OperationCompleted(object arg) {
            if ((this.resume_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resume_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void suspend(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.Invoke("suspend", new object[] {
                        token,
                        wSBackgroundJob});
        }

        public System.IAsyncResult Beginsuspend(string token, BackgroundWSBackgroundJob wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("suspend", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }

        public void Endsuspend(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void suspendAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.suspendAsync(token, wSBackgroundJob, null);
        }

        public void suspendAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob, object userState) {
            if ((this.suspendOperationCompleted == null)) {
                this.suspendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuspendOperationCompleted);
            }
            this.InvokeAsync("suspend", new object[] {
                        token,
                        wSBackgroundJob}, this.suspendOperationCompleted, userState);
        }

        private void OnsuspendOperationCompleted(object arg) {
            if ((this.suspendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.suspendCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void suspend_(string token, int wSBackgroundJob) {
            this.Invoke("suspend_", new object[] {
                        token,
                        wSBackgroundJob});
        }

        public System.IAsyncResult Beginsuspend_(string token, int wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("suspend_", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }

        public void Endsuspend_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void suspend_Async(string token, int wSBackgroundJob) {
            this.suspend_Async(token, wSBackgroundJob, null);
        }

        public void suspend_Async(string token, int wSBackgroundJob, object userState) {
            if ((this.suspend_OperationCompleted == null)) {
                this.suspend_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onsuspend_OperationCompleted);
            }
            this.InvokeAsync("suspend_", new object[] {
                        token,
                        wSBackgroundJob}, this.suspend_OperationCompleted, userState);
        }

        private void Onsuspend_OperationCompleted(object arg) {
            if ((this.suspend_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.suspend_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.BackgroundWSBackgroundJob")]
        public void update(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.Invoke("update", new object[] {
                        token,
                        wSBackgroundJob});
        }

        public System.IAsyncResult Beginupdate(string token, BackgroundWSBackgroundJob wSBackgroundJob, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSBackgroundJob}, callback, asyncState);
        }

        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void updateAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob) {
            this.updateAsync(token, wSBackgroundJob, null);
        }

        public void updateAsync(string token, BackgroundWSBackgroundJob wSBackgroundJob, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSBackgroundJob}, this.updateOperationCompleted, userState);
        }

        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        new public void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
