/*
 * Client-side SOAP RPC proxy members for a TM group web service. Each remote operation is offered
 * three ways: a blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async
 * pair that reports through a Completed event. Every path passes the operation name and an ordered
 * object array to the base protocol's Invoke, BeginInvoke or InvokeAsync, which serialize the
 * arguments by position. The order of that array must therefore match the remote parameter order.
 * Each event-based operation keeps one lazily created SendOrPostCallback. When the call completes,
 * the base invokes that callback, which copies the outcome into event args and raises the
 * operation's Completed event.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Finishes a call started by the matching Begin method with the same IAsyncResult.
        /// EndInvoke blocks until the response is in and rethrows any failure from the call. Slot 0
        /// of the returned array holds the deserialized return value, which is cast to TmWSTmGroup;
        /// a null result stays null.
        /// </summary>
        public TmWSTmGroup EndsetTMs_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed handler cannot tell this call apart from other
        /// calls started the same way.
        /// </summary>
        public void setTMs_Async(string token, string wSTmGroup, string[] wsTms) {
            this.setTMs_Async(token, wSTmGroup, wsTms, null);
        }
        
        public void setTMs_Async(string token, string wSTmGroup, string[] wsTms, object userState) {
            // The delegate is built on first use and reused by every later call of this operation.
            // Calls that overlap share it and are told apart only by their userState.
            if ((this.setTMs_OperationCompleted == null)) {
                this.setTMs_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTMs_OperationCompleted);
            }
            // The token, the group string and the TM string array are sent in this order. The
            // result arrives later through the callback, not as a return value.
            this.InvokeAsync("setTMs_", new object[] {
                        token,
                        wSTmGroup,
                        wsTms}, this.setTMs_OperationCompleted, userState);
        }
        
        private void OnsetTMs_OperationCompleted(object arg) {
            // When setTMs_Completed is null, the completed call's result and any error or
            // cancellation are dropped without being reported.
            if ((this.setTMs_Completed != null)) {
                // The base hands over an InvokeCompletedEventArgs. Its Results, Error, Cancelled
                // and UserState are copied into the typed args, so the handler can read the group
                // or inspect the failure.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTMs_Completed(this, new setTMs_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP: the request and response wrapper elements use this XML namespace, and
        /// the return value is read from the response element named "result".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup setWriteTM(string token, TmWSTmGroup wSTmGroup, TmWSTm tm) {
            // Blocks until the response arrives and throws on a SOAP fault or transport error. The
            // wire order is token, group object, TM object.
            object[] results = this.Invoke("setWriteTM", new object[] {
                        token,
                        wSTmGroup,
                        tm});
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking. The returned IAsyncResult must be passed to
        /// EndsetWriteTM to obtain the group or the exception. The callback runs once the response
        /// is in, and asyncState is handed back on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginsetWriteTM(string token, TmWSTmGroup wSTmGroup, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWriteTM", new object[] {
                        token,
                        wSTmGroup,
                        tm}, callback, asyncState);
        }
        
        public TmWSTmGroup EndsetWriteTM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup)(results[0]));
        }
        
        public void setWriteTMAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm tm) {
            this.setWriteTMAsync(token, wSTmGroup, tm, null);
        }
        
        /// <summary>
        /// Same event-based pattern as setTMs_Async. The typed TmWSTmGroup and TmWSTm objects are
        /// serialized instead of strings.
        /// </summary>
        public void setWriteTMAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm tm, object userState) {
            if ((this.setWriteTMOperationCompleted == null)) {
                this.setWriteTMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWriteTMOperationCompleted);
            }
            this.InvokeAsync("setWriteTM", new object[] {
                        token,
                        wSTmGroup,
                        tm}, this.setWriteTMOperationCompleted, userState);
        }
        
        private void OnsetWriteTMOperationCompleted(object arg) {
            if ((this.setWriteTMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so the typed args can expose the returned group. It is
                // copied as is, even when Error is set.
                this.setWriteTMCompleted(this, new setWriteTMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of setWriteTM that sends the group and the TM as plain strings. The reply is
        /// still deserialized into a full TmWSTmGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup setWriteTM_(string token, string wSTmGroup, string tm) {
            object[] results = this.Invoke("setWriteTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm});
            return ((TmWSTmGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginsetWriteTM_(string token, string wSTmGroup, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setWriteTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm}, callback, asyncState);
        }
        
        public TmWSTmGroup EndsetWriteTM_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same as EndsetWriteTM: the IAsyncResult must come from BeginsetWriteTM_, and any
            // error from the call is rethrown here.
            return ((TmWSTmGroup)(results[0]));
        }
        
        public void setWriteTM_Async(string token, string wSTmGroup, string tm) {
            this.setWriteTM_Async(token, wSTmGroup, tm, null);
        }
        
        /// <summary>
        /// The userState is stored with the pending call and comes back on the Completed args. Pass
        /// a distinct object per call when several run at once.
        /// </summary>
        public void setWriteTM_Async(string token, string wSTmGroup, string tm, object userState) {
            if ((this.setWriteTM_OperationCompleted == null)) {
                this.setWriteTM_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetWriteTM_OperationCompleted);
            }
            this.InvokeAsync("setWriteTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm}, this.setWriteTM_OperationCompleted, userState);
        }
        
        private void OnsetWriteTM_OperationCompleted(object arg) {
            if ((this.setWriteTM_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setWriteTM_Completed(this, new setWriteTM_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: nothing is read from the Invoke result. Success shows only as the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void update(string token, TmWSTmGroup wSTmGroup) {
            this.Invoke("update", new object[] {
                        token,
                        wSTmGroup});
        }
        
        public System.IAsyncResult Beginupdate(string token, TmWSTmGroup wSTmGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSTmGroup}, callback, asyncState);
        }
        
        /// <summary>
        /// Still required for a void call, because EndInvoke completes the operation and rethrows
        /// any error raised during it.
        /// </summary>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, TmWSTmGroup wSTmGroup) {
            this.updateAsync(token, wSTmGroup, null);
        }
        
        public void updateAsync(string token, TmWSTmGroup wSTmGroup, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSTmGroup}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, plain AsyncCompletedEventArgs carries only the error, the
                // cancellation flag and the userState. A handler should check Error before
                // assuming the update was applied.
                this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like update, but also sends an AssetWSAssetTranslation as the third argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void updateWithAsset(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation) {
            this.Invoke("updateWithAsset", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation});
        }
        
        public System.IAsyncResult BeginupdateWithAsset(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateWithAsset", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation}, callback, asyncState);
        }
        
        public void EndupdateWithAsset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateWithAssetAsync(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation) {
            this.updateWithAssetAsync(token, wSTmGroup, assetTranslation, null);
        }
        
        public void updateWithAssetAsync(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, object userState) {
            // The callback field is created once and shared by all updateWithAsset calls, as with
            // the other operations.
            if ((this.updateWithAssetOperationCompleted == null)) {
                this.updateWithAssetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateWithAssetOperationCompleted);
            }
            this.InvokeAsync("updateWithAsset", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation}, this.updateWithAssetOperationCompleted, userState);
        }
        
        private void OnupdateWithAssetOperationCompleted(object arg) {
            if ((this.updateWithAssetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateWithAssetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-only variant. It sends a TM string plus source and target path strings after the
        /// token, four arguments in that order, and no group argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void updateWithAsset_(string token, string tm, string sourcePath, string targetPath) {
            this.Invoke("updateWithAsset_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath});
        }
        
        public System.IAsyncResult BeginupdateWithAsset_(string token, string tm, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateWithAsset_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the IAsyncResult from BeginupdateWithAsset_ to finish the call and
        /// surface any error.
        /// </summary>
        public void EndupdateWithAsset_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateWithAsset_Async(string token, string tm, string sourcePath, string targetPath) {
            this.updateWithAsset_Async(token, tm, sourcePath, targetPath, null);
        }
        
        public void updateWithAsset_Async(string token, string tm, string sourcePath, string targetPath, object userState) {
            if ((this.updateWithAsset_OperationCompleted == null)) {
                this.updateWithAsset_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateWithAsset_OperationCompleted);
            }
            // The path arguments keep their order on the wire: swapping sourcePath and targetPath
            // here would swap them at the service.
            this.InvokeAsync("updateWithAsset_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, this.updateWithAsset_OperationCompleted, userState);
        }
        
        private void OnupdateWithAsset_OperationCompleted(object arg) {
            if ((this.updateWithAsset_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateWithAsset_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Public member that hides the base CancelAsync and forwards to it. It asks the base
        /// protocol to cancel the pending event-based call started with the same userState object.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
