using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Com.Garsavel.Webservices.Data
{
	[GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="AssetWSBinaryMarkupSegmentService", Namespace="http://webservices.garsavel.com/")]
	public class AssetWSBinaryMarkupSegmentService : Microsoft.Web.Services2.WebServicesClientProtocol {
		
		private System.Threading.SendOrPostCallback updateOperationCompleted;

		public event updateCompletedEventHandler29 updateCompleted;

        public AssetWSBinaryMarkupSegmentService()
        {
            this.Url = "http://localhost:8080/ws/services/AssetWSBinaryMarkupSegment";
        }
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSBinaryMarkupSegment", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSBinaryMarkupSegment")]
		public void update(string token, AssetWSBinaryMarkupSegment wSBinaryMarkupSegment) {
			this.Invoke("update", new object[] {
						token,
						wSBinaryMarkupSegment});
		}
		
		public System.IAsyncResult Beginupdate(string token, AssetWSBinaryMarkupSegment wSBinaryMarkupSegment, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("update", new object[] {
						token,
						wSBinaryMarkupSegment}, callback, asyncState);
		}
		
		public void Endupdate(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void updateAsync(string token, AssetWSBinaryMarkupSegment wSBinaryMarkupSegment) {
			this.updateAsync(token, wSBinaryMarkupSegment, null);
		}
		
		public void updateAsync(string token, AssetWSBinaryMarkupSegment wSBinaryMarkupSegment, object userState) {
			if ((this.updateOperationCompleted == null)) {
				this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
			}
			this.InvokeAsync("update", new object[] {
						token,
						wSBinaryMarkupSegment}, this.updateOperationCompleted, userState);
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
