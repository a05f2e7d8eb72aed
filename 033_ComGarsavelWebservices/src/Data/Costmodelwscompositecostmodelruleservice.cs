namespace Com.Garsavel.Webservices.Data {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CostmodelWSCompositeCostModelRuleService", Namespace="http://webservices.garsavel.com/")]
    public class CostmodelWSCompositeCostModelRuleService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addCostModelRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCostModelRule_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRuleAtOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRuleAt_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRules_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModels_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeCostModelRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeCostModelRule_OperationCompleted;
        
        /// <remarks/>
        public CostmodelWSCompositeCostModelRuleService() {
            this.Url = "http://localhost:8080/ws/services/CostmodelWSCompositeCostModelRule";
        }
        
        /// <remarks/>
        public event addCostModelRuleCompletedEventHandler2 addCostModelRuleCompleted;
        
        /// <remarks/>
        public event addCostModelRule_CompletedEventHandler1 addCostModelRule_Completed;
        
        /// <remarks/>
        public event getCostModelRuleAtCompletedEventHandler getCostModelRuleAtCompleted;
        
        /// <remarks/>
        public event getCostModelRuleAt_CompletedEventHandler getCostModelRuleAt_Completed;
        
        /// <remarks/>
        public event getCostModelRulesCompletedEventHandler2 getCostModelRulesCompleted;
        
        /// <remarks/>
        public event getCostModelRules_CompletedEventHandler getCostModelRules_Completed;
        
        /// <remarks/>
        public event getCostModelsCompletedEventHandler3 getCostModelsCompleted;
        
        /// <remarks/>
        public event getCostModels_CompletedEventHandler getCostModels_Completed;
        
        /// <remarks/>
        public event removeCostModelRuleCompletedEventHandler2 removeCostModelRuleCompleted;
        
        /// <remarks/>
        public event removeCostModelRule_CompletedEventHandler1 removeCostModelRule_Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        public void addCostModelRule(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule, int position) {
            this.Invoke("addCostModelRule", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule,
                        position});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddCostModelRule(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule, int position, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCostModelRule", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule,
                        position}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddCostModelRule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addCostModelRuleAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule, int position) {
            this.addCostModelRuleAsync(token, wSCompositeCostModelRule, wsCostModelRule, position, null);
        }
        
        /// <remarks/>
        public void addCostModelRuleAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule, int position, object userState) {
            if ((this.addCostModelRuleOperationCompleted == null)) {
                this.addCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("addCostModelRule", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule,
                        position}, this.addCostModelRuleOperationCompleted, userState);
        }
        
        private void OnaddCostModelRuleOperationCompleted(object arg) {
            if ((this.addCostModelRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCostModelRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        public void addCostModelRule_(string token, string wSCompositeCostModelRule, string wsCostModelRule, int position) {
            this.Invoke("addCostModelRule_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule,
                        position});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddCostModelRule_(string token, string wSCompositeCostModelRule, string wsCostModelRule, int position, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCostModelRule_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule,
                        position}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddCostModelRule_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addCostModelRule_Async(string token, string wSCompositeCostModelRule, string wsCostModelRule, int position) {
            this.addCostModelRule_Async(token, wSCompositeCostModelRule, wsCostModelRule, position, null);
        }
        
        /// <remarks/>
        public void addCostModelRule_Async(string token, string wSCompositeCostModelRule, string wsCostModelRule, int position, object userState) {
            if ((this.addCostModelRule_OperationCompleted == null)) {
                this.addCostModelRule_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCostModelRule_OperationCompleted);
            }
            this.InvokeAsync("addCostModelRule_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule,
                        position}, this.addCostModelRule_OperationCompleted, userState);
        }
        
        private void OnaddCostModelRule_OperationCompleted(object arg) {
            if ((this.addCostModelRule_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCostModelRule_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule getCostModelRuleAt(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, int position) {
            object[] results = this.Invoke("getCostModelRuleAt", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        position});
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModelRuleAt(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, int position, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRuleAt", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        position}, callback, asyncState);
        }
        
        /// <remarks/>
        public CostmodelWSCostModelRule EndgetCostModelRuleAt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        /// <remarks/>
        public void getCostModelRuleAtAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, int position) {
            this.getCostModelRuleAtAsync(token, wSCompositeCostModelRule, position, null);
        }
        
        /// <remarks/>
        public void getCostModelRuleAtAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, int position, object userState) {
            if ((this.getCostModelRuleAtOperationCompleted == null)) {
                this.getCostModelRuleAtOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRuleAtOperationCompleted);
            }
            this.InvokeAsync("getCostModelRuleAt", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        position}, this.getCostModelRuleAtOperationCompleted, userState);
        }
        
        private void OngetCostModelRuleAtOperationCompleted(object arg) {
            if ((this.getCostModelRuleAtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRuleAtCompleted(this, new getCostModelRuleAtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule getCostModelRuleAt_(string token, string wSCompositeCostModelRule, int position) {
            object[] results = this.Invoke("getCostModelRuleAt_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        position});
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModelRuleAt_(string token, string wSCompositeCostModelRule, int position, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRuleAt_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        position}, callback, asyncState);
        }
        
        /// <remarks/>
        public CostmodelWSCostModelRule EndgetCostModelRuleAt_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        /// <remarks/>
        public void getCostModelRuleAt_Async(string token, string wSCompositeCostModelRule, int position) {
            this.getCostModelRuleAt_Async(token, wSCompositeCostModelRule, position, null);
        }
        
        /// <remarks/>
        public void getCostModelRuleAt_Async(string token, string wSCompositeCostModelRule, int position, object userState) {
            if ((this.getCostModelRuleAt_OperationCompleted == null)) {
                this.getCostModelRuleAt_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRuleAt_OperationCompleted);
            }
            this.InvokeAsync("getCostModelRuleAt_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        position}, this.getCostModelRuleAt_OperationCompleted, userState);
        }
        
        private void OngetCostModelRuleAt_OperationCompleted(object arg) {
            if ((this.getCostModelRuleAt_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRuleAt_Completed(this, new getCostModelRuleAt_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule[] getCostModelRules(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule) {
            object[] results = this.Invoke("getCostModelRules", new object[] {
                        token,
                        wSCompositeCostModelRule});
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModelRules(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRules", new object[] {
                        token,
                        wSCompositeCostModelRule}, callback, asyncState);
        }
        
        /// <remarks/>
        public CostmodelWSCostModelRule[] EndgetCostModelRules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        /// <remarks/>
        public void getCostModelRulesAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule) {
            this.getCostModelRulesAsync(token, wSCompositeCostModelRule, null);
        }
        
        /// <remarks/>
        public void getCostModelRulesAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, object userState) {
            if ((this.getCostModelRulesOperationCompleted == null)) {
                this.getCostModelRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRulesOperationCompleted);
            }
            this.InvokeAsync("getCostModelRules", new object[] {
                        token,
                        wSCompositeCostModelRule}, this.getCostModelRulesOperationCompleted, userState);
        }
        
        private void OngetCostModelRulesOperationCompleted(object arg) {
            if ((this.getCostModelRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRulesCompleted(this, new getCostModelRulesCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule[] getCostModelRules_(string token, string wSCompositeCostModelRule) {
            object[] results = this.Invoke("getCostModelRules_", new object[] {
                        token,
                        wSCompositeCostModelRule});
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModelRules_(string token, string wSCompositeCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRules_", new object[] {
                        token,
                        wSCompositeCostModelRule}, callback, asyncState);
        }
        
        /// <remarks/>
        public CostmodelWSCostModelRule[] EndgetCostModelRules_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        /// <remarks/>
        public void getCostModelRules_Async(string token, string wSCompositeCostModelRule) {
            this.getCostModelRules_Async(token, wSCompositeCostModelRule, null);
        }
        
        /// <remarks/>
        public void getCostModelRules_Async(string token, string wSCompositeCostModelRule, object userState) {
            if ((this.getCostModelRules_OperationCompleted == null)) {
                this.getCostModelRules_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRules_OperationCompleted);
            }
            this.InvokeAsync("getCostModelRules_", new object[] {
                        token,
                        wSCompositeCostModelRule}, this.getCostModelRules_OperationCompleted, userState);
        }
        
        private void OngetCostModelRules_OperationCompleted(object arg) {
            if ((this.getCostModelRules_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRules_Completed(this, new getCostModelRules_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModels(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule) {
            object[] results = this.Invoke("getCostModels", new object[] {
                        token,
                        wSCompositeCostModelRule});
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModels(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModels", new object[] {
                        token,
                        wSCompositeCostModelRule}, callback, asyncState);
        }
        
        /// <remarks/>
        public CostmodelWSCostModel[] EndgetCostModels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        /// <remarks/>
        public void getCostModelsAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule) {
            this.getCostModelsAsync(token, wSCompositeCostModelRule, null);
        }
        
        /// <remarks/>
        public void getCostModelsAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, object userState) {
            if ((this.getCostModelsOperationCompleted == null)) {
                this.getCostModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelsOperationCompleted);
            }
            this.InvokeAsync("getCostModels", new object[] {
                        token,
                        wSCompositeCostModelRule}, this.getCostModelsOperationCompleted, userState);
        }
        
        private void OngetCostModelsOperationCompleted(object arg) {
            if ((this.getCostModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelsCompleted(this, new getCostModelsCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModels_(string token, string wSCostModelRule) {
            object[] results = this.Invoke("getCostModels_", new object[] {
                        token,
                        wSCostModelRule});
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCostModels_(string token, string wSCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModels_", new object[] {
                        token,
                        wSCostModelRule}, callback, asyncState);
        }
        
        /// <remarks/>
        public CostmodelWSCostModel[] EndgetCostModels_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        /// <remarks/>
        public void getCostModels_Async(string token, string wSCostModelRule) {
            this.getCostModels_Async(token, wSCostModelRule, null);
        }
        
        /// <remarks/>
        public void getCostModels_Async(string token, string wSCostModelRule, object userState) {
            if ((this.getCostModels_OperationCompleted == null)) {
                this.getCostModels_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModels_OperationCompleted);
            }
            this.InvokeAsync("getCostModels_", new object[] {
                        token,
                        wSCostModelRule}, this.getCostModels_OperationCompleted, userState);
        }
        
        private void OngetCostModels_OperationCompleted(object arg) {
            if ((this.getCostModels_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModels_Completed(this, new getCostModels_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        public void removeCostModelRule(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule) {
            this.Invoke("removeCostModelRule", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveCostModelRule(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCostModelRule", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveCostModelRule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeCostModelRuleAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule) {
            this.removeCostModelRuleAsync(token, wSCompositeCostModelRule, wsCostModelRule, null);
        }
        
        /// <remarks/>
        public void removeCostModelRuleAsync(string token, CostmodelWSCompositeCostModelRule wSCompositeCostModelRule, CostmodelWSCostModelRule wsCostModelRule, object userState) {
            if ((this.removeCostModelRuleOperationCompleted == null)) {
                this.removeCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("removeCostModelRule", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule}, this.removeCostModelRuleOperationCompleted, userState);
        }
        
        private void OnremoveCostModelRuleOperationCompleted(object arg) {
            if ((this.removeCostModelRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCostModelRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCompositeCostModelRule")]
        public void removeCostModelRule_(string token, string wSCompositeCostModelRule, string wsCostModelRule) {
            this.Invoke("removeCostModelRule_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveCostModelRule_(string token, string wSCompositeCostModelRule, string wsCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCostModelRule_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveCostModelRule_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeCostModelRule_Async(string token, string wSCompositeCostModelRule, string wsCostModelRule) {
            this.removeCostModelRule_Async(token, wSCompositeCostModelRule, wsCostModelRule, null);
        }
        
        /// <remarks/>
        public void removeCostModelRule_Async(string token, string wSCompositeCostModelRule, string wsCostModelRule, object userState) {
            if ((this.removeCostModelRule_OperationCompleted == null)) {
                this.removeCostModelRule_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCostModelRule_OperationCompleted);
            }
            this.InvokeAsync("removeCostModelRule_", new object[] {
                        token,
                        wSCompositeCostModelRule,
                        wsCostModelRule}, this.removeCostModelRule_OperationCompleted, userState);
        }
        
        private void OnremoveCostModelRule_OperationCompleted(object arg) {
            if ((this.removeCostModelRule_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCostModelRule_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
