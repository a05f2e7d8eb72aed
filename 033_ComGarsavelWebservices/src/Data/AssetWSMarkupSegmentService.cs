namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using Com.Garsavel.Webservices;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSMarkupSegmentService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSMarkupSegmentService : Microsoft.Web.Services2.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback updateOperationCompleted;
        private updateCompletedEventHandler18 updateCompletedHandler;

        /// <remarks/>
        public AssetWSMarkupSegmentService() {
            this.Url = "http://localhost:8080/ws/services/AssetWSMarkupSegment";
        }

        /// <remarks/>
        public event updateCompletedEventHandler18 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler -= value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSMarkupSegment", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSMarkupSegment")]
        public void update(string token, AssetWSMarkupSegment wSMarkupSegment) {
            object[] results = this.Invoke("update", new object[] {
                        token,
                        wSMarkupSegment});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, AssetWSMarkupSegment wSMarkupSegment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSMarkupSegment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void updateAsync(string token, AssetWSMarkupSegment wSMarkupSegment) {
            this.updateAsync(token, wSMarkupSegment, null);
        }

        /// <remarks/>
        public void updateAsync(string token, AssetWSMarkupSegment wSMarkupSegment, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSMarkupSegment}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
