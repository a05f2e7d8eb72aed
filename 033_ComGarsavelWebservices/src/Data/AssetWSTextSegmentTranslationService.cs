using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services2;

namespace Com.Garsavel.Webservices.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name = "AssetWSTextSegmentTranslationService", Namespace = "http://webservices.garsavel.com/")]
	public class AssetWSTextSegmentTranslationService : Microsoft.Web.Services2.WebServicesClientProtocol
	{
		private System.Threading.SendOrPostCallback clearReviewErrorsOperationCompleted;

		private System.Threading.SendOrPostCallback clearTargetOperationCompleted;

		private System.Threading.SendOrPostCallback getHistoryOperationCompleted;

		private System.Threading.SendOrPostCallback getMTResultsOperationCompleted;

		private System.Threading.SendOrPostCallback getReviewErrorsOperationCompleted;

		private System.Threading.SendOrPostCallback getSourceWordCountOperationCompleted;

		private System.Threading.SendOrPostCallback getTargetWordCountOperationCompleted;

		private System.Threading.SendOrPostCallback saveToHistoryOperationCompleted;

		private System.Threading.SendOrPostCallback setReviewErrorsOperationCompleted;

		private System.Threading.SendOrPostCallback updateOperationCompleted;

		public AssetWSTextSegmentTranslationService()
		{
			this.Url = "http://localhost:8080/ws/services/AssetWSTextSegmentTranslation";
		}

		public event clearReviewErrorsCompletedEventHandler clearReviewErrorsCompleted;
		public event clearTargetCompletedEventHandler clearTargetCompleted;
		public event getHistoryCompletedEventHandler4 getHistoryCompleted;
		public event getMTResultsCompletedEventHandler getMTResultsCompleted;
		public event getReviewErrorsCompletedEventHandler getReviewErrorsCompleted;
		public event getSourceWordCountCompletedEventHandler getSourceWordCountCompleted;
		public event getTargetWordCountCompletedEventHandler getTargetWordCountCompleted;
		public event saveToHistoryCompletedEventHandler saveToHistoryCompleted;
		public event setReviewErrorsCompletedEventHandler setReviewErrorsCompleted;
		public event updateCompletedEventHandler33 updateCompleted;

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		public void clearReviewErrors(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("clearReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation});
		}

		public System.IAsyncResult BeginclearReviewErrors(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("clearReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public void EndclearReviewErrors(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		public void clearReviewErrorsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.clearReviewErrorsAsync(token, wSTextSegmentTranslation, null);
		}

		public void clearReviewErrorsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.clearReviewErrorsOperationCompleted == null))
			{
				this.clearReviewErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearReviewErrorsOperationCompleted);
			}
			this.InvokeAsync("clearReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation}, this.clearReviewErrorsOperationCompleted, userState);
		}

		private void OnclearReviewErrorsOperationCompleted(object arg)
		{
			if ((this.clearReviewErrorsCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.clearReviewErrorsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		public void clearTarget(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("clearTarget", new object[] {
				token,
				wSTextSegmentTranslation});
		}

		public System.IAsyncResult BeginclearTarget(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("clearTarget", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public void EndclearTarget(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		public void clearTargetAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.clearTargetAsync(token, wSTextSegmentTranslation, null);
		}

		public void clearTargetAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.clearTargetOperationCompleted == null))
			{
				this.clearTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearTargetOperationCompleted);
			}
			this.InvokeAsync("clearTarget", new object[] {
				token,
				wSTextSegmentTranslation}, this.clearTargetOperationCompleted, userState);
		}

		private void OnclearTargetOperationCompleted(object arg)
		{
			if ((this.clearTargetCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.clearTargetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AssetWSTextSegmentTranslationHistory[] getHistory(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("getHistory", new object[] {
				token,
				wSTextSegmentTranslation});
			return ((AssetWSTextSegmentTranslationHistory[]) (results[0]));
		}

		public System.IAsyncResult BegingetHistory(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("getHistory", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public AssetWSTextSegmentTranslationHistory[] EndgetHistory(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((AssetWSTextSegmentTranslationHistory[]) (results[0]));
		}

		public void getHistoryAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.getHistoryAsync(token, wSTextSegmentTranslation, null);
		}

		public void getHistoryAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.getHistoryOperationCompleted == null))
			{
				this.getHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryOperationCompleted);
			}
			this.InvokeAsync("getHistory", new object[] {
				token,
				wSTextSegmentTranslation}, this.getHistoryOperationCompleted, userState);
		}

		private void OngetHistoryOperationCompleted(object arg)
		{
			if ((this.getHistoryCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.getHistoryCompleted(this, new getHistoryCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public MtWSMTResult[] getMTResults(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("getMTResults", new object[] {
				token,
				wSTextSegmentTranslation});
			return ((MtWSMTResult[]) (results[0]));
		}

		public System.IAsyncResult BegingetMTResults(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("getMTResults", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public MtWSMTResult[] EndgetMTResults(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((MtWSMTResult[]) (results[0]));
		}

		public void getMTResultsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.getMTResultsAsync(token, wSTextSegmentTranslation, null);
		}

		public void getMTResultsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.getMTResultsOperationCompleted == null))
			{
				this.getMTResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMTResultsOperationCompleted);
			}
			this.InvokeAsync("getMTResults", new object[] {
				token,
				wSTextSegmentTranslation}, this.getMTResultsOperationCompleted, userState);
		}

		private void OngetMTResultsOperationCompleted(object arg)
		{
			if ((this.getMTResultsCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.getMTResultsCompleted(this, new getMTResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public ReviewWSReviewError[] getReviewErrors(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("getReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation});
			return ((ReviewWSReviewError[]) (results[0]));
		}

		public System.IAsyncResult BegingetReviewErrors(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("getReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public ReviewWSReviewError[] EndgetReviewErrors(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((ReviewWSReviewError[]) (results[0]));
		}

		public void getReviewErrorsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.getReviewErrorsAsync(token, wSTextSegmentTranslation, null);
		}

		public void getReviewErrorsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.getReviewErrorsOperationCompleted == null))
			{
				this.getReviewErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReviewErrorsOperationCompleted);
			}
			this.InvokeAsync("getReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation}, this.getReviewErrorsOperationCompleted, userState);
		}

		private void OngetReviewErrorsOperationCompleted(object arg)
		{
			if ((this.getReviewErrorsCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.getReviewErrorsCompleted(this, new getReviewErrorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public long getSourceWordCount(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("getSourceWordCount", new object[] {
				token,
				wSTextSegmentTranslation});
			return ((long) (results[0]));
		}

		public System.IAsyncResult BegingetSourceWordCount(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("getSourceWordCount", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public long EndgetSourceWordCount(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((long) (results[0]));
		}

		public void getSourceWordCountAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.getSourceWordCountAsync(token, wSTextSegmentTranslation, null);
		}

		public void getSourceWordCountAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.getSourceWordCountOperationCompleted == null))
			{
				this.getSourceWordCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceWordCountOperationCompleted);
			}
			this.InvokeAsync("getSourceWordCount", new object[] {
				token,
				wSTextSegmentTranslation}, this.getSourceWordCountOperationCompleted, userState);
		}

		private void OngetSourceWordCountOperationCompleted(object arg)
		{
			if ((this.getSourceWordCountCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.getSourceWordCountCompleted(this, new getSourceWordCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public long getTargetWordCount(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("getTargetWordCount", new object[] {
				token,
				wSTextSegmentTranslation});
			return ((long) (results[0]));
		}

		public System.IAsyncResult BegingetTargetWordCount(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("getTargetWordCount", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public long EndgetTargetWordCount(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((long) (results[0]));
		}

		public void getTargetWordCountAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.getTargetWordCountAsync(token, wSTextSegmentTranslation, null);
		}

		public void getTargetWordCountAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.getTargetWordCountOperationCompleted == null))
			{
				this.getTargetWordCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTargetWordCountOperationCompleted);
			}
			this.InvokeAsync("getTargetWordCount", new object[] {
				token,
				wSTextSegmentTranslation}, this.getTargetWordCountOperationCompleted, userState);
		}

		private void OngetTargetWordCountOperationCompleted(object arg)
		{
			if ((this.getTargetWordCountCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.getTargetWordCountCompleted(this, new getTargetWordCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		public void saveToHistory(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, UserWSUser user, WorkflowWSTaskStep step)
		{
			object[] results = this.Invoke("saveToHistory", new object[] {
				token,
				wSTextSegmentTranslation,
				user,
				step});
		}

		public System.IAsyncResult BeginsaveToHistory(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, UserWSUser user, WorkflowWSTaskStep step, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("saveToHistory", new object[] {
				token,
				wSTextSegmentTranslation,
				user,
				step}, callback, asyncState);
		}

		public void EndsaveToHistory(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		public void saveToHistoryAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, UserWSUser user, WorkflowWSTaskStep step)
		{
			this.saveToHistoryAsync(token, wSTextSegmentTranslation, user, step, null);
		}

		public void saveToHistoryAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, UserWSUser user, WorkflowWSTaskStep step, object userState)
		{
			if ((this.saveToHistoryOperationCompleted == null))
			{
				this.saveToHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveToHistoryOperationCompleted);
			}
			this.InvokeAsync("saveToHistory", new object[] {
				token,
				wSTextSegmentTranslation,
				user,
				step}, this.saveToHistoryOperationCompleted, userState);
		}

		private void OnsaveToHistoryOperationCompleted(object arg)
		{
			if ((this.saveToHistoryCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.saveToHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		public void setReviewErrors(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, ReviewWSReviewError[] errors)
		{
			object[] results = this.Invoke("setReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation,
				errors});
		}

		public System.IAsyncResult BeginsetReviewErrors(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, ReviewWSReviewError[] errors, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("setReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation,
				errors}, callback, asyncState);
		}

		public void EndsetReviewErrors(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		public void setReviewErrorsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, ReviewWSReviewError[] errors)
		{
			this.setReviewErrorsAsync(token, wSTextSegmentTranslation, errors, null);
		}

		public void setReviewErrorsAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, ReviewWSReviewError[] errors, object userState)
		{
			if ((this.setReviewErrorsOperationCompleted == null))
			{
				this.setReviewErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReviewErrorsOperationCompleted);
			}
			this.InvokeAsync("setReviewErrors", new object[] {
				token,
				wSTextSegmentTranslation,
				errors}, this.setReviewErrorsOperationCompleted, userState);
		}

		private void OnsetReviewErrorsOperationCompleted(object arg)
		{
			if ((this.setReviewErrorsCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.setReviewErrorsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegmentTransl" + "ation")]
		public void update(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			object[] results = this.Invoke("update", new object[] {
				token,
				wSTextSegmentTranslation});
		}

		public System.IAsyncResult Beginupdate(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("update", new object[] {
				token,
				wSTextSegmentTranslation}, callback, asyncState);
		}

		public void Endupdate(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		public void updateAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation)
		{
			this.updateAsync(token, wSTextSegmentTranslation, null);
		}

		public void updateAsync(string token, AssetWSTextSegmentTranslation wSTextSegmentTranslation, object userState)
		{
			if ((this.updateOperationCompleted == null))
			{
				this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
			}
			this.InvokeAsync("update", new object[] {
				token,
				wSTextSegmentTranslation}, this.updateOperationCompleted, userState);
		}

		private void OnupdateOperationCompleted(object arg)
		{
			if ((this.updateCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
				this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}
	}

}
