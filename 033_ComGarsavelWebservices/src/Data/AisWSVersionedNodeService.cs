namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AisWSVersionedNodeService", Namespace="http://webservices.garsavel.com/")]
    public class AisWSVersionedNodeService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback applyLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback applyLabel_OperationCompleted;
        
        private System.Threading.SendOrPostCallback checkInOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkIn_OperationCompleted;
        
        private System.Threading.SendOrPostCallback checkOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkOut_OperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionInfo_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersion_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersions_OperationCompleted;
        
        private System.Threading.SendOrPostCallback isCheckedOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback isCheckedOut_OperationCompleted;
        
        private System.Threading.SendOrPostCallback isIdenticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback isIdentical_OperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback undoCheckOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback undoCheckOut_OperationCompleted;
        
        private System.Threading.SendOrPostCallback unlockNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback unlockNode_OperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetProperty2OperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetProperty2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback unsetProperty_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback update_OperationCompleted;

        public AisWSVersionedNodeService() {
            this.Url = "http://localhost:8080/ws/services/AisWSVersionedNode";
        }
        
        /// <remarks/>
        public event applyLabelCompletedEventHandler applyLabelCompleted;
        
        /// <remarks/>
        public event applyLabel_CompletedEventHandler applyLabel_Completed;
        
        /// <remarks/>
        public event checkInCompletedEventHandler checkInCompleted;
        
        /// <remarks/>
        public event checkIn_CompletedEventHandler checkIn_Completed;
        
        /// <remarks/>
        public event checkOutCompletedEventHandler checkOutCompleted;
        
        /// <remarks/>
        public event checkOut_CompletedEventHandler checkOut_Completed;
        
        /// <remarks/>
        public event copyFromCompletedEventHandler1 copyFromCompleted;

        /// <remarks/>
        public event copyFrom_CompletedEventHandler copyFrom_Completed;

        /// <remarks/>
        public event copyToCompletedEventHandler1 copyToCompleted;

        /// <remarks/>
        public event copyTo_CompletedEventHandler copyTo_Completed;

        /// <remarks/>
        public event getAllChildrenCompletedEventHandler1 getAllChildrenCompleted;

        /// <remarks/>
        public event getAllChildren_CompletedEventHandler getAllChildren_Completed;

        /// <remarks/>
        public event getChildrenCompletedEventHandler1 getChildrenCompleted;

        /// <remarks/>
        public event getChildren_CompletedEventHandler getChildren_Completed;
        
        /// <remarks/>
        public event getConnectorPropertiesCompletedEventHandler1 getConnectorPropertiesCompleted;

        /// <remarks/>
        public event getConnectorProperties_CompletedEventHandler getConnectorProperties_Completed;
        
        /// <remarks/>
        public event getConnectorPropertyCompletedEventHandler1 getConnectorPropertyCompleted;

        /// <remarks/>
        public event getConnectorProperty_CompletedEventHandler getConnectorProperty_Completed;
        
        /// <remarks/>
        public event getEncodingCompletedEventHandler1 getEncodingCompleted;

        /// <remarks/>
        public event getEncoding_CompletedEventHandler getEncoding_Completed;
        
        /// <remarks/>
        public event getFingerprintCompletedEventHandler1 getFingerprintCompleted;

        /// <remarks/>
        public event getFingerprint_CompletedEventHandler getFingerprint_Completed;
        
        /// <remarks/>
        public event getLockOwnerCompletedEventHandler2 getLockOwnerCompleted;

        /// <remarks/>
        public event getLockOwner_CompletedEventHandler getLockOwner_Completed;

        /// <remarks/>
        public event getParentCompletedEventHandler1 getParentCompleted;

        /// <remarks/>
        public event getParent_CompletedEventHandler getParent_Completed;
        
        /// <remarks/>
        public event getPropertyCompletedEventHandler2 getPropertyCompleted;

        /// <remarks/>
        public event getProperty_CompletedEventHandler getProperty_Completed;
        
        /// <remarks/>
        public event getTypeCompletedEventHandler1 getTypeCompleted;

        /// <remarks/>
        public event getType_CompletedEventHandler getType_Completed;
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event getVersionInfoCompletedEventHandler getVersionInfoCompleted;

        /// <remarks/>
        public event getVersionInfo_CompletedEventHandler getVersionInfo_Completed;
        
        /// <remarks/>
        public event getVersion_CompletedEventHandler getVersion_Completed;

        /// <remarks/>
        public event getVersionsCompletedEventHandler getVersionsCompleted;

        /// <remarks/>
        public event getVersions_CompletedEventHandler getVersions_Completed;
        
        /// <remarks/>
        public event isCheckedOutCompletedEventHandler isCheckedOutCompleted;

        /// <remarks/>
        public event isCheckedOut_CompletedEventHandler isCheckedOut_Completed;
        
        /// <remarks/>
        public event isIdenticalCompletedEventHandler isIdenticalCompleted;

        /// <remarks/>
        public event isIdentical_CompletedEventHandler isIdentical_Completed;
        
        /// <remarks/>
        public event isMultiFieldedCompletedEventHandler1 isMultiFieldedCompleted;

        /// <remarks/>
        public event isMultiFielded_CompletedEventHandler isMultiFielded_Completed;
        
        /// <remarks/>
        public event lockNodeCompletedEventHandler2 lockNodeCompleted;

        /// <remarks/>
        public event lockNode2CompletedEventHandler2 lockNode2Completed;

        /// <remarks/>
        public event lockNode2_CompletedEventHandler lockNode2_Completed;

        /// <remarks/>
        public event lockNode_CompletedEventHandler lockNode_Completed;
        
        /// <remarks/>
        public event setConnectorPropertyCompletedEventHandler1 setConnectorPropertyCompleted;

        /// <remarks/>
        public event setConnectorProperty_CompletedEventHandler setConnectorProperty_Completed;
        
        /// <remarks/>
        public event setPropertyCompletedEventHandler2 setPropertyCompleted;

        /// <remarks/>
        public event setProperty2CompletedEventHandler2 setProperty2Completed;

        /// <remarks/>
        public event setProperty_CompletedEventHandler setProperty_Completed;
        
        /// <remarks/>
        public event undoCheckOutCompletedEventHandler undoCheckOutCompleted;

        /// <remarks/>
        public event undoCheckOut_CompletedEventHandler undoCheckOut_Completed;
        
        /// <remarks/>
        public event unlockNodeCompletedEventHandler2 unlockNodeCompleted;

        /// <remarks/>
        public event unlockNode_CompletedEventHandler unlockNode_Completed;
        
        /// <remarks/>
        public event unsetPropertyCompletedEventHandler2 unsetPropertyCompleted;

        /// <remarks/>
        public event unsetProperty2CompletedEventHandler2 unsetProperty2Completed;

        /// <remarks/>
        public event unsetProperty2_CompletedEventHandler unsetProperty2_Completed;

        /// <remarks/>
        public event unsetProperty_CompletedEventHandler unsetProperty_Completed;
        
        /// <remarks/>
        public event updateCompletedEventHandler7 updateCompleted;

        /// <remarks/>
        public event update_CompletedEventHandler update_Completed;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool applyLabel(string token, AisWSVersionedNode wSVersionedNode, string label, bool create) {
            object[] results = this.Invoke("applyLabel", new object[] {
                        token,
                        wSVersionedNode,
                        label,
                        create});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginapplyLabel(string token, AisWSVersionedNode wSVersionedNode, string label, bool create, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("applyLabel", new object[] {
                        token,
                        wSVersionedNode,
                        label,
                        create}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndapplyLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void applyLabelAsync(string token, AisWSVersionedNode wSVersionedNode, string label, bool create) {
            this.applyLabelAsync(token, wSVersionedNode, label, create, null);
        }
        
        /// <remarks/>
        public void applyLabelAsync(string token, AisWSVersionedNode wSVersionedNode, string label, bool create, object userState) {
            if ((this.applyLabelOperationCompleted == null)) {
                this.applyLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapplyLabelOperationCompleted);
            }
            this.InvokeAsync("applyLabel", new object[] {
                        token,
                        wSVersionedNode,
                        label,
                        create}, this.applyLabelOperationCompleted, userState);
        }
        
        private void OnapplyLabelOperationCompleted(object arg) {
            if ((this.applyLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.applyLabelCompleted(this, new applyLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool applyLabel_(string token, string wSVersionedNode, string label, bool create) {
            object[] results = this.Invoke("applyLabel_", new object[] {
                        token,
                        wSVersionedNode,
                        label,
                        create});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginapplyLabel_(string token, string wSVersionedNode, string label, bool create, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("applyLabel_", new object[] {
                        token,
                        wSVersionedNode,
                        label,
                        create}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndapplyLabel_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void applyLabel_Async(string token, string wSVersionedNode, string label, bool create) {
            this.applyLabel_Async(token, wSVersionedNode, label, create, null);
        }
        
        /// <remarks/>
        public void applyLabel_Async(string token, string wSVersionedNode, string label, bool create, object userState) {
            if ((this.applyLabel_OperationCompleted == null)) {
                this.applyLabel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnapplyLabel_OperationCompleted);
            }
            this.InvokeAsync("applyLabel_", new object[] {
                        token,
                        wSVersionedNode,
                        label,
                        create}, this.applyLabel_OperationCompleted, userState);
        }
        
        private void OnapplyLabel_OperationCompleted(object arg) {
            if ((this.applyLabel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.applyLabel_Completed(this, new applyLabel_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool checkIn(string token, AisWSVersionedNode wSVersionedNode, string comment, bool checkinIfIdentical) {
            object[] results = this.Invoke("checkIn", new object[] {
                        token,
                        wSVersionedNode,
                        comment,
                        checkinIfIdentical});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckIn(string token, AisWSVersionedNode wSVersionedNode, string comment, bool checkinIfIdentical, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkIn", new object[] {
                        token,
                        wSVersionedNode,
                        comment,
                        checkinIfIdentical}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckIn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkInAsync(string token, AisWSVersionedNode wSVersionedNode, string comment, bool checkinIfIdentical) {
            this.checkInAsync(token, wSVersionedNode, comment, checkinIfIdentical, null);
        }
        
        /// <remarks/>
        public void checkInAsync(string token, AisWSVersionedNode wSVersionedNode, string comment, bool checkinIfIdentical, object userState) {
            if ((this.checkInOperationCompleted == null)) {
                this.checkInOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckInOperationCompleted);
            }
            this.InvokeAsync("checkIn", new object[] {
                        token,
                        wSVersionedNode,
                        comment,
                        checkinIfIdentical}, this.checkInOperationCompleted, userState);
        }
        
        private void OncheckInOperationCompleted(object arg) {
            if ((this.checkInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkInCompleted(this, new checkInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool checkIn_(string token, string wSVersionedNode, string comment, bool checkinIfIdentical) {
            object[] results = this.Invoke("checkIn_", new object[] {
                        token,
                        wSVersionedNode,
                        comment,
                        checkinIfIdentical});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckIn_(string token, string wSVersionedNode, string comment, bool checkinIfIdentical, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkIn_", new object[] {
                        token,
                        wSVersionedNode,
                        comment,
                        checkinIfIdentical}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckIn_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkIn_Async(string token, string wSVersionedNode, string comment, bool checkinIfIdentical) {
            this.checkIn_Async(token, wSVersionedNode, comment, checkinIfIdentical, null);
        }
        
        /// <remarks/>
        public void checkIn_Async(string token, string wSVersionedNode, string comment, bool checkinIfIdentical, object userState) {
            if ((this.checkIn_OperationCompleted == null)) {
                this.checkIn_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckIn_OperationCompleted);
            }
            this.InvokeAsync("checkIn_", new object[] {
                        token,
                        wSVersionedNode,
                        comment,
                        checkinIfIdentical}, this.checkIn_OperationCompleted, userState);
        }
        
        private void OncheckIn_OperationCompleted(object arg) {
            if ((this.checkIn_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkIn_Completed(this, new checkIn_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool checkOut(string token, AisWSVersionedNode wSVersionedNode, string comment) {
            object[] results = this.Invoke("checkOut", new object[] {
                        token,
                        wSVersionedNode,
                        comment});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckOut(string token, AisWSVersionedNode wSVersionedNode, string comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkOut", new object[] {
                        token,
                        wSVersionedNode,
                        comment}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckOut(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkOutAsync(string token, AisWSVersionedNode wSVersionedNode, string comment) {
            this.checkOutAsync(token, wSVersionedNode, comment, null);
        }
        
        /// <remarks/>
        public void checkOutAsync(string token, AisWSVersionedNode wSVersionedNode, string comment, object userState) {
            if ((this.checkOutOperationCompleted == null)) {
                this.checkOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckOutOperationCompleted);
            }
            this.InvokeAsync("checkOut", new object[] {
                        token,
                        wSVersionedNode,
                        comment}, this.checkOutOperationCompleted, userState);
        }
        
        private void OncheckOutOperationCompleted(object arg) {
            if ((this.checkOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkOutCompleted(this, new checkOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool checkOut_(string token, string wSVersionedNode, string comment) {
            object[] results = this.Invoke("checkOut_", new object[] {
                        token,
                        wSVersionedNode,
                        comment});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckOut_(string token, string wSVersionedNode, string comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkOut_", new object[] {
                        token,
                        wSVersionedNode,
                        comment}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckOut_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkOut_Async(string token, string wSVersionedNode, string comment) {
            this.checkOut_Async(token, wSVersionedNode, comment, null);
        }
        
        /// <remarks/>
        public void checkOut_Async(string token, string wSVersionedNode, string comment, object userState) {
            if ((this.checkOut_OperationCompleted == null)) {
                this.checkOut_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckOut_OperationCompleted);
            }
            this.InvokeAsync("checkOut_", new object[] {
                        token,
                        wSVersionedNode,
                        comment}, this.checkOut_OperationCompleted, userState);
        }
        
        private void OncheckOut_OperationCompleted(object arg) {
            if ((this.checkOut_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkOut_Completed(this, new checkOut_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void copyFrom(string token, AisWSVersionedNode wSVersionedNode, AisWSNode sourceNode) {
            this.Invoke("copyFrom", new object[] {
                        token,
                        wSVersionedNode,
                        sourceNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyFrom(string token, AisWSVersionedNode wSVersionedNode, AisWSNode sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyFrom", new object[] {
                        token,
                        wSVersionedNode,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyFrom(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void copyFromAsync(string token, AisWSVersionedNode wSVersionedNode, AisWSNode sourceNode) {
            this.copyFromAsync(token, wSVersionedNode, sourceNode, null);
        }
        
        /// <remarks/>
        public void copyFromAsync(string token, AisWSVersionedNode wSVersionedNode, AisWSNode sourceNode, object userState) {
            if ((this.copyFromOperationCompleted == null)) {
                this.copyFromOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyFromOperationCompleted);
            }
            this.InvokeAsync("copyFrom", new object[] {
                        token,
                        wSVersionedNode,
                        sourceNode}, this.copyFromOperationCompleted, userState);
        }
        
        private void OncopyFromOperationCompleted(object arg) {
            if ((this.copyFromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyFromCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void copyFrom_(string token, string wSNode, string sourceNode) {
            this.Invoke("copyFrom_", new object[] {
                        token,
                        wSNode,
                        sourceNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyFrom_(string token, string wSNode, string sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyFrom_", new object[] {
                        token,
                        wSNode,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyFrom_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void copyFrom_Async(string token, string wSNode, string sourceNode) {
            this.copyFrom_Async(token, wSNode, sourceNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void copyTo(string token, AisWSVersionedNode wSVersionedNode, AisWSNode targetNode) {
            this.Invoke("copyTo", new object[] {
                        token,
                        wSVersionedNode,
                        targetNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyTo(string token, AisWSVersionedNode wSVersionedNode, AisWSNode targetNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyTo", new object[] {
                        token,
                        wSVersionedNode,
                        targetNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyTo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void copyToAsync(string token, AisWSVersionedNode wSVersionedNode, AisWSNode targetNode) {
            this.copyToAsync(token, wSVersionedNode, targetNode, null);
        }
        
        /// <remarks/>
        public void copyToAsync(string token, AisWSVersionedNode wSVersionedNode, AisWSNode targetNode, object userState) {
            if ((this.copyToOperationCompleted == null)) {
                this.copyToOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyToOperationCompleted);
            }
            this.InvokeAsync("copyTo", new object[] {
                        token,
                        wSVersionedNode,
                        targetNode}, this.copyToOperationCompleted, userState);
        }
        
        private void OncopyToOperationCompleted(object arg) {
            if ((this.copyToCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyToCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void copyTo_(string token, string wSNode, string targetNode) {
            this.Invoke("copyTo_", new object[] {
                        token,
                        wSNode,
                        targetNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyTo_(string token, string wSNode, string targetNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyTo_", new object[] {
                        token,
                        wSNode,
                        targetNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyTo_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void copyTo_Async(string token, string wSNode, string targetNode) {
            this.copyTo_Async(token, wSNode, targetNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode[] getAllChildren(string token, AisWSVersionedNode wSVersionedNode, bool contentOnly) {
            object[] results = this.Invoke("getAllChildren", new object[] {
                        token,
                        wSVersionedNode,
                        contentOnly});
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllChildren(string token, AisWSVersionedNode wSVersionedNode, bool contentOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllChildren", new object[] {
                        token,
                        wSVersionedNode,
                        contentOnly}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSNode[] EndgetAllChildren(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllChildrenAsync(string token, AisWSVersionedNode wSVersionedNode, bool contentOnly) {
            this.getAllChildrenAsync(token, wSVersionedNode, contentOnly, null);
        }
        
        /// <remarks/>
        public void getAllChildrenAsync(string token, AisWSVersionedNode wSVersionedNode, bool contentOnly, object userState) {
            if ((this.getAllChildrenOperationCompleted == null)) {
                this.getAllChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllChildrenOperationCompleted);
            }
            this.InvokeAsync("getAllChildren", new object[] {
                        token,
                        wSVersionedNode,
                        contentOnly}, this.getAllChildrenOperationCompleted, userState);
        }
        
        private void OngetAllChildrenOperationCompleted(object arg) {
            if ((this.getAllChildrenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllChildrenCompleted(this, new getAllChildrenCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode[] getAllChildren_(string token, string wSNode, bool contentOnly) {
            object[] results = this.Invoke("getAllChildren_", new object[] {
                        token,
                        wSNode,
                        contentOnly});
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllChildren_(string token, string wSNode, bool contentOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllChildren_", new object[] {
                        token,
                        wSNode,
                        contentOnly}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSNode[] EndgetAllChildren_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllChildren_Async(string token, string wSNode, bool contentOnly) {
            this.getAllChildren_Async(token, wSNode, contentOnly, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode[] getChildren(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getChildren", new object[] {
                        token,
                        wSVersionedNode});
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetChildren(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getChildren", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSNode[] EndgetChildren(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public void getChildrenAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getChildrenAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getChildrenAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getChildrenOperationCompleted == null)) {
                this.getChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildrenOperationCompleted);
            }
            this.InvokeAsync("getChildren", new object[] {
                        token,
                        wSVersionedNode}, this.getChildrenOperationCompleted, userState);
        }
        
        private void OngetChildrenOperationCompleted(object arg) {
            if ((this.getChildrenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChildrenCompleted(this, new getChildrenCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode[] getChildren_(string token, string wSNode) {
            object[] results = this.Invoke("getChildren_", new object[] {
                        token,
                        wSNode});
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetChildren_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getChildren_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSNode[] EndgetChildren_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode[])(results[0]));
        }
        
        /// <remarks/>
        public void getChildren_Async(string token, string wSNode) {
            this.getChildren_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getConnectorProperties(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getConnectorProperties", new object[] {
                        token,
                        wSVersionedNode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetConnectorProperties(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getConnectorProperties", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetConnectorProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getConnectorPropertiesAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getConnectorPropertiesAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getConnectorPropertiesAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getConnectorPropertiesOperationCompleted == null)) {
                this.getConnectorPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConnectorPropertiesOperationCompleted);
            }
            this.InvokeAsync("getConnectorProperties", new object[] {
                        token,
                        wSVersionedNode}, this.getConnectorPropertiesOperationCompleted, userState);
        }
        
        private void OngetConnectorPropertiesOperationCompleted(object arg) {
            if ((this.getConnectorPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConnectorPropertiesCompleted(this, new getConnectorPropertiesCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getConnectorProperties_(string token, string wSNode) {
            object[] results = this.Invoke("getConnectorProperties_", new object[] {
                        token,
                        wSNode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetConnectorProperties_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getConnectorProperties_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetConnectorProperties_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getConnectorProperties_Async(string token, string wSNode) {
            this.getConnectorProperties_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getConnectorProperty(string token, AisWSVersionedNode wSVersionedNode, string name) {
            object[] results = this.Invoke("getConnectorProperty", new object[] {
                        token,
                        wSVersionedNode,
                        name});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetConnectorProperty(string token, AisWSVersionedNode wSVersionedNode, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getConnectorProperty", new object[] {
                        token,
                        wSVersionedNode,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetConnectorProperty(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getConnectorPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string name) {
            this.getConnectorPropertyAsync(token, wSVersionedNode, name, null);
        }
        
        /// <remarks/>
        public void getConnectorPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string name, object userState) {
            if ((this.getConnectorPropertyOperationCompleted == null)) {
                this.getConnectorPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConnectorPropertyOperationCompleted);
            }
            this.InvokeAsync("getConnectorProperty", new object[] {
                        token,
                        wSVersionedNode,
                        name}, this.getConnectorPropertyOperationCompleted, userState);
        }
        
        private void OngetConnectorPropertyOperationCompleted(object arg) {
            if ((this.getConnectorPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConnectorPropertyCompleted(this, new getConnectorPropertyCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getConnectorProperty_(string token, string wSNode, string name) {
            object[] results = this.Invoke("getConnectorProperty_", new object[] {
                        token,
                        wSNode,
                        name});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetConnectorProperty_(string token, string wSNode, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getConnectorProperty_", new object[] {
                        token,
                        wSNode,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetConnectorProperty_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getConnectorProperty_Async(string token, string wSNode, string name) {
            this.getConnectorProperty_Async(token, wSNode, name, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getEncoding(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getEncoding", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEncoding(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEncoding", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetEncoding(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getEncodingAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getEncodingAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getEncodingAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getEncodingOperationCompleted == null)) {
                this.getEncodingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEncodingOperationCompleted);
            }
            this.InvokeAsync("getEncoding", new object[] {
                        token,
                        wSVersionedNode}, this.getEncodingOperationCompleted, userState);
        }
        
        private void OngetEncodingOperationCompleted(object arg) {
            if ((this.getEncodingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEncodingCompleted(this, new getEncodingCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getEncoding_(string token, string wSNode) {
            object[] results = this.Invoke("getEncoding_", new object[] {
                        token,
                        wSNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEncoding_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEncoding_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetEncoding_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getEncoding_Async(string token, string wSNode) {
            this.getEncoding_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getFingerprint(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getFingerprint", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFingerprint(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFingerprint", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetFingerprint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getFingerprintAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getFingerprintAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getFingerprintAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getFingerprintOperationCompleted == null)) {
                this.getFingerprintOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFingerprintOperationCompleted);
            }
            this.InvokeAsync("getFingerprint", new object[] {
                        token,
                        wSVersionedNode}, this.getFingerprintOperationCompleted, userState);
        }
        
        private void OngetFingerprintOperationCompleted(object arg) {
            if ((this.getFingerprintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFingerprintCompleted(this, new getFingerprintCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getFingerprint_(string token, string wSNode) {
            object[] results = this.Invoke("getFingerprint_", new object[] {
                        token,
                        wSNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFingerprint_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFingerprint_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetFingerprint_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getFingerprint_Async(string token, string wSNode) {
            this.getFingerprint_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getLockOwner(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getLockOwner", new object[] {
                        token,
                        wSVersionedNode});
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLockOwner(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLockOwner", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSUser EndgetLockOwner(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public void getLockOwnerAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getLockOwnerAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getLockOwnerAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getLockOwnerOperationCompleted == null)) {
                this.getLockOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLockOwnerOperationCompleted);
            }
            this.InvokeAsync("getLockOwner", new object[] {
                        token,
                        wSVersionedNode}, this.getLockOwnerOperationCompleted, userState);
        }
        
        private void OngetLockOwnerOperationCompleted(object arg) {
            if ((this.getLockOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLockOwnerCompleted(this, new getLockOwnerCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getLockOwner_(string token, string wSMetaDataNode) {
            object[] results = this.Invoke("getLockOwner_", new object[] {
                        token,
                        wSMetaDataNode});
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLockOwner_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLockOwner_", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserWSUser EndgetLockOwner_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        /// <remarks/>
        public void getLockOwner_Async(string token, string wSMetaDataNode) {
            this.getLockOwner_Async(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode getParent(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getParent", new object[] {
                        token,
                        wSVersionedNode});
            return ((AisWSNode)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParent(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParent", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSNode EndgetParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        /// <remarks/>
        public void getParentAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getParentAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getParentAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getParentOperationCompleted == null)) {
                this.getParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentOperationCompleted);
            }
            this.InvokeAsync("getParent", new object[] {
                        token,
                        wSVersionedNode}, this.getParentOperationCompleted, userState);
        }
        
        private void OngetParentOperationCompleted(object arg) {
            if ((this.getParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParentCompleted(this, new getParentCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AisWSNode getParent_(string token, string wSNode) {
            object[] results = this.Invoke("getParent_", new object[] {
                        token,
                        wSNode});
            return ((AisWSNode)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParent_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParent_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public AisWSNode EndgetParent_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AisWSNode)(results[0]));
        }
        
        /// <remarks/>
        public void getParent_Async(string token, string wSNode) {
            this.getParent_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getProperty(string token, AisWSVersionedNode wSVersionedNode, string key) {
            object[] results = this.Invoke("getProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProperty(string token, AisWSVersionedNode wSVersionedNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetProperty(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string key) {
            this.getPropertyAsync(token, wSVersionedNode, key, null);
        }
        
        /// <remarks/>
        public void getPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string key, object userState) {
            if ((this.getPropertyOperationCompleted == null)) {
                this.getPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPropertyOperationCompleted);
            }
            this.InvokeAsync("getProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key}, this.getPropertyOperationCompleted, userState);
        }
        
        private void OngetPropertyOperationCompleted(object arg) {
            if ((this.getPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPropertyCompleted(this, new getPropertyCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getProperty_(string token, string wSMetaDataNode, string key) {
            object[] results = this.Invoke("getProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProperty_(string token, string wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetProperty_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getProperty_Async(string token, string wSMetaDataNode, string key) {
            this.getProperty_Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getType(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getType", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetType(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getType", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getTypeAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getTypeAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getTypeAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getTypeOperationCompleted == null)) {
                this.getTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTypeOperationCompleted);
            }
            this.InvokeAsync("getType", new object[] {
                        token,
                        wSVersionedNode}, this.getTypeOperationCompleted, userState);
        }
        
        private void OngetTypeOperationCompleted(object arg) {
            if ((this.getTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTypeCompleted(this, new getTypeCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getType_(string token, string wSNode) {
            object[] results = this.Invoke("getType_", new object[] {
                        token,
                        wSNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetType_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getType_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetType_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getType_Async(string token, string wSNode) {
            this.getType_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getVersion(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getVersion", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersion(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getVersionAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getVersionAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[] {
                        token,
                        wSVersionedNode}, this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getVersionInfo(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getVersionInfo", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersionInfo(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersionInfo", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionInfoAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getVersionInfoAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getVersionInfoAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            this.InvokeAsync("getVersionInfo", new object[] {
                        token,
                        wSVersionedNode}, this.getVersionInfoOperationCompleted, userState);
        }
        
        private void OngetVersionInfoOperationCompleted(object arg) {
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getVersionInfo_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("getVersionInfo_", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersionInfo_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersionInfo_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersionInfo_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionInfo_Async(string token, string wSVersionedNode) {
            this.getVersionInfo_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getVersionInfo_Async(string token, string wSVersionedNode, object userState) {
            if ((this.getVersionInfo_OperationCompleted == null)) {
                this.getVersionInfo_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfo_OperationCompleted);
            }
            this.InvokeAsync("getVersionInfo_", new object[] {
                        token,
                        wSVersionedNode}, this.getVersionInfo_OperationCompleted, userState);
        }
        
        private void OngetVersionInfo_OperationCompleted(object arg) {
            if ((this.getVersionInfo_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionInfo_Completed(this, new getVersionInfo_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getVersion_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("getVersion_", new object[] {
                        token,
                        wSVersionedNode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersion_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersion_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersion_Async(string token, string wSVersionedNode) {
            this.getVersion_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getVersion_Async(string token, string wSVersionedNode, object userState) {
            if ((this.getVersion_OperationCompleted == null)) {
                this.getVersion_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersion_OperationCompleted);
            }
            this.InvokeAsync("getVersion_", new object[] {
                        token,
                        wSVersionedNode}, this.getVersion_OperationCompleted, userState);
        }
        
        private void OngetVersion_OperationCompleted(object arg) {
            if ((this.getVersion_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersion_Completed(this, new getVersion_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getVersions(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("getVersions", new object[] {
                        token,
                        wSVersionedNode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersions(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersions", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getVersionsAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.getVersionsAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getVersionsAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.getVersionsOperationCompleted == null)) {
                this.getVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionsOperationCompleted);
            }
            this.InvokeAsync("getVersions", new object[] {
                        token,
                        wSVersionedNode}, this.getVersionsOperationCompleted, userState);
        }
        
        private void OngetVersionsOperationCompleted(object arg) {
            if ((this.getVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionsCompleted(this, new getVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getVersions_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("getVersions_", new object[] {
                        token,
                        wSVersionedNode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersions_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersions_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetVersions_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getVersions_Async(string token, string wSVersionedNode) {
            this.getVersions_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void getVersions_Async(string token, string wSVersionedNode, object userState) {
            if ((this.getVersions_OperationCompleted == null)) {
                this.getVersions_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersions_OperationCompleted);
            }
            this.InvokeAsync("getVersions_", new object[] {
                        token,
                        wSVersionedNode}, this.getVersions_OperationCompleted, userState);
        }
        
        private void OngetVersions_OperationCompleted(object arg) {
            if ((this.getVersions_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersions_Completed(this, new getVersions_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isCheckedOut(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("isCheckedOut", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisCheckedOut(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isCheckedOut", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisCheckedOut(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isCheckedOutAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.isCheckedOutAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void isCheckedOutAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.isCheckedOutOperationCompleted == null)) {
                this.isCheckedOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisCheckedOutOperationCompleted);
            }
            this.InvokeAsync("isCheckedOut", new object[] {
                        token,
                        wSVersionedNode}, this.isCheckedOutOperationCompleted, userState);
        }
        
        private void OnisCheckedOutOperationCompleted(object arg) {
            if ((this.isCheckedOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isCheckedOutCompleted(this, new isCheckedOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isCheckedOut_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("isCheckedOut_", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisCheckedOut_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isCheckedOut_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisCheckedOut_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isCheckedOut_Async(string token, string wSVersionedNode) {
            this.isCheckedOut_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void isCheckedOut_Async(string token, string wSVersionedNode, object userState) {
            if ((this.isCheckedOut_OperationCompleted == null)) {
                this.isCheckedOut_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisCheckedOut_OperationCompleted);
            }
            this.InvokeAsync("isCheckedOut_", new object[] {
                        token,
                        wSVersionedNode}, this.isCheckedOut_OperationCompleted, userState);
        }
        
        private void OnisCheckedOut_OperationCompleted(object arg) {
            if ((this.isCheckedOut_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isCheckedOut_Completed(this, new isCheckedOut_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isIdentical(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("isIdentical", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisIdentical(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isIdentical", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisIdentical(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isIdenticalAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.isIdenticalAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void isIdenticalAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.isIdenticalOperationCompleted == null)) {
                this.isIdenticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisIdenticalOperationCompleted);
            }
            this.InvokeAsync("isIdentical", new object[] {
                        token,
                        wSVersionedNode}, this.isIdenticalOperationCompleted, userState);
        }
        
        private void OnisIdenticalOperationCompleted(object arg) {
            if ((this.isIdenticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isIdenticalCompleted(this, new isIdenticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isIdentical_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("isIdentical_", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisIdentical_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isIdentical_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisIdentical_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isIdentical_Async(string token, string wSVersionedNode) {
            this.isIdentical_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void isIdentical_Async(string token, string wSVersionedNode, object userState) {
            if ((this.isIdentical_OperationCompleted == null)) {
                this.isIdentical_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisIdentical_OperationCompleted);
            }
            this.InvokeAsync("isIdentical_", new object[] {
                        token,
                        wSVersionedNode}, this.isIdentical_OperationCompleted, userState);
        }
        
        private void OnisIdentical_OperationCompleted(object arg) {
            if ((this.isIdentical_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isIdentical_Completed(this, new isIdentical_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isMultiFielded(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("isMultiFielded", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisMultiFielded(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isMultiFielded", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisMultiFielded(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isMultiFieldedAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.isMultiFieldedAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void isMultiFieldedAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.isMultiFieldedOperationCompleted == null)) {
                this.isMultiFieldedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisMultiFieldedOperationCompleted);
            }
            this.InvokeAsync("isMultiFielded", new object[] {
                        token,
                        wSVersionedNode}, this.isMultiFieldedOperationCompleted, userState);
        }
        
        private void OnisMultiFieldedOperationCompleted(object arg) {
            if ((this.isMultiFieldedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isMultiFieldedCompleted(this, new isMultiFieldedCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isMultiFielded_(string token, string wSNode) {
            object[] results = this.Invoke("isMultiFielded_", new object[] {
                        token,
                        wSNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisMultiFielded_(string token, string wSNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isMultiFielded_", new object[] {
                        token,
                        wSNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisMultiFielded_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isMultiFielded_Async(string token, string wSNode) {
            this.isMultiFielded_Async(token, wSNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void lockNode(string token, AisWSVersionedNode wSVersionedNode) {
            this.Invoke("lockNode", new object[] {
                        token,
                        wSVersionedNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNodeAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.lockNodeAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void lockNodeAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.lockNodeOperationCompleted == null)) {
                this.lockNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNodeOperationCompleted);
            }
            this.InvokeAsync("lockNode", new object[] {
                        token,
                        wSVersionedNode}, this.lockNodeOperationCompleted, userState);
        }
        
        private void OnlockNodeOperationCompleted(object arg) {
            if ((this.lockNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void lockNode2(string token, AisWSVersionedNode wSVersionedNode, UserWSUser newLockOwner) {
            this.Invoke("lockNode2", new object[] {
                        token,
                        wSVersionedNode,
                        newLockOwner});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode2(string token, AisWSVersionedNode wSVersionedNode, UserWSUser newLockOwner, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode2", new object[] {
                        token,
                        wSVersionedNode,
                        newLockOwner}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNode2Async(string token, AisWSVersionedNode wSVersionedNode, UserWSUser newLockOwner) {
            this.lockNode2Async(token, wSVersionedNode, newLockOwner, null);
        }
        
        /// <remarks/>
        public void lockNode2Async(string token, AisWSVersionedNode wSVersionedNode, UserWSUser newLockOwner, object userState) {
            if ((this.lockNode2OperationCompleted == null)) {
                this.lockNode2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockNode2OperationCompleted);
            }
            this.InvokeAsync("lockNode2", new object[] {
                        token,
                        wSVersionedNode,
                        newLockOwner}, this.lockNode2OperationCompleted, userState);
        }
        
        private void OnlockNode2OperationCompleted(object arg) {
            if ((this.lockNode2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockNode2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void lockNode2_(string token, string wSMetaDataNode, string newLockOwner) {
            this.Invoke("lockNode2_", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode2_(string token, string wSMetaDataNode, string newLockOwner, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode2_", new object[] {
                        token,
                        wSMetaDataNode,
                        newLockOwner}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNode2_Async(string token, string wSMetaDataNode, string newLockOwner) {
            this.lockNode2_Async(token, wSMetaDataNode, newLockOwner, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void lockNode_(string token, string wSMetaDataNode) {
            this.Invoke("lockNode_", new object[] {
                        token,
                        wSMetaDataNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockNode_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lockNode_", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndlockNode_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void lockNode_Async(string token, string wSMetaDataNode) {
            this.lockNode_Async(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool setConnectorProperty(string token, AisWSVersionedNode wSVersionedNode, string name, string value) {
            object[] results = this.Invoke("setConnectorProperty", new object[] {
                        token,
                        wSVersionedNode,
                        name,
                        value});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetConnectorProperty(string token, AisWSVersionedNode wSVersionedNode, string name, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setConnectorProperty", new object[] {
                        token,
                        wSVersionedNode,
                        name,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetConnectorProperty(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setConnectorPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string name, string value) {
            this.setConnectorPropertyAsync(token, wSVersionedNode, name, value, null);
        }
        
        /// <remarks/>
        public void setConnectorPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string name, string value, object userState) {
            if ((this.setConnectorPropertyOperationCompleted == null)) {
                this.setConnectorPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConnectorPropertyOperationCompleted);
            }
            this.InvokeAsync("setConnectorProperty", new object[] {
                        token,
                        wSVersionedNode,
                        name,
                        value}, this.setConnectorPropertyOperationCompleted, userState);
        }
        
        private void OnsetConnectorPropertyOperationCompleted(object arg) {
            if ((this.setConnectorPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setConnectorPropertyCompleted(this, new setConnectorPropertyCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool setConnectorProperty_(string token, string wSNode, string name, string value) {
            object[] results = this.Invoke("setConnectorProperty_", new object[] {
                        token,
                        wSNode,
                        name,
                        value});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetConnectorProperty_(string token, string wSNode, string name, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setConnectorProperty_", new object[] {
                        token,
                        wSNode,
                        name,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetConnectorProperty_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setConnectorProperty_Async(string token, string wSNode, string name, string value) {
            this.setConnectorProperty_Async(token, wSNode, name, value, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void setProperty(string token, AisWSVersionedNode wSVersionedNode, string key, string value) {
            this.Invoke("setProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProperty(string token, AisWSVersionedNode wSVersionedNode, string key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProperty(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string key, string value) {
            this.setPropertyAsync(token, wSVersionedNode, key, value, null);
        }
        
        /// <remarks/>
        public void setPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string key, string value, object userState) {
            if ((this.setPropertyOperationCompleted == null)) {
                this.setPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPropertyOperationCompleted);
            }
            this.InvokeAsync("setProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key,
                        value}, this.setPropertyOperationCompleted, userState);
        }
        
        private void OnsetPropertyOperationCompleted(object arg) {
            if ((this.setPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void setProperty2(string token, AisWSVersionedNode wSVersionedNode, string key, WSObject value) {
            this.Invoke("setProperty2", new object[] {
                        token,
                        wSVersionedNode,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProperty2(string token, AisWSVersionedNode wSVersionedNode, string key, WSObject value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProperty2", new object[] {
                        token,
                        wSVersionedNode,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProperty2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProperty2Async(string token, AisWSVersionedNode wSVersionedNode, string key, WSObject value) {
            this.setProperty2Async(token, wSVersionedNode, key, value, null);
        }
        
        /// <remarks/>
        public void setProperty2Async(string token, AisWSVersionedNode wSVersionedNode, string key, WSObject value, object userState) {
            if ((this.setProperty2OperationCompleted == null)) {
                this.setProperty2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProperty2OperationCompleted);
            }
            this.InvokeAsync("setProperty2", new object[] {
                        token,
                        wSVersionedNode,
                        key,
                        value}, this.setProperty2OperationCompleted, userState);
        }
        
        private void OnsetProperty2OperationCompleted(object arg) {
            if ((this.setProperty2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProperty2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void setProperty_(string token, string wSMetaDataNode, string key, string value) {
            this.Invoke("setProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProperty_(string token, string wSMetaDataNode, string key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProperty_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProperty_Async(string token, string wSMetaDataNode, string key, string value) {
            this.setProperty_Async(token, wSMetaDataNode, key, value, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool undoCheckOut(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("undoCheckOut", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginundoCheckOut(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("undoCheckOut", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndundoCheckOut(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void undoCheckOutAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.undoCheckOutAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void undoCheckOutAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.undoCheckOutOperationCompleted == null)) {
                this.undoCheckOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnundoCheckOutOperationCompleted);
            }
            this.InvokeAsync("undoCheckOut", new object[] {
                        token,
                        wSVersionedNode}, this.undoCheckOutOperationCompleted, userState);
        }
        
        private void OnundoCheckOutOperationCompleted(object arg) {
            if ((this.undoCheckOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.undoCheckOutCompleted(this, new undoCheckOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool undoCheckOut_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("undoCheckOut_", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginundoCheckOut_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("undoCheckOut_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndundoCheckOut_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void undoCheckOut_Async(string token, string wSVersionedNode) {
            this.undoCheckOut_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void undoCheckOut_Async(string token, string wSVersionedNode, object userState) {
            if ((this.undoCheckOut_OperationCompleted == null)) {
                this.undoCheckOut_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnundoCheckOut_OperationCompleted);
            }
            this.InvokeAsync("undoCheckOut_", new object[] {
                        token,
                        wSVersionedNode}, this.undoCheckOut_OperationCompleted, userState);
        }
        
        private void OnundoCheckOut_OperationCompleted(object arg) {
            if ((this.undoCheckOut_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.undoCheckOut_Completed(this, new undoCheckOut_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void unlockNode(string token, AisWSVersionedNode wSVersionedNode) {
            this.Invoke("unlockNode", new object[] {
                        token,
                        wSVersionedNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunlockNode(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unlockNode", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunlockNode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unlockNodeAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.unlockNodeAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void unlockNodeAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.unlockNodeOperationCompleted == null)) {
                this.unlockNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockNodeOperationCompleted);
            }
            this.InvokeAsync("unlockNode", new object[] {
                        token,
                        wSVersionedNode}, this.unlockNodeOperationCompleted, userState);
        }
        
        private void OnunlockNodeOperationCompleted(object arg) {
            if ((this.unlockNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unlockNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void unlockNode_(string token, string wSMetaDataNode) {
            this.Invoke("unlockNode_", new object[] {
                        token,
                        wSMetaDataNode});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunlockNode_(string token, string wSMetaDataNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unlockNode_", new object[] {
                        token,
                        wSMetaDataNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunlockNode_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unlockNode_Async(string token, string wSMetaDataNode) {
            this.unlockNode_Async(token, wSMetaDataNode, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void unsetProperty(string token, AisWSVersionedNode wSVersionedNode, string key) {
            this.Invoke("unsetProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty(string token, AisWSVersionedNode wSVersionedNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string key) {
            this.unsetPropertyAsync(token, wSVersionedNode, key, null);
        }
        
        /// <remarks/>
        public void unsetPropertyAsync(string token, AisWSVersionedNode wSVersionedNode, string key, object userState) {
            if ((this.unsetPropertyOperationCompleted == null)) {
                this.unsetPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetPropertyOperationCompleted);
            }
            this.InvokeAsync("unsetProperty", new object[] {
                        token,
                        wSVersionedNode,
                        key}, this.unsetPropertyOperationCompleted, userState);
        }
        
        private void OnunsetPropertyOperationCompleted(object arg) {
            if ((this.unsetPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetPropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void unsetProperty2(string token, AisWSVersionedNode wSVersionedNode, AisWSSystemPropertyKey key) {
            this.Invoke("unsetProperty2", new object[] {
                        token,
                        wSVersionedNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty2(string token, AisWSVersionedNode wSVersionedNode, AisWSSystemPropertyKey key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty2", new object[] {
                        token,
                        wSVersionedNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetProperty2Async(string token, AisWSVersionedNode wSVersionedNode, AisWSSystemPropertyKey key) {
            this.unsetProperty2Async(token, wSVersionedNode, key, null);
        }
        
        /// <remarks/>
        public void unsetProperty2Async(string token, AisWSVersionedNode wSVersionedNode, AisWSSystemPropertyKey key, object userState) {
            if ((this.unsetProperty2OperationCompleted == null)) {
                this.unsetProperty2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetProperty2OperationCompleted);
            }
            this.InvokeAsync("unsetProperty2", new object[] {
                        token,
                        wSVersionedNode,
                        key}, this.unsetProperty2OperationCompleted, userState);
        }
        
        private void OnunsetProperty2OperationCompleted(object arg) {
            if ((this.unsetProperty2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetProperty2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void unsetProperty2_(string token, string wSMetaDataNode, AisWSSystemPropertyKey key) {
            this.Invoke("unsetProperty2_", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty2_(string token, string wSMetaDataNode, AisWSSystemPropertyKey key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty2_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetProperty2_Async(string token, string wSMetaDataNode, AisWSSystemPropertyKey key) {
            this.unsetProperty2_Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        public void unsetProperty_(string token, string wSMetaDataNode, string key) {
            this.Invoke("unsetProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetProperty_(string token, string wSMetaDataNode, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetProperty_", new object[] {
                        token,
                        wSMetaDataNode,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetProperty_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetProperty_Async(string token, string wSMetaDataNode, string key) {
            this.unsetProperty_Async(token, wSMetaDataNode, key, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool update(string token, AisWSVersionedNode wSVersionedNode) {
            object[] results = this.Invoke("update", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, AisWSVersionedNode wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool Endupdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void updateAsync(string token, AisWSVersionedNode wSVersionedNode) {
            this.updateAsync(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, AisWSVersionedNode wSVersionedNode, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSVersionedNode}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompleted(this, new updateCompletedEventArgs7(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AisWSVersionedNode")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool update_(string token, string wSVersionedNode) {
            object[] results = this.Invoke("update_", new object[] {
                        token,
                        wSVersionedNode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate_(string token, string wSVersionedNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update_", new object[] {
                        token,
                        wSVersionedNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool Endupdate_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void update_Async(string token, string wSVersionedNode) {
            this.update_Async(token, wSVersionedNode, null);
        }
        
        /// <remarks/>
        public void update_Async(string token, string wSVersionedNode, object userState) {
            if ((this.update_OperationCompleted == null)) {
                this.update_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onupdate_OperationCompleted);
            }
            this.InvokeAsync("update_", new object[] {
                        token,
                        wSVersionedNode}, this.update_OperationCompleted, userState);
        }
        
        private void Onupdate_OperationCompleted(object arg) {
            if ((this.update_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.update_Completed(this, new update_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
