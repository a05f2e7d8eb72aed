using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
using Microsoft.Web.Services2;
using System.Threading;

namespace Com.Garsavel.Webservices.Data
{
#pragma warning disable 1591

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="AisWSNodeService", Namespace="http://webservices.garsavel.com/")]
	public class AisWSNodeService : Microsoft.Web.Services2.WebServicesClientProtocol {
		
		private System.Threading.SendOrPostCallback copyFromOperationCompleted;
		
		private System.Threading.SendOrPostCallback copyFrom_OperationCompleted;
		
		private System.Threading.SendOrPostCallback copyToOperationCompleted;
		
		private System.Threading.SendOrPostCallback copyTo_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getAllChildrenOperationCompleted;
		
		private System.Threading.SendOrPostCallback getAllChildren_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getChildrenOperationCompleted;
		
		private System.Threading.SendOrPostCallback getChildren_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getConnectorPropertiesOperationCompleted;
		
		private System.Threading.SendOrPostCallback getConnectorProperties_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getConnectorPropertyOperationCompleted;
		
		private System.Threading.SendOrPostCallback getConnectorProperty_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getEncodingOperationCompleted;
		
		private System.Threading.SendOrPostCallback getEncoding_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getFingerprintOperationCompleted;
		
		private System.Threading.SendOrPostCallback getFingerprint_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getLockOwnerOperationCompleted;
		
		private System.Threading.SendOrPostCallback getLockOwner_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getParentOperationCompleted;
		
		private System.Threading.SendOrPostCallback getParent_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getPropertyOperationCompleted;
		
		private System.Threading.SendOrPostCallback getProperty_OperationCompleted;
		
		private System.Threading.SendOrPostCallback getTypeOperationCompleted;
		
		private System.Threading.SendOrPostCallback getType_OperationCompleted;
		
		private System.Threading.SendOrPostCallback isMultiFieldedOperationCompleted;
		
		private System.Threading.SendOrPostCallback isMultiFielded_OperationCompleted;
		
		private System.Threading.SendOrPostCallback lockNodeOperationCompleted;
		
		private System.Threading.SendOrPostCallback lockNode2OperationCompleted;
		
		private System.Threading.SendOrPostCallback lockNode2_OperationCompleted;
		
		private System.Threading.SendOrPostCallback lockNode_OperationCompleted;
		
		private System.Threading.SendOrPostCallback setConnectorPropertyOperationCompleted;
		
		private System.Threading.SendOrPostCallback setConnectorProperty_OperationCompleted;
		
		private System.Threading.SendOrPostCallback setPropertyOperationCompleted;
		
		private System.Threading.SendOrPostCallback setProperty2OperationCompleted;
		
		private System.Threading.SendOrPostCallback setProperty_OperationCompleted;
		
		private System.Threading.SendOrPostCallback unlockNodeOperationCompleted;
		
		private System.Threading.SendOrPostCallback unlockNode_OperationCompleted;
		
		private System.Threading.SendOrPostCallback unsetPropertyOperationCompleted;
		
		private System.Threading.SendOrPostCallback unsetProperty2OperationCompleted;
		
		private System.Threading.SendOrPostCallback unsetProperty2_OperationCompleted;
		
		private System.Threading.SendOrPostCallback unsetProperty_OperationCompleted;
		
		public AisWSNodeService() {
			this.Url = "http://localhost:8080/ws/services/AisWSNode";
		}
		
		public event copyFromCompletedEventHandler copyFromCompleted;
		
		public event copyFrom_CompletedEventHandler copyFrom_Completed;
		
		public event copyToCompletedEventHandler copyToCompleted;
		
		public event copyTo_CompletedEventHandler copyTo_Completed;
		
		public event getAllChildrenCompletedEventHandler getAllChildrenCompleted;
		
		public event getAllChildren_CompletedEventHandler getAllChildren_Completed;
		
		public event getChildrenCompletedEventHandler getChildrenCompleted;
		
		public event getChildren_CompletedEventHandler getChildren_Completed;
		
		public event getConnectorPropertiesCompletedEventHandler getConnectorPropertiesCompleted;
		
		public event getConnectorProperties_CompletedEventHandler getConnectorProperties_Completed;
		
		public event getConnectorPropertyCompletedEventHandler getConnectorPropertyCompleted;
		
		public event getConnectorProperty_CompletedEventHandler getConnectorProperty_Completed;
		
		public event getEncodingCompletedEventHandler getEncodingCompleted;
		
		public event getEncoding_CompletedEventHandler getEncoding_Completed;
		
		public event getFingerprintCompletedEventHandler getFingerprintCompleted;
		
		public event getFingerprint_CompletedEventHandler getFingerprint_Completed;
		
		public event getLockOwnerCompletedEventHandler getLockOwnerCompleted;
		
		public event getLockOwner_CompletedEventHandler getLockOwner_Completed;
		
		public event getParentCompletedEventHandler getParentCompleted;
		
		public event getParent_CompletedEventHandler getParent_Completed;
		
		public event getPropertyCompletedEventHandler getPropertyCompleted;
		
		public event getProperty_CompletedEventHandler getProperty_Completed;
		
		public event getTypeCompletedEventHandler getTypeCompleted;
		
		public event getType_CompletedEventHandler getType_Completed;
		
		public event isMultiFieldedCompletedEventHandler isMultiFieldedCompleted;
		
		public event isMultiFielded_CompletedEventHandler isMultiFielded_Completed;
		
		public event lockNodeCompletedEventHandler lockNodeCompleted;
		
		public event lockNode2CompletedEventHandler lockNode2Completed;
		
		public event lockNode2_CompletedEventHandler lockNode2_Completed;
		
		public event lockNode_CompletedEventHandler lockNode_Completed;
		
		public event setConnectorPropertyCompletedEventHandler setConnectorPropertyCompleted;
		
		public event setConnectorProperty_CompletedEventHandler setConnectorProperty_Completed;
		
		public event setPropertyCompletedEventHandler setPropertyCompleted;
		
		public event setProperty2CompletedEventHandler setProperty2Completed;
		
		public event setProperty_CompletedEventHandler setProperty_Completed;
		
		public event unlockNodeCompletedEventHandler unlockNodeCompleted;
		
		public event unlockNode_CompletedEventHandler unlockNode_Completed;
		
		public event unsetPropertyCompletedEventHandler unsetPropertyCompleted;
		
		public event unsetProperty2CompletedEventHandler unsetProperty2Completed;
		
		public event unsetProperty2_CompletedEventHandler unsetProperty2_Completed;
		
		public event unsetProperty_CompletedEventHandler unsetProperty_Completed;
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void copyFrom(string token, AisWSNode wSNode, AisWSNode sourceNode) {
			this.Invoke("copyFrom", new object[] {
						token,
						wSNode,
						sourceNode});
		}
		
		public System.IAsyncResult BegincopyFrom(string token, AisWSNode wSNode, AisWSNode sourceNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("copyFrom", new object[] {
						token,
						wSNode,
						sourceNode}, callback, asyncState);
		}
		
		public void EndcopyFrom(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void copyFromAsync(string token, AisWSNode wSNode, AisWSNode sourceNode) {
			this.copyFromAsync(token, wSNode, sourceNode, null);
		}
		
		public void copyFromAsync(string token, AisWSNode wSNode, AisWSNode sourceNode, object userState) {
			if ((this.copyFromOperationCompleted == null)) {
				this.copyFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyFromOperationCompleted);
			}
			this.InvokeAsync("copyFrom", new object[] {
						token,
						wSNode,
						sourceNode}, this.copyFromOperationCompleted, userState);
		}
		
		private void OncopyFromOperationCompleted(object arg) {
			if ((this.copyFromCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.copyFromCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void copyFrom_(string token, string wSNode, string sourceNode) {
			this.Invoke("copyFrom_", new object[] {
						token,
						wSNode,
						sourceNode});
		}
		
		public System.IAsyncResult BegincopyFrom_(string token, string wSNode, string sourceNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("copyFrom_", new object[] {
						token,
						wSNode,
						sourceNode}, callback, asyncState);
		}
		
		public void EndcopyFrom_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void copyFrom_Async(string token, string wSNode, string sourceNode) {
			this.copyFrom_Async(token, wSNode, sourceNode, null);
		}
		
		public void copyFrom_Async(string token, string wSNode, string sourceNode, object userState) {
			if ((this.copyFrom_OperationCompleted == null)) {
				this.copyFrom_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyFrom_OperationCompleted);
			}
			this.InvokeAsync("copyFrom_", new object[] {
						token,
						wSNode,
						sourceNode}, this.copyFrom_OperationCompleted, userState);
		}
		
		private void OncopyFrom_OperationCompleted(object arg) {
			if ((this.copyFrom_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.copyFrom_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void copyTo(string token, AisWSNode wSNode, AisWSNode targetNode) {
			this.Invoke("copyTo", new object[] {
						token,
						wSNode,
						targetNode});
		}
		
		public System.IAsyncResult BegincopyTo(string token, AisWSNode wSNode, AisWSNode targetNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("copyTo", new object[] {
						token,
						wSNode,
						targetNode}, callback, asyncState);
		}
		
		public void EndcopyTo(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void copyToAsync(string token, AisWSNode wSNode, AisWSNode targetNode) {
			this.copyToAsync(token, wSNode, targetNode, null);
		}
		
		public void copyToAsync(string token, AisWSNode wSNode, AisWSNode targetNode, object userState) {
			if ((this.copyToOperationCompleted == null)) {
				this.copyToOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyToOperationCompleted);
			}
			this.InvokeAsync("copyTo", new object[] {
						token,
						wSNode,
						targetNode}, this.copyToOperationCompleted, userState);
		}
		
		private void OncopyToOperationCompleted(object arg) {
			if ((this.copyToCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.copyToCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void copyTo_(string token, string wSNode, string targetNode) {
			this.Invoke("copyTo_", new object[] {
						token,
						wSNode,
						targetNode});
		}
		
		public System.IAsyncResult BegincopyTo_(string token, string wSNode, string targetNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("copyTo_", new object[] {
						token,
						wSNode,
						targetNode}, callback, asyncState);
		}
		
		public void EndcopyTo_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void copyTo_Async(string token, string wSNode, string targetNode) {
			this.copyTo_Async(token, wSNode, targetNode, null);
		}
		
		public void copyTo_Async(string token, string wSNode, string targetNode, object userState) {
			if ((this.copyTo_OperationCompleted == null)) {
				this.copyTo_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyTo_OperationCompleted);
			}
			this.InvokeAsync("copyTo_", new object[] {
						token,
						wSNode,
						targetNode}, this.copyTo_OperationCompleted, userState);
		}
		
		private void OncopyTo_OperationCompleted(object arg) {
			if ((this.copyTo_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.copyTo_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AisWSNode[] getAllChildren(string token, AisWSNode wSNode, bool contentOnly) {
			object[] results = this.Invoke("getAllChildren", new object[] {
						token,
						wSNode,
						contentOnly});
			return ((AisWSNode[])(results[0]));
		}
		
		public System.IAsyncResult BegingetAllChildren(string token, AisWSNode wSNode, bool contentOnly, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getAllChildren", new object[] {
						token,
						wSNode,
						contentOnly}, callback, asyncState);
		}
		
		public AisWSNode[] EndgetAllChildren(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AisWSNode[])(results[0]));
		}
		
		public void getAllChildrenAsync(string token, AisWSNode wSNode, bool contentOnly) {
			this.getAllChildrenAsync(token, wSNode, contentOnly, null);
		}
		
		public void getAllChildrenAsync(string token, AisWSNode wSNode, bool contentOnly, object userState) {
			if ((this.getAllChildrenOperationCompleted == null)) {
				this.getAllChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllChildrenOperationCompleted);
			}
			this.InvokeAsync("getAllChildren", new object[] {
						token,
						wSNode,
						contentOnly}, this.getAllChildrenOperationCompleted, userState);
		}
		
		private void OngetAllChildrenOperationCompleted(object arg) {
			if ((this.getAllChildrenCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getAllChildrenCompleted(this, new getAllChildrenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AisWSNode[] getAllChildren_(string token, string wSNode, bool contentOnly) {
			object[] results = this.Invoke("getAllChildren_", new object[] {
						token,
						wSNode,
						contentOnly});
			return ((AisWSNode[])(results[0]));
		}
		
		public System.IAsyncResult BegingetAllChildren_(string token, string wSNode, bool contentOnly, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getAllChildren_", new object[] {
						token,
						wSNode,
						contentOnly}, callback, asyncState);
		}
		
		public AisWSNode[] EndgetAllChildren_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AisWSNode[])(results[0]));
		}
		
		public void getAllChildren_Async(string token, string wSNode, bool contentOnly) {
			this.getAllChildren_Async(token, wSNode, contentOnly, null);
		}
		
		public void getAllChildren_Async(string token, string wSNode, bool contentOnly, object userState) {
			if ((this.getAllChildren_OperationCompleted == null)) {
				this.getAllChildren_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllChildren_OperationCompleted);
			}
			this.InvokeAsync("getAllChildren_", new object[] {
						token,
						wSNode,
						contentOnly}, this.getAllChildren_OperationCompleted, userState);
		}
		
		private void OngetAllChildren_OperationCompleted(object arg) {
			if ((this.getAllChildren_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getAllChildren_Completed(this, new getAllChildren_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AisWSNode[] getChildren(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getChildren", new object[] {
						token,
						wSNode});
			return ((AisWSNode[])(results[0]));
		}
		
		public System.IAsyncResult BegingetChildren(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getChildren", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public AisWSNode[] EndgetChildren(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AisWSNode[])(results[0]));
		}
		
		public void getChildrenAsync(string token, AisWSNode wSNode) {
			this.getChildrenAsync(token, wSNode, null);
		}
		
		public void getChildrenAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getChildrenOperationCompleted == null)) {
				this.getChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildrenOperationCompleted);
			}
			this.InvokeAsync("getChildren", new object[] {
						token,
						wSNode}, this.getChildrenOperationCompleted, userState);
		}
		
		private void OngetChildrenOperationCompleted(object arg) {
			if ((this.getChildrenCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getChildrenCompleted(this, new getChildrenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AisWSNode[] getChildren_(string token, string wSNode) {
			object[] results = this.Invoke("getChildren_", new object[] {
						token,
						wSNode});
			return ((AisWSNode[])(results[0]));
		}
		
		public System.IAsyncResult BegingetChildren_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getChildren_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public AisWSNode[] EndgetChildren_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AisWSNode[])(results[0]));
		}
		
		public void getChildren_Async(string token, string wSNode) {
			this.getChildren_Async(token, wSNode, null);
		}
		
		public void getChildren_Async(string token, string wSNode, object userState) {
			if ((this.getChildren_OperationCompleted == null)) {
				this.getChildren_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildren_OperationCompleted);
			}
			this.InvokeAsync("getChildren_", new object[] {
						token,
						wSNode}, this.getChildren_OperationCompleted, userState);
		}
		
		private void OngetChildren_OperationCompleted(object arg) {
			if ((this.getChildren_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getChildren_Completed(this, new getChildren_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string[] getConnectorProperties(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getConnectorProperties", new object[] {
						token,
						wSNode});
			return ((string[])(results[0]));
		}
		
		public System.IAsyncResult BegingetConnectorProperties(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getConnectorProperties", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string[] EndgetConnectorProperties(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
		
		public void getConnectorPropertiesAsync(string token, AisWSNode wSNode) {
			this.getConnectorPropertiesAsync(token, wSNode, null);
		}
		
		public void getConnectorPropertiesAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getConnectorPropertiesOperationCompleted == null)) {
				this.getConnectorPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConnectorPropertiesOperationCompleted);
			}
			this.InvokeAsync("getConnectorProperties", new object[] {
						token,
						wSNode}, this.getConnectorPropertiesOperationCompleted, userState);
		}
		
		private void OngetConnectorPropertiesOperationCompleted(object arg) {
			if ((this.getConnectorPropertiesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getConnectorPropertiesCompleted(this, new getConnectorPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string[] getConnectorProperties_(string token, string wSNode) {
			object[] results = this.Invoke("getConnectorProperties_", new object[] {
						token,
						wSNode});
			return ((string[])(results[0]));
		}
		
		public System.IAsyncResult BegingetConnectorProperties_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getConnectorProperties_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string[] EndgetConnectorProperties_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
		
		public void getConnectorProperties_Async(string token, string wSNode) {
			this.getConnectorProperties_Async(token, wSNode, null);
		}
		
		public void getConnectorProperties_Async(string token, string wSNode, object userState) {
			if ((this.getConnectorProperties_OperationCompleted == null)) {
				this.getConnectorProperties_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConnectorProperties_OperationCompleted);
			}
			this.InvokeAsync("getConnectorProperties_", new object[] {
						token,
						wSNode}, this.getConnectorProperties_OperationCompleted, userState);
		}
		
		private void OngetConnectorProperties_OperationCompleted(object arg) {
			if ((this.getConnectorProperties_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getConnectorProperties_Completed(this, new getConnectorProperties_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getConnectorProperty(string token, AisWSNode wSNode, string name) {
			object[] results = this.Invoke("getConnectorProperty", new object[] {
						token,
						wSNode,
						name});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetConnectorProperty(string token, AisWSNode wSNode, string name, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getConnectorProperty", new object[] {
						token,
						wSNode,
						name}, callback, asyncState);
		}
		
		public string EndgetConnectorProperty(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getConnectorPropertyAsync(string token, AisWSNode wSNode, string name) {
			this.getConnectorPropertyAsync(token, wSNode, name, null);
		}
		
		public void getConnectorPropertyAsync(string token, AisWSNode wSNode, string name, object userState) {
			if ((this.getConnectorPropertyOperationCompleted == null)) {
				this.getConnectorPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConnectorPropertyOperationCompleted);
			}
			this.InvokeAsync("getConnectorProperty", new object[] {
						token,
						wSNode,
						name}, this.getConnectorPropertyOperationCompleted, userState);
		}
		
		private void OngetConnectorPropertyOperationCompleted(object arg) {
			if ((this.getConnectorPropertyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getConnectorPropertyCompleted(this, new getConnectorPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getConnectorProperty_(string token, string wSNode, string name) {
			object[] results = this.Invoke("getConnectorProperty_", new object[] {
						token,
						wSNode,
						name});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetConnectorProperty_(string token, string wSNode, string name, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getConnectorProperty_", new object[] {
						token,
						wSNode,
						name}, callback, asyncState);
		}
		
		public string EndgetConnectorProperty_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getConnectorProperty_Async(string token, string wSNode, string name) {
			this.getConnectorProperty_Async(token, wSNode, name, null);
		}
		
		public void getConnectorProperty_Async(string token, string wSNode, string name, object userState) {
			if ((this.getConnectorProperty_OperationCompleted == null)) {
				this.getConnectorProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConnectorProperty_OperationCompleted);
			}
			this.InvokeAsync("getConnectorProperty_", new object[] {
						token,
						wSNode,
						name}, this.getConnectorProperty_OperationCompleted, userState);
		}
		
		private void OngetConnectorProperty_OperationCompleted(object arg) {
			if ((this.getConnectorProperty_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getConnectorProperty_Completed(this, new getConnectorProperty_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getEncoding(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getEncoding", new object[] {
						token,
						wSNode});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetEncoding(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getEncoding", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string EndgetEncoding(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getEncodingAsync(string token, AisWSNode wSNode) {
			this.getEncodingAsync(token, wSNode, null);
		}
		
		public void getEncodingAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getEncodingOperationCompleted == null)) {
				this.getEncodingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEncodingOperationCompleted);
			}
			this.InvokeAsync("getEncoding", new object[] {
						token,
						wSNode}, this.getEncodingOperationCompleted, userState);
		}
		
		private void OngetEncodingOperationCompleted(object arg) {
			if ((this.getEncodingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getEncodingCompleted(this, new getEncodingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getEncoding_(string token, string wSNode) {
			object[] results = this.Invoke("getEncoding_", new object[] {
						token,
						wSNode});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetEncoding_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getEncoding_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string EndgetEncoding_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getEncoding_Async(string token, string wSNode) {
			this.getEncoding_Async(token, wSNode, null);
		}
		
		public void getEncoding_Async(string token, string wSNode, object userState) {
			if ((this.getEncoding_OperationCompleted == null)) {
				this.getEncoding_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEncoding_OperationCompleted);
			}
			this.InvokeAsync("getEncoding_", new object[] {
						token,
						wSNode}, this.getEncoding_OperationCompleted, userState);
		}
		
		private void OngetEncoding_OperationCompleted(object arg) {
			if ((this.getEncoding_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getEncoding_Completed(this, new getEncoding_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getFingerprint(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getFingerprint", new object[] {
						token,
						wSNode});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetFingerprint(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getFingerprint", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string EndgetFingerprint(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getFingerprintAsync(string token, AisWSNode wSNode) {
			this.getFingerprintAsync(token, wSNode, null);
		}
		
		public void getFingerprintAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getFingerprintOperationCompleted == null)) {
				this.getFingerprintOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFingerprintOperationCompleted);
			}
			this.InvokeAsync("getFingerprint", new object[] {
						token,
						wSNode}, this.getFingerprintOperationCompleted, userState);
		}
		
		private void OngetFingerprintOperationCompleted(object arg) {
			if ((this.getFingerprintCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getFingerprintCompleted(this, new getFingerprintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getFingerprint_(string token, string wSNode) {
			object[] results = this.Invoke("getFingerprint_", new object[] {
						token,
						wSNode});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetFingerprint_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getFingerprint_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string EndgetFingerprint_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getFingerprint_Async(string token, string wSNode) {
			this.getFingerprint_Async(token, wSNode, null);
		}
		
		public void getFingerprint_Async(string token, string wSNode, object userState) {
			if ((this.getFingerprint_OperationCompleted == null)) {
				this.getFingerprint_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFingerprint_OperationCompleted);
			}
			this.InvokeAsync("getFingerprint_", new object[] {
						token,
						wSNode}, this.getFingerprint_OperationCompleted, userState);
		}
		
		private void OngetFingerprint_OperationCompleted(object arg) {
			if ((this.getFingerprint_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getFingerprint_Completed(this, new getFingerprint_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public UserWSUser getLockOwner(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getLockOwner", new object[] {
						token,
						wSNode});
			return ((UserWSUser)(results[0]));
		}
		
		public System.IAsyncResult BegingetLockOwner(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getLockOwner", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public UserWSUser EndgetLockOwner(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((UserWSUser)(results[0]));
		}
		
		public void getLockOwnerAsync(string token, AisWSNode wSNode) {
			this.getLockOwnerAsync(token, wSNode, null);
		}
		
		public void getLockOwnerAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getLockOwnerOperationCompleted == null)) {
				this.getLockOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLockOwnerOperationCompleted);
			}
			this.InvokeAsync("getLockOwner", new object[] {
						token,
						wSNode}, this.getLockOwnerOperationCompleted, userState);
		}
		
		private void OngetLockOwnerOperationCompleted(object arg) {
			if ((this.getLockOwnerCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getLockOwnerCompleted(this, new getLockOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public UserWSUser getLockOwner_(string token, string wSMetaDataNode) {
			object[] results = this.Invoke("getLockOwner_", new object[] {
						token,
						wSMetaDataNode});
			return ((UserWSUser)(results[0]));
		}
		
		public System.IAsyncResult BegingetLockOwner_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getLockOwner_", new object[] {
						token,
						wSMetaDataNode}, callback, asyncState);
		}
		
		public UserWSUser EndgetLockOwner_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((UserWSUser)(results[0]));
		}
		
		public void getLockOwner_Async(string token, string wSMetaDataNode) {
			this.getLockOwner_Async(token, wSMetaDataNode, null);
		}
		
		public void getLockOwner_Async(string token, string wSMetaDataNode, object userState) {
			if ((this.getLockOwner_OperationCompleted == null)) {
				this.getLockOwner_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLockOwner_OperationCompleted);
			}
			this.InvokeAsync("getLockOwner_", new object[] {
						token,
						wSMetaDataNode}, this.getLockOwner_OperationCompleted, userState);
		}
		
		private void OngetLockOwner_OperationCompleted(object arg) {
			if ((this.getLockOwner_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getLockOwner_Completed(this, new getLockOwner_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AisWSNode getParent(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getParent", new object[] {
						token,
						wSNode});
			return ((AisWSNode)(results[0]));
		}
		
		public System.IAsyncResult BegingetParent(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getParent", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public AisWSNode EndgetParent(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AisWSNode)(results[0]));
		}
		
		public void getParentAsync(string token, AisWSNode wSNode) {
			this.getParentAsync(token, wSNode, null);
		}
		
		public void getParentAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getParentOperationCompleted == null)) {
				this.getParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentOperationCompleted);
			}
			this.InvokeAsync("getParent", new object[] {
						token,
						wSNode}, this.getParentOperationCompleted, userState);
		}
		
		private void OngetParentOperationCompleted(object arg) {
			if ((this.getParentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getParentCompleted(this, new getParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public AisWSNode getParent_(string token, string wSNode) {
			object[] results = this.Invoke("getParent_", new object[] {
						token,
						wSNode});
			return ((AisWSNode)(results[0]));
		}
		
		public System.IAsyncResult BegingetParent_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getParent_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public AisWSNode EndgetParent_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AisWSNode)(results[0]));
		}
		
		public void getParent_Async(string token, string wSNode) {
			this.getParent_Async(token, wSNode, null);
		}
		
		public void getParent_Async(string token, string wSNode, object userState) {
			if ((this.getParent_OperationCompleted == null)) {
				this.getParent_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParent_OperationCompleted);
			}
			this.InvokeAsync("getParent_", new object[] {
						token,
						wSNode}, this.getParent_OperationCompleted, userState);
		}
		
		private void OngetParent_OperationCompleted(object arg) {
			if ((this.getParent_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getParent_Completed(this, new getParent_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getProperty(string token, AisWSNode wSNode, string key) {
			object[] results = this.Invoke("getProperty", new object[] {
						token,
						wSNode,
						key});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetProperty(string token, AisWSNode wSNode, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getProperty", new object[] {
						token,
						wSNode,
						key}, callback, asyncState);
		}
		
		public string EndgetProperty(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getPropertyAsync(string token, AisWSNode wSNode, string key) {
			this.getPropertyAsync(token, wSNode, key, null);
		}
		
		public void getPropertyAsync(string token, AisWSNode wSNode, string key, object userState) {
			if ((this.getPropertyOperationCompleted == null)) {
				this.getPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPropertyOperationCompleted);
			}
			this.InvokeAsync("getProperty", new object[] {
						token,
						wSNode,
						key}, this.getPropertyOperationCompleted, userState);
		}
		
		private void OngetPropertyOperationCompleted(object arg) {
			if ((this.getPropertyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getPropertyCompleted(this, new getPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getProperty_(string token, string wSMetaDataNode, string key) {
			object[] results = this.Invoke("getProperty_", new object[] {
						token,
						wSMetaDataNode,
						key});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetProperty_(string token, string wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getProperty_", new object[] {
						token,
						wSMetaDataNode,
						key}, callback, asyncState);
		}
		
		public string EndgetProperty_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getProperty_Async(string token, string wSMetaDataNode, string key) {
			this.getProperty_Async(token, wSMetaDataNode, key, null);
		}
		
		public void getProperty_Async(string token, string wSMetaDataNode, string key, object userState) {
			if ((this.getProperty_OperationCompleted == null)) {
				this.getProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProperty_OperationCompleted);
			}
			this.InvokeAsync("getProperty_", new object[] {
						token,
						wSMetaDataNode,
						key}, this.getProperty_OperationCompleted, userState);
		}
		
		private void OngetProperty_OperationCompleted(object arg) {
			if ((this.getProperty_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getProperty_Completed(this, new getProperty_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getType(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("getType", new object[] {
						token,
						wSNode});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetType(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getType", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string EndgetType(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getTypeAsync(string token, AisWSNode wSNode) {
			this.getTypeAsync(token, wSNode, null);
		}
		
		public void getTypeAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.getTypeOperationCompleted == null)) {
				this.getTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTypeOperationCompleted);
			}
			this.InvokeAsync("getType", new object[] {
						token,
						wSNode}, this.getTypeOperationCompleted, userState);
		}
		
		private void OngetTypeOperationCompleted(object arg) {
			if ((this.getTypeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getTypeCompleted(this, new getTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public string getType_(string token, string wSNode) {
			object[] results = this.Invoke("getType_", new object[] {
						token,
						wSNode});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetType_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getType_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public string EndgetType_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getType_Async(string token, string wSNode) {
			this.getType_Async(token, wSNode, null);
		}
		
		public void getType_Async(string token, string wSNode, object userState) {
			if ((this.getType_OperationCompleted == null)) {
				this.getType_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetType_OperationCompleted);
			}
			this.InvokeAsync("getType_", new object[] {
						token,
						wSNode}, this.getType_OperationCompleted, userState);
		}
		
		private void OngetType_OperationCompleted(object arg) {
			if ((this.getType_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getType_Completed(this, new getType_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public bool isMultiFielded(string token, AisWSNode wSNode) {
			object[] results = this.Invoke("isMultiFielded", new object[] {
						token,
						wSNode});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginisMultiFielded(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("isMultiFielded", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public bool EndisMultiFielded(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void isMultiFieldedAsync(string token, AisWSNode wSNode) {
			this.isMultiFieldedAsync(token, wSNode, null);
		}
		
		public void isMultiFieldedAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.isMultiFieldedOperationCompleted == null)) {
				this.isMultiFieldedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisMultiFieldedOperationCompleted);
			}
			this.InvokeAsync("isMultiFielded", new object[] {
						token,
						wSNode}, this.isMultiFieldedOperationCompleted, userState);
		}
		
		private void OnisMultiFieldedOperationCompleted(object arg) {
			if ((this.isMultiFieldedCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.isMultiFieldedCompleted(this, new isMultiFieldedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public bool isMultiFielded_(string token, string wSNode) {
			object[] results = this.Invoke("isMultiFielded_", new object[] {
						token,
						wSNode});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginisMultiFielded_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("isMultiFielded_", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public bool EndisMultiFielded_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void isMultiFielded_Async(string token, string wSNode) {
			this.isMultiFielded_Async(token, wSNode, null);
		}
		
		public void isMultiFielded_Async(string token, string wSNode, object userState) {
			if ((this.isMultiFielded_OperationCompleted == null)) {
				this.isMultiFielded_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisMultiFielded_OperationCompleted);
			}
			this.InvokeAsync("isMultiFielded_", new object[] {
						token,
						wSNode}, this.isMultiFielded_OperationCompleted, userState);
		}
		
		private void OnisMultiFielded_OperationCompleted(object arg) {
			if ((this.isMultiFielded_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.isMultiFielded_Completed(this, new isMultiFielded_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void lockNode(string token, AisWSNode wSNode) {
			this.Invoke("lockNode", new object[] {
						token,
						wSNode});
		}
		
		public System.IAsyncResult BeginlockNode(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("lockNode", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public void EndlockNode(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void lockNodeAsync(string token, AisWSNode wSNode) {
			this.lockNodeAsync(token, wSNode, null);
		}
		
		public void lockNodeAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.lockNodeOperationCompleted == null)) {
				this.lockNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNodeOperationCompleted);
			}
			this.InvokeAsync("lockNode", new object[] {
						token,
						wSNode}, this.lockNodeOperationCompleted, userState);
		}
		
		private void OnlockNodeOperationCompleted(object arg) {
			if ((this.lockNodeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.lockNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void lockNode2(string token, AisWSNode wSNode, UserWSUser newLockOwner) {
			this.Invoke("lockNode2", new object[] {
						token,
						wSNode,
						newLockOwner});
		}
		
		public System.IAsyncResult BeginlockNode2(string token, AisWSNode wSNode, UserWSUser newLockOwner, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("lockNode2", new object[] {
						token,
						wSNode,
						newLockOwner}, callback, asyncState);
		}
		
		public void EndlockNode2(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void lockNode2Async(string token, AisWSNode wSNode, UserWSUser newLockOwner) {
			this.lockNode2Async(token, wSNode, newLockOwner, null);
		}
		
		public void lockNode2Async(string token, AisWSNode wSNode, UserWSUser newLockOwner, object userState) {
			if ((this.lockNode2OperationCompleted == null)) {
				this.lockNode2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode2OperationCompleted);
			}
			this.InvokeAsync("lockNode2", new object[] {
						token,
						wSNode,
						newLockOwner}, this.lockNode2OperationCompleted, userState);
		}
		
		private void OnlockNode2OperationCompleted(object arg) {
			if ((this.lockNode2Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.lockNode2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void lockNode2_(string token, string wSMetaDataNode, string newLockOwner) {
			this.Invoke("lockNode2_", new object[] {
						token,
						wSMetaDataNode,
						newLockOwner});
		}
		
		public System.IAsyncResult BeginlockNode2_(string token, string wSMetaDataNode, string newLockOwner, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("lockNode2_", new object[] {
						token,
						wSMetaDataNode,
						newLockOwner}, callback, asyncState);
		}
		
		public void EndlockNode2_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void lockNode2_Async(string token, string wSMetaDataNode, string newLockOwner) {
			this.lockNode2_Async(token, wSMetaDataNode, newLockOwner, null);
		}
		
		public void lockNode2_Async(string token, string wSMetaDataNode, string newLockOwner, object userState) {
			if ((this.lockNode2_OperationCompleted == null)) {
				this.lockNode2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode2_OperationCompleted);
			}
			this.InvokeAsync("lockNode2_", new object[] {
						token,
						wSMetaDataNode,
						newLockOwner}, this.lockNode2_OperationCompleted, userState);
		}
		
		private void OnlockNode2_OperationCompleted(object arg) {
			if ((this.lockNode2_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.lockNode2_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void lockNode_(string token, string wSMetaDataNode) {
			this.Invoke("lockNode_", new object[] {
						token,
						wSMetaDataNode});
		}
		
		public System.IAsyncResult BeginlockNode_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("lockNode_", new object[] {
						token,
						wSMetaDataNode}, callback, asyncState);
		}
		
		public void EndlockNode_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void lockNode_Async(string token, string wSMetaDataNode) {
			this.lockNode_Async(token, wSMetaDataNode, null);
		}
		
		public void lockNode_Async(string token, string wSMetaDataNode, object userState) {
			if ((this.lockNode_OperationCompleted == null)) {
				this.lockNode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode_OperationCompleted);
			}
			this.InvokeAsync("lockNode_", new object[] {
						token,
						wSMetaDataNode}, this.lockNode_OperationCompleted, userState);
		}
		
		private void OnlockNode_OperationCompleted(object arg) {
			if ((this.lockNode_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.lockNode_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public bool setConnectorProperty(string token, AisWSNode wSNode, string name, string value) {
			object[] results = this.Invoke("setConnectorProperty", new object[] {
						token,
						wSNode,
						name,
						value});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginsetConnectorProperty(string token, AisWSNode wSNode, string name, string value, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setConnectorProperty", new object[] {
						token,
						wSNode,
						name,
						value}, callback, asyncState);
		}
		
		public bool EndsetConnectorProperty(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void setConnectorPropertyAsync(string token, AisWSNode wSNode, string name, string value) {
			this.setConnectorPropertyAsync(token, wSNode, name, value, null);
		}
		
		public void setConnectorPropertyAsync(string token, AisWSNode wSNode, string name, string value, object userState) {
			if ((this.setConnectorPropertyOperationCompleted == null)) {
				this.setConnectorPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConnectorPropertyOperationCompleted);
			}
			this.InvokeAsync("setConnectorProperty", new object[] {
						token,
						wSNode,
						name,
						value}, this.setConnectorPropertyOperationCompleted, userState);
		}
		
		private void OnsetConnectorPropertyOperationCompleted(object arg) {
			if ((this.setConnectorPropertyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setConnectorPropertyCompleted(this, new setConnectorPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		[return: System.Xml.Serialization.SoapElementAttribute("result")]
		public bool setConnectorProperty_(string token, string wSNode, string name, string value) {
			object[] results = this.Invoke("setConnectorProperty_", new object[] {
						token,
						wSNode,
						name,
						value});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginsetConnectorProperty_(string token, string wSNode, string name, string value, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setConnectorProperty_", new object[] {
						token,
						wSNode,
						name,
						value}, callback, asyncState);
		}
		
		public bool EndsetConnectorProperty_(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void setConnectorProperty_Async(string token, string wSNode, string name, string value) {
			this.setConnectorProperty_Async(token, wSNode, name, value, null);
		}
		
		public void setConnectorProperty_Async(string token, string wSNode, string name, string value, object userState) {
			if ((this.setConnectorProperty_OperationCompleted == null)) {
				this.setConnectorProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConnectorProperty_OperationCompleted);
			}
			this.InvokeAsync("setConnectorProperty_", new object[] {
						token,
						wSNode,
						name,
						value}, this.setConnectorProperty_OperationCompleted, userState);
		}
		
		private void OnsetConnectorProperty_OperationCompleted(object arg) {
			if ((this.setConnectorProperty_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setConnectorProperty_Completed(this, new setConnectorProperty_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void setProperty(string token, AisWSNode wSNode, string key, string value) {
			this.Invoke("setProperty", new object[] {
						token,
						wSNode,
						key,
						value});
		}
		
		public System.IAsyncResult BeginsetProperty(string token, AisWSNode wSNode, string key, string value, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setProperty", new object[] {
						token,
						wSNode,
						key,
						value}, callback, asyncState);
		}
		
		public void EndsetProperty(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void setPropertyAsync(string token, AisWSNode wSNode, string key, string value) {
			this.setPropertyAsync(token, wSNode, key, value, null);
		}
		
		public void setPropertyAsync(string token, AisWSNode wSNode, string key, string value, object userState) {
			if ((this.setPropertyOperationCompleted == null)) {
				this.setPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPropertyOperationCompleted);
			}
			this.InvokeAsync("setProperty", new object[] {
						token,
						wSNode,
						key,
						value}, this.setPropertyOperationCompleted, userState);
		}
		
		private void OnsetPropertyOperationCompleted(object arg) {
			if ((this.setPropertyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setPropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void setProperty2(string token, AisWSNode wSNode, string key, WSObject value) {
			this.Invoke("setProperty2", new object[] {
						token,
						wSNode,
						key,
						value});
		}
		
		public System.IAsyncResult BeginsetProperty2(string token, AisWSNode wSNode, string key, WSObject value, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setProperty2", new object[] {
						token,
						wSNode,
						key,
						value}, callback, asyncState);
		}
		
		public void EndsetProperty2(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void setProperty2Async(string token, AisWSNode wSNode, string key, WSObject value) {
			this.setProperty2Async(token, wSNode, key, value, null);
		}
		
		public void setProperty2Async(string token, AisWSNode wSNode, string key, WSObject value, object userState) {
			if ((this.setProperty2OperationCompleted == null)) {
				this.setProperty2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProperty2OperationCompleted);
			}
			this.InvokeAsync("setProperty2", new object[] {
						token,
						wSNode,
						key,
						value}, this.setProperty2OperationCompleted, userState);
		}
		
		private void OnsetProperty2OperationCompleted(object arg) {
			if ((this.setProperty2Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setProperty2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void setProperty_(string token, string wSMetaDataNode, string key, string value) {
			this.Invoke("setProperty_", new object[] {
						token,
						wSMetaDataNode,
						key,
						value});
		}
		
		public System.IAsyncResult BeginsetProperty_(string token, string wSMetaDataNode, string key, string value, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setProperty_", new object[] {
						token,
						wSMetaDataNode,
						key,
						value}, callback, asyncState);
		}
		
		public void EndsetProperty_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void setProperty_Async(string token, string wSMetaDataNode, string key, string value) {
			this.setProperty_Async(token, wSMetaDataNode, key, value, null);
		}
		
		public void setProperty_Async(string token, string wSMetaDataNode, string key, string value, object userState) {
			if ((this.setProperty_OperationCompleted == null)) {
				this.setProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProperty_OperationCompleted);
			}
			this.InvokeAsync("setProperty_", new object[] {
						token,
						wSMetaDataNode,
						key,
						value}, this.setProperty_OperationCompleted, userState);
		}
		
		private void OnsetProperty_OperationCompleted(object arg) {
			if ((this.setProperty_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setProperty_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void unlockNode(string token, AisWSNode wSNode) {
			this.Invoke("unlockNode", new object[] {
						token,
						wSNode});
		}
		
		public System.IAsyncResult BeginunlockNode(string token, AisWSNode wSNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("unlockNode", new object[] {
						token,
						wSNode}, callback, asyncState);
		}
		
		public void EndunlockNode(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void unlockNodeAsync(string token, AisWSNode wSNode) {
			this.unlockNodeAsync(token, wSNode, null);
		}
		
		public void unlockNodeAsync(string token, AisWSNode wSNode, object userState) {
			if ((this.unlockNodeOperationCompleted == null)) {
				this.unlockNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockNodeOperationCompleted);
			}
			this.InvokeAsync("unlockNode", new object[] {
						token,
						wSNode}, this.unlockNodeOperationCompleted, userState);
		}
		
		private void OnunlockNodeOperationCompleted(object arg) {
			if ((this.unlockNodeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.unlockNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void unlockNode_(string token, string wSMetaDataNode) {
			this.Invoke("unlockNode_", new object[] {
						token,
						wSMetaDataNode});
		}
		
		public System.IAsyncResult BeginunlockNode_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("unlockNode_", new object[] {
						token,
						wSMetaDataNode}, callback, asyncState);
		}
		
		public void EndunlockNode_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void unlockNode_Async(string token, string wSMetaDataNode) {
			this.unlockNode_Async(token, wSMetaDataNode, null);
		}
		
		public void unlockNode_Async(string token, string wSMetaDataNode, object userState) {
			if ((this.unlockNode_OperationCompleted == null)) {
				this.unlockNode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockNode_OperationCompleted);
			}
			this.InvokeAsync("unlockNode_", new object[] {
						token,
						wSMetaDataNode}, this.unlockNode_OperationCompleted, userState);
		}
		
		private void OnunlockNode_OperationCompleted(object arg) {
			if ((this.unlockNode_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.unlockNode_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void unsetProperty(string token, AisWSNode wSNode, string key) {
			this.Invoke("unsetProperty", new object[] {
						token,
						wSNode,
						key});
		}
		
		public System.IAsyncResult BeginunsetProperty(string token, AisWSNode wSNode, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("unsetProperty", new object[] {
						token,
						wSNode,
						key}, callback, asyncState);
		}
		
		public void EndunsetProperty(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void unsetPropertyAsync(string token, AisWSNode wSNode, string key) {
			this.unsetPropertyAsync(token, wSNode, key, null);
		}
		
		public void unsetPropertyAsync(string token, AisWSNode wSNode, string key, object userState) {
			if ((this.unsetPropertyOperationCompleted == null)) {
				this.unsetPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetPropertyOperationCompleted);
			}
			this.InvokeAsync("unsetProperty", new object[] {
						token,
						wSNode,
						key}, this.unsetPropertyOperationCompleted, userState);
		}
		
		private void OnunsetPropertyOperationCompleted(object arg) {
			if ((this.unsetPropertyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.unsetPropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void unsetProperty2(string token, AisWSNode wSNode, AisWSSystemPropertyKey key) {
			this.Invoke("unsetProperty2", new object[] {
						token,
						wSNode,
						key});
		}
		
		public System.IAsyncResult BeginunsetProperty2(string token, AisWSNode wSNode, AisWSSystemPropertyKey key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("unsetProperty2", new object[] {
						token,
						wSNode,
						key}, callback, asyncState);
		}
		
		public void EndunsetProperty2(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void unsetProperty2Async(string token, AisWSNode wSNode, AisWSSystemPropertyKey key) {
			this.unsetProperty2Async(token, wSNode, key, null);
		}
		
		public void unsetProperty2Async(string token, AisWSNode wSNode, AisWSSystemPropertyKey key, object userState) {
			if ((this.unsetProperty2OperationCompleted == null)) {
				this.unsetProperty2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty2OperationCompleted);
			}
			this.InvokeAsync("unsetProperty2", new object[] {
						token,
						wSNode,
						key}, this.unsetProperty2OperationCompleted, userState);
		}
		
		private void OnunsetProperty2OperationCompleted(object arg) {
			if ((this.unsetProperty2Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.unsetProperty2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void unsetProperty2_(string token, string wSMetaDataNode, AisWSSystemPropertyKey key) {
			this.Invoke("unsetProperty2_", new object[] {
						token,
						wSMetaDataNode,
						key});
		}
		
		public System.IAsyncResult BeginunsetProperty2_(string token, string wSMetaDataNode, AisWSSystemPropertyKey key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("unsetProperty2_", new object[] {
						token,
						wSMetaDataNode,
						key}, callback, asyncState);
		}
		
		public void EndunsetProperty2_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void unsetProperty2_Async(string token, string wSMetaDataNode, AisWSSystemPropertyKey key) {
			this.unsetProperty2_Async(token, wSMetaDataNode, key, null);
		}
		
		public void unsetProperty2_Async(string token, string wSMetaDataNode, AisWSSystemPropertyKey key, object userState) {
			if ((this.unsetProperty2_OperationCompleted == null)) {
				this.unsetProperty2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty2_OperationCompleted);
			}
			this.InvokeAsync("unsetProperty2_", new object[] {
						token,
						wSMetaDataNode,
						key}, this.unsetProperty2_OperationCompleted, userState);
		}
		
		private void OnunsetProperty2_OperationCompleted(object arg) {
			if ((this.unsetProperty2_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.unsetProperty2_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSNode")]
		public void unsetProperty_(string token, string wSMetaDataNode, string key) {
			this.Invoke("unsetProperty_", new object[] {
						token,
						wSMetaDataNode,
						key});
		}
		
		public System.IAsyncResult BeginunsetProperty_(string token, string wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("unsetProperty_", new object[] {
						token,
						wSMetaDataNode,
						key}, callback, asyncState);
		}
		
		public void EndunsetProperty_(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void unsetProperty_Async(string token, string wSMetaDataNode, string key) {
			this.unsetProperty_Async(token, wSMetaDataNode, key, null);
		}
		
		public void unsetProperty_Async(string token, string wSMetaDataNode, string key, object userState) {
			if ((this.unsetProperty_OperationCompleted == null)) {
				this.unsetProperty_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty_OperationCompleted);
			}
			this.InvokeAsync("unsetProperty_", new object[] {
						token,
						wSMetaDataNode,
						key}, this.unsetProperty_OperationCompleted, userState);
		}
		
		private void OnunsetProperty_OperationCompleted(object arg) {
			if ((this.unsetProperty_Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.unsetProperty_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		public new void CancelAsync(object userState) {
			base.CancelAsync(userState);
		}
	}

#pragma warning restore 1591
}
