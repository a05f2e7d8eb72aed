namespace Com.Garsavel.Webservices.Data {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LinkageWSLinkManagerService", Namespace="http://webservices.garsavel.com/")]
    public class LinkageWSLinkManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllLinksByTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllLinksForNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllLinksForNode_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnabledLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnabledLinks_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinksBySourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinksBySource_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTargetAssetPathsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTargetAssetPaths_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeLink2OperationCompleted;
        
        /// <remarks/>
        public LinkageWSLinkManagerService() {
            this.Url = "http://localhost:8080/ws/services/LinkageWSLinkManager";
        }
        
        /// <remarks/>
        public event createLinkCompletedEventHandler createLinkCompleted;
        
        /// <remarks/>
        public event getAllLinksCompletedEventHandler getAllLinksCompleted;
        
        /// <remarks/>
        public event getAllLinksByTargetCompletedEventHandler getAllLinksByTargetCompleted;
        
        /// <remarks/>
        public event getAllLinksForNodeCompletedEventHandler getAllLinksForNodeCompleted;
        
        /// <remarks/>
        public event getAllLinksForNode_CompletedEventHandler getAllLinksForNode_Completed;
        
        /// <remarks/>
        public event getEnabledLinksCompletedEventHandler getEnabledLinksCompleted;
        
        /// <remarks/>
        public event getEnabledLinks_CompletedEventHandler getEnabledLinks_Completed;
        
        /// <remarks/>
        public event getLinkCompletedEventHandler getLinkCompleted;
        
        /// <remarks/>
        public event getLinksBySourceCompletedEventHandler getLinksBySourceCompleted;
        
        /// <remarks/>
        public event getLinksBySource_CompletedEventHandler getLinksBySource_Completed;
        
        /// <remarks/>
        public event getTargetAssetPathsCompletedEventHandler getTargetAssetPathsCompleted;
        
        /// <remarks/>
        public event getTargetAssetPaths_CompletedEventHandler getTargetAssetPaths_Completed;
        
        /// <remarks/>
        public event removeLinkCompletedEventHandler removeLinkCompleted;
        
        /// <remarks/>
        public event removeLink2CompletedEventHandler removeLink2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink createLink(string token, string sourcePath, string targetPath) {
            object[] results = this.Invoke("createLink", new object[] {
                        token,
                        sourcePath,
                        targetPath});
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateLink(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createLink", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink EndcreateLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public void createLinkAsync(string token, string sourcePath, string targetPath) {
            this.createLinkAsync(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void createLinkAsync(string token, string sourcePath, string targetPath, object userState) {
            if ((this.createLinkOperationCompleted == null)) {
                this.createLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateLinkOperationCompleted);
            }
            this.InvokeAsync("createLink", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.createLinkOperationCompleted, userState);
        }
        
        private void OncreateLinkOperationCompleted(object arg) {
            if ((this.createLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createLinkCompleted(this, new createLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getAllLinks(string token) {
            object[] results = this.Invoke("getAllLinks", new object[] {
                        token});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllLinks(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllLinks", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetAllLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllLinksAsync(string token) {
            this.getAllLinksAsync(token, null);
        }
        
        /// <remarks/>
        public void getAllLinksAsync(string token, object userState) {
            if ((this.getAllLinksOperationCompleted == null)) {
                this.getAllLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllLinksOperationCompleted);
            }
            this.InvokeAsync("getAllLinks", new object[] {
                        token}, this.getAllLinksOperationCompleted, userState);
        }
        
        private void OngetAllLinksOperationCompleted(object arg) {
            if ((this.getAllLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllLinksCompleted(this, new getAllLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getAllLinksByTarget(string token, string targetPath) {
            object[] results = this.Invoke("getAllLinksByTarget", new object[] {
                        token,
                        targetPath});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllLinksByTarget(string token, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllLinksByTarget", new object[] {
                        token,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetAllLinksByTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllLinksByTargetAsync(string token, string targetPath) {
            this.getAllLinksByTargetAsync(token, targetPath, null);
        }
        
        /// <remarks/>
        public void getAllLinksByTargetAsync(string token, string targetPath, object userState) {
            if ((this.getAllLinksByTargetOperationCompleted == null)) {
                this.getAllLinksByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllLinksByTargetOperationCompleted);
            }
            this.InvokeAsync("getAllLinksByTarget", new object[] {
                        token,
                        targetPath}, this.getAllLinksByTargetOperationCompleted, userState);
        }
        
        private void OngetAllLinksByTargetOperationCompleted(object arg) {
            if ((this.getAllLinksByTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllLinksByTargetCompleted(this, new getAllLinksByTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getAllLinksForNode(string token, AisWSNode sourceNode) {
            object[] results = this.Invoke("getAllLinksForNode", new object[] {
                        token,
                        sourceNode});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllLinksForNode(string token, AisWSNode sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllLinksForNode", new object[] {
                        token,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetAllLinksForNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllLinksForNodeAsync(string token, AisWSNode sourceNode) {
            this.getAllLinksForNodeAsync(token, sourceNode, null);
        }
        
        /// <remarks/>
        public void getAllLinksForNodeAsync(string token, AisWSNode sourceNode, object userState) {
            if ((this.getAllLinksForNodeOperationCompleted == null)) {
                this.getAllLinksForNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllLinksForNodeOperationCompleted);
            }
            this.InvokeAsync("getAllLinksForNode", new object[] {
                        token,
                        sourceNode}, this.getAllLinksForNodeOperationCompleted, userState);
        }
        
        private void OngetAllLinksForNodeOperationCompleted(object arg) {
            if ((this.getAllLinksForNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllLinksForNodeCompleted(this, new getAllLinksForNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getAllLinksForNode_(string token, string sourceNode) {
            object[] results = this.Invoke("getAllLinksForNode_", new object[] {
                        token,
                        sourceNode});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllLinksForNode_(string token, string sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllLinksForNode_", new object[] {
                        token,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetAllLinksForNode_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllLinksForNode_Async(string token, string sourceNode) {
            this.getAllLinksForNode_Async(token, sourceNode, null);
        }
        
        /// <remarks/>
        public void getAllLinksForNode_Async(string token, string sourceNode, object userState) {
            if ((this.getAllLinksForNode_OperationCompleted == null)) {
                this.getAllLinksForNode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllLinksForNode_OperationCompleted);
            }
            this.InvokeAsync("getAllLinksForNode_", new object[] {
                        token,
                        sourceNode}, this.getAllLinksForNode_OperationCompleted, userState);
        }
        
        private void OngetAllLinksForNode_OperationCompleted(object arg) {
            if ((this.getAllLinksForNode_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllLinksForNode_Completed(this, new getAllLinksForNode_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getEnabledLinks(string token, AisWSNode sourceNode) {
            object[] results = this.Invoke("getEnabledLinks", new object[] {
                        token,
                        sourceNode});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnabledLinks(string token, AisWSNode sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnabledLinks", new object[] {
                        token,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetEnabledLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnabledLinksAsync(string token, AisWSNode sourceNode) {
            this.getEnabledLinksAsync(token, sourceNode, null);
        }
        
        /// <remarks/>
        public void getEnabledLinksAsync(string token, AisWSNode sourceNode, object userState) {
            if ((this.getEnabledLinksOperationCompleted == null)) {
                this.getEnabledLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnabledLinksOperationCompleted);
            }
            this.InvokeAsync("getEnabledLinks", new object[] {
                        token,
                        sourceNode}, this.getEnabledLinksOperationCompleted, userState);
        }
        
        private void OngetEnabledLinksOperationCompleted(object arg) {
            if ((this.getEnabledLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnabledLinksCompleted(this, new getEnabledLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getEnabledLinks_(string token, string sourceNode) {
            object[] results = this.Invoke("getEnabledLinks_", new object[] {
                        token,
                        sourceNode});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnabledLinks_(string token, string sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnabledLinks_", new object[] {
                        token,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetEnabledLinks_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnabledLinks_Async(string token, string sourceNode) {
            this.getEnabledLinks_Async(token, sourceNode, null);
        }
        
        /// <remarks/>
        public void getEnabledLinks_Async(string token, string sourceNode, object userState) {
            if ((this.getEnabledLinks_OperationCompleted == null)) {
                this.getEnabledLinks_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnabledLinks_OperationCompleted);
            }
            this.InvokeAsync("getEnabledLinks_", new object[] {
                        token,
                        sourceNode}, this.getEnabledLinks_OperationCompleted, userState);
        }
        
        private void OngetEnabledLinks_OperationCompleted(object arg) {
            if ((this.getEnabledLinks_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnabledLinks_Completed(this, new getEnabledLinks_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink getLink(string token, string sourcePath, string targetPath) {
            object[] results = this.Invoke("getLink", new object[] {
                        token,
                        sourcePath,
                        targetPath});
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLink(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLink", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink EndgetLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink)(results[0]));
        }
        
        /// <remarks/>
        public void getLinkAsync(string token, string sourcePath, string targetPath) {
            this.getLinkAsync(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void getLinkAsync(string token, string sourcePath, string targetPath, object userState) {
            if ((this.getLinkOperationCompleted == null)) {
                this.getLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLinkOperationCompleted);
            }
            this.InvokeAsync("getLink", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.getLinkOperationCompleted, userState);
        }
        
        private void OngetLinkOperationCompleted(object arg) {
            if ((this.getLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLinkCompleted(this, new getLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getLinksBySource(string token, AisWSNode sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses) {
            object[] results = this.Invoke("getLinksBySource", new object[] {
                        token,
                        sourceNode,
                        activityStatuses,
                        inheritanceStatuses});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLinksBySource(string token, AisWSNode sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLinksBySource", new object[] {
                        token,
                        sourceNode,
                        activityStatuses,
                        inheritanceStatuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetLinksBySource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getLinksBySourceAsync(string token, AisWSNode sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses) {
            this.getLinksBySourceAsync(token, sourceNode, activityStatuses, inheritanceStatuses, null);
        }
        
        /// <remarks/>
        public void getLinksBySourceAsync(string token, AisWSNode sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses, object userState) {
            if ((this.getLinksBySourceOperationCompleted == null)) {
                this.getLinksBySourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLinksBySourceOperationCompleted);
            }
            this.InvokeAsync("getLinksBySource", new object[] {
                        token,
                        sourceNode,
                        activityStatuses,
                        inheritanceStatuses}, this.getLinksBySourceOperationCompleted, userState);
        }
        
        private void OngetLinksBySourceOperationCompleted(object arg) {
            if ((this.getLinksBySourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLinksBySourceCompleted(this, new getLinksBySourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinkageWSLink[] getLinksBySource_(string token, string sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses) {
            object[] results = this.Invoke("getLinksBySource_", new object[] {
                        token,
                        sourceNode,
                        activityStatuses,
                        inheritanceStatuses});
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLinksBySource_(string token, string sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLinksBySource_", new object[] {
                        token,
                        sourceNode,
                        activityStatuses,
                        inheritanceStatuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkageWSLink[] EndgetLinksBySource_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkageWSLink[])(results[0]));
        }
        
        /// <remarks/>
        public void getLinksBySource_Async(string token, string sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses) {
            this.getLinksBySource_Async(token, sourceNode, activityStatuses, inheritanceStatuses, null);
        }
        
        /// <remarks/>
        public void getLinksBySource_Async(string token, string sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses, object userState) {
            if ((this.getLinksBySource_OperationCompleted == null)) {
                this.getLinksBySource_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLinksBySource_OperationCompleted);
            }
            this.InvokeAsync("getLinksBySource_", new object[] {
                        token,
                        sourceNode,
                        activityStatuses,
                        inheritanceStatuses}, this.getLinksBySource_OperationCompleted, userState);
        }
        
        private void OngetLinksBySource_OperationCompleted(object arg) {
            if ((this.getLinksBySource_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLinksBySource_Completed(this, new getLinksBySource_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getTargetAssetPaths(string token, AisWSNode sourceNode) {
            object[] results = this.Invoke("getTargetAssetPaths", new object[] {
                        token,
                        sourceNode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTargetAssetPaths(string token, AisWSNode sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTargetAssetPaths", new object[] {
                        token,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetTargetAssetPaths(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getTargetAssetPathsAsync(string token, AisWSNode sourceNode) {
            this.getTargetAssetPathsAsync(token, sourceNode, null);
        }
        
        /// <remarks/>
        public void getTargetAssetPathsAsync(string token, AisWSNode sourceNode, object userState) {
            if ((this.getTargetAssetPathsOperationCompleted == null)) {
                this.getTargetAssetPathsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTargetAssetPathsOperationCompleted);
            }
            this.InvokeAsync("getTargetAssetPaths", new object[] {
                        token,
                        sourceNode}, this.getTargetAssetPathsOperationCompleted, userState);
        }
        
        private void OngetTargetAssetPathsOperationCompleted(object arg) {
            if ((this.getTargetAssetPathsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTargetAssetPathsCompleted(this, new getTargetAssetPathsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] getTargetAssetPaths_(string token, string sourceNode) {
            object[] results = this.Invoke("getTargetAssetPaths_", new object[] {
                        token,
                        sourceNode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTargetAssetPaths_(string token, string sourceNode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTargetAssetPaths_", new object[] {
                        token,
                        sourceNode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetTargetAssetPaths_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getTargetAssetPaths_Async(string token, string sourceNode) {
            this.getTargetAssetPaths_Async(token, sourceNode, null);
        }
        
        /// <remarks/>
        public void getTargetAssetPaths_Async(string token, string sourceNode, object userState) {
            if ((this.getTargetAssetPaths_OperationCompleted == null)) {
                this.getTargetAssetPaths_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTargetAssetPaths_OperationCompleted);
            }
            this.InvokeAsync("getTargetAssetPaths_", new object[] {
                        token,
                        sourceNode}, this.getTargetAssetPaths_OperationCompleted, userState);
        }
        
        private void OngetTargetAssetPaths_OperationCompleted(object arg) {
            if ((this.getTargetAssetPaths_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTargetAssetPaths_Completed(this, new getTargetAssetPaths_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        public void removeLink(string token, LinkageWSLink link) {
            this.Invoke("removeLink", new object[] {
                        token,
                        link});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveLink(string token, LinkageWSLink link, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeLink", new object[] {
                        token,
                        link}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeLinkAsync(string token, LinkageWSLink link) {
            this.removeLinkAsync(token, link, null);
        }
        
        /// <remarks/>
        public void removeLinkAsync(string token, LinkageWSLink link, object userState) {
            if ((this.removeLinkOperationCompleted == null)) {
                this.removeLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveLinkOperationCompleted);
            }
            this.InvokeAsync("removeLink", new object[] {
                        token,
                        link}, this.removeLinkOperationCompleted, userState);
        }
        
        private void OnremoveLinkOperationCompleted(object arg) {
            if ((this.removeLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.LinkageWSLinkManager")]
        public void removeLink2(string token, string sourcePath, string targetPath) {
            this.Invoke("removeLink2", new object[] {
                        token,
                        sourcePath,
                        targetPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveLink2(string token, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeLink2", new object[] {
                        token,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveLink2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeLink2Async(string token, string sourcePath, string targetPath) {
            this.removeLink2Async(token, sourcePath, targetPath, null);
        }
        
        /// <remarks/>
        public void removeLink2Async(string token, string sourcePath, string targetPath, object userState) {
            if ((this.removeLink2OperationCompleted == null)) {
                this.removeLink2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveLink2OperationCompleted);
            }
            this.InvokeAsync("removeLink2", new object[] {
                        token,
                        sourcePath,
                        targetPath}, this.removeLink2OperationCompleted, userState);
        }
        
        private void OnremoveLink2OperationCompleted(object arg) {
            if ((this.removeLink2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeLink2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
