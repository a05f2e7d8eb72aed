namespace Com.Garsavel.Webservices.Data
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using Microsoft.Web.Services2;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSSegmentTranslationService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSSegmentTranslationService : Microsoft.Web.Services2.WebServicesClientProtocol {
        public event updateCompletedEventHandler45 updateCompleted;

        private System.Threading.SendOrPostCallback updateOperationCompleted;

        public AssetWSSegmentTranslationService() {
            this.Url = "http://localhost:8080/ws/services/AssetWSSegmentTranslation";
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSSegmentTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSSegmentTranslation")]
        public void update(
                    string token, 
                    AssetWSSegmentTranslation wSSegmentTranslation) {
            this.Invoke("update", new object[] {
                        token,
                        wSSegmentTranslation});
        }
        
        public System.IAsyncResult Beginupdate(string token, AssetWSSegmentTranslation wSSegmentTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSSegmentTranslation}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, AssetWSSegmentTranslation wSSegmentTranslation) {
            this.updateAsync(token, wSSegmentTranslation, null);
        }
        
        public void updateAsync(string token, AssetWSSegmentTranslation wSSegmentTranslation, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSSegmentTranslation}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
