namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CostmodelWSCostModelService", Namespace="http://webservices.garsavel.com/")]
    public class CostmodelWSCostModelService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addCostModelRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCostModelRule_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createCompositeCostModelRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback createCompositeCostModelRule_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRule_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModelRules_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrencyCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrencyCode_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocaleCostsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocaleCostsForLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocaleCostsForLanguage_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocaleCosts_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopingConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getScopingConfiguration_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getSourceLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSourceLocale_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getVendorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVendor_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeCostModelRuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeCostModelRule_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeLocaleCostsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeLocaleCosts_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setVendorOperationCompleted;
        
        private System.Threading.SendOrPostCallback setVendor_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;

        private addCostModelRuleCompletedEventHandler addCostModelRuleCompletedHandler;

        private addCostModelRule_CompletedEventHandler addCostModelRule_CompletedHandler;

        private createCompositeCostModelRuleCompletedEventHandler createCompositeCostModelRuleCompletedHandler;

        private createCompositeCostModelRule_CompletedEventHandler createCompositeCostModelRule_CompletedHandler;

        private getAttributeCompletedEventHandler3 getAttributeCompletedHandler;

        private getCostModelLocaleCompletedEventHandler getCostModelLocaleCompletedHandler;

        private getCostModelRuleCompletedEventHandler getCostModelRuleCompletedHandler;

        private getCostModelRule_CompletedEventHandler getCostModelRule_CompletedHandler;

        private getCostModelRulesCompletedEventHandler getCostModelRulesCompletedHandler;

        private getCostModelRules_CompletedEventHandler getCostModelRules_CompletedHandler;

        private getCurrencyCodeCompletedEventHandler getCurrencyCodeCompletedHandler;

        private getCurrencyCode_CompletedEventHandler getCurrencyCode_CompletedHandler;

        private getLocaleCostsCompletedEventHandler getLocaleCostsCompletedHandler;

        private getLocaleCostsForLanguageCompletedEventHandler getLocaleCostsForLanguageCompletedHandler;

        private getLocaleCostsForLanguage_CompletedEventHandler getLocaleCostsForLanguage_CompletedHandler;

        private getLocaleCosts_CompletedEventHandler getLocaleCosts_CompletedHandler;

        private getScopingConfigurationCompletedEventHandler1 getScopingConfigurationCompletedHandler;

        private getScopingConfiguration_CompletedEventHandler1 getScopingConfiguration_CompletedHandler;

        private getSourceLocaleCompletedEventHandler getSourceLocaleCompletedHandler;

        private getSourceLocale_CompletedEventHandler getSourceLocale_CompletedHandler;

        private getVendorCompletedEventHandler getVendorCompletedHandler;

        private getVendor_CompletedEventHandler getVendor_CompletedHandler;

        private removeCostModelRuleCompletedEventHandler removeCostModelRuleCompletedHandler;

        private removeCostModelRule_CompletedEventHandler removeCostModelRule_CompletedHandler;

        private removeLocaleCostsCompletedEventHandler removeLocaleCostsCompletedHandler;

        private removeLocaleCosts_CompletedEventHandler removeLocaleCosts_CompletedHandler;

        private setAttributeCompletedEventHandler3 setAttributeCompletedHandler;

        private setFileAttributeCompletedEventHandler3 setFileAttributeCompletedHandler;

        private setVendorCompletedEventHandler setVendorCompletedHandler;

        private setVendor_CompletedEventHandler setVendor_CompletedHandler;

        private updateCompletedEventHandler5 updateCompletedHandler;
        
        public CostmodelWSCostModelService() {
            this.Url = "http://localhost:8080/ws/services/CostmodelWSCostModel";
        }

        public event addCostModelRuleCompletedEventHandler addCostModelRuleCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addCostModelRuleCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addCostModelRuleCompletedHandler -= value;
            }
        }

        public event addCostModelRule_CompletedEventHandler addCostModelRule_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addCostModelRule_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addCostModelRule_CompletedHandler -= value;
            }
        }

        public event createCompositeCostModelRuleCompletedEventHandler createCompositeCostModelRuleCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createCompositeCostModelRuleCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createCompositeCostModelRuleCompletedHandler -= value;
            }
        }

        public event createCompositeCostModelRule_CompletedEventHandler createCompositeCostModelRule_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createCompositeCostModelRule_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createCompositeCostModelRule_CompletedHandler -= value;
            }
        }

        public event getAttributeCompletedEventHandler3 getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAttributeCompletedHandler -= value;
            }
        }

        public event getCostModelLocaleCompletedEventHandler getCostModelLocaleCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCostModelLocaleCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCostModelLocaleCompletedHandler -= value;
            }
        }

        public event getCostModelRuleCompletedEventHandler getCostModelRuleCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCostModelRuleCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCostModelRuleCompletedHandler -= value;
            }
        }

        public event getCostModelRule_CompletedEventHandler getCostModelRule_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCostModelRule_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCostModelRule_CompletedHandler -= value;
            }
        }

        public event getCostModelRulesCompletedEventHandler getCostModelRulesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCostModelRulesCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCostModelRulesCompletedHandler -= value;
            }
        }

        public event getCostModelRules_CompletedEventHandler getCostModelRules_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCostModelRules_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCostModelRules_CompletedHandler -= value;
            }
        }

        public event getCurrencyCodeCompletedEventHandler getCurrencyCodeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCurrencyCodeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCurrencyCodeCompletedHandler -= value;
            }
        }

        public event getCurrencyCode_CompletedEventHandler getCurrencyCode_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCurrencyCode_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCurrencyCode_CompletedHandler -= value;
            }
        }

        public event getLocaleCostsCompletedEventHandler getLocaleCostsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLocaleCostsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLocaleCostsCompletedHandler -= value;
            }
        }

        public event getLocaleCostsForLanguageCompletedEventHandler getLocaleCostsForLanguageCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLocaleCostsForLanguageCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLocaleCostsForLanguageCompletedHandler -= value;
            }
        }

        public event getLocaleCostsForLanguage_CompletedEventHandler getLocaleCostsForLanguage_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLocaleCostsForLanguage_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLocaleCostsForLanguage_CompletedHandler -= value;
            }
        }

        public event getLocaleCosts_CompletedEventHandler getLocaleCosts_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLocaleCosts_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLocaleCosts_CompletedHandler -= value;
            }
        }

        public event getScopingConfigurationCompletedEventHandler1 getScopingConfigurationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getScopingConfigurationCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getScopingConfigurationCompletedHandler -= value;
            }
        }

        public event getScopingConfiguration_CompletedEventHandler1 getScopingConfiguration_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getScopingConfiguration_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getScopingConfiguration_CompletedHandler -= value;
            }
        }

        public event getSourceLocaleCompletedEventHandler getSourceLocaleCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getSourceLocaleCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getSourceLocaleCompletedHandler -= value;
            }
        }

        public event getSourceLocale_CompletedEventHandler getSourceLocale_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getSourceLocale_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getSourceLocale_CompletedHandler -= value;
            }
        }

        public event getVendorCompletedEventHandler getVendorCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getVendorCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getVendorCompletedHandler -= value;
            }
        }

        public event getVendor_CompletedEventHandler getVendor_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getVendor_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getVendor_CompletedHandler -= value;
            }
        }

        public event removeCostModelRuleCompletedEventHandler removeCostModelRuleCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeCostModelRuleCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeCostModelRuleCompletedHandler -= value;
            }
        }

        public event removeCostModelRule_CompletedEventHandler removeCostModelRule_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeCostModelRule_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeCostModelRule_CompletedHandler -= value;
            }
        }

        public event removeLocaleCostsCompletedEventHandler removeLocaleCostsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeLocaleCostsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeLocaleCostsCompletedHandler -= value;
            }
        }

        public event removeLocaleCosts_CompletedEventHandler removeLocaleCosts_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeLocaleCosts_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeLocaleCosts_CompletedHandler -= value;
            }
        }

        public event setAttributeCompletedEventHandler3 setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAttributeCompletedHandler -= value;
            }
        }

        public event setFileAttributeCompletedEventHandler3 setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFileAttributeCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFileAttributeCompletedHandler -= value;
            }
        }

        public event setVendorCompletedEventHandler setVendorCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setVendorCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setVendorCompletedHandler -= value;
            }
        }

        public event setVendor_CompletedEventHandler setVendor_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setVendor_CompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setVendor_CompletedHandler -= value;
            }
        }

        public event updateCompletedEventHandler5 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void addCostModelRule(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule) {
            object[] results = this.Invoke("addCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        rule});
        }
        
        public System.IAsyncResult BeginaddCostModelRule(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        rule}, callback, asyncState);
        }
        
        public void EndaddCostModelRule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule) {
            this.addCostModelRuleAsync(token, wSCostModel, rule, null);
        }
        
        public void addCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule, object userState) {
            if ((this.addCostModelRuleOperationCompleted == null)) {
                this.addCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("addCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        rule}, this.addCostModelRuleOperationCompleted, userState);
        }
        
        private void OnaddCostModelRuleOperationCompleted(object arg) {
            if ((this.addCostModelRuleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCostModelRuleCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void addCostModelRule_(string token, string wSCostModel, string rule) {
            object[] results = this.Invoke("addCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        rule});
        }
        
        public System.IAsyncResult BeginaddCostModelRule_(string token, string wSCostModel, string rule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        rule}, callback, asyncState);
        }
        
        public void EndaddCostModelRule_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addCostModelRule_Async(string token, string wSCostModel, string rule) {
            this.addCostModelRule_Async(token, wSCostModel, rule, null);
        }
        
        public void addCostModelRule_Async(string token, string wSCostModel, string rule, object userState) {
            if ((this.addCostModelRule_OperationCompleted == null)) {
                this.addCostModelRule_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCostModelRule_OperationCompleted);
            }
            this.InvokeAsync("addCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        rule}, this.addCostModelRule_OperationCompleted, userState);
        }
        
        private void OnaddCostModelRule_OperationCompleted(object arg) {
            if ((this.addCostModelRule_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCostModelRule_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCompositeCostModelRule createCompositeCostModelRule(string token, CostmodelWSCostModel wSCostModel, System.String name, System.String descritption, CostmodelWSCostModelRule[] rules) {
            object[] results = this.Invoke("createCompositeCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        name,
                        descritption,
                        rules});
            return ((CostmodelWSCompositeCostModelRule)(results[0]));
        }
        
        public System.IAsyncResult BegincreateCompositeCostModelRule(string token, CostmodelWSCostModel wSCostModel, System.String name, System.String descritption, CostmodelWSCostModelRule[] rules, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createCompositeCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        name,
                        descritption,
                        rules}, callback, asyncState);
        }
        
        public CostmodelWSCompositeCostModelRule EndcreateCompositeCostModelRule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCompositeCostModelRule)(results[0]));
        }
        
        public void createCompositeCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, System.String name, System.String descritption, CostmodelWSCostModelRule[] rules) {
            this.createCompositeCostModelRuleAsync(token, wSCostModel, name, descritption, rules, null);
        }
        
        public void createCompositeCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, System.String name, System.String descritption, CostmodelWSCostModelRule[] rules, object userState) {
            if ((this.createCompositeCostModelRuleOperationCompleted == null)) {
                this.createCompositeCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateCompositeCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("createCompositeCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        name,
                        descritption,
                        rules}, this.createCompositeCostModelRuleOperationCompleted, userState);
        }
        
        private void OncreateCompositeCostModelRuleOperationCompleted(object arg) {
            if ((this.createCompositeCostModelRuleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createCompositeCostModelRuleCompletedHandler(this, new createCompositeCostModelRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCompositeCostModelRule createCompositeCostModelRule_(string token, string wSCostModel, string name, string descritption, string[] rules) {
            object[] results = this.Invoke("createCompositeCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        name,
                        descritption,
                        rules});
            return ((CostmodelWSCompositeCostModelRule)(results[0]));
        }
        
        public System.IAsyncResult BegincreateCompositeCostModelRule_(string token, string wSCostModel, string name, string descritption, string[] rules, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createCompositeCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        name,
                        descritption,
                        rules}, callback, asyncState);
        }
        
        public CostmodelWSCompositeCostModelRule EndcreateCompositeCostModelRule_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCompositeCostModelRule)(results[0]));
        }
        
        public void createCompositeCostModelRule_Async(string token, string wSCostModel, string name, string descritption, string[] rules) {
            this.createCompositeCostModelRule_Async(token, wSCostModel, name, descritption, rules, null);
        }
        
        public void createCompositeCostModelRule_Async(string token, string wSCostModel, string name, string descritption, string[] rules, object userState) {
            if ((this.createCompositeCostModelRule_OperationCompleted == null)) {
                this.createCompositeCostModelRule_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateCompositeCostModelRule_OperationCompleted);
            }
            this.InvokeAsync("createCompositeCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        name,
                        descritption,
                        rules}, this.createCompositeCostModelRule_OperationCompleted, userState);
        }
        
        private void OncreateCompositeCostModelRule_OperationCompleted(object arg) {
            if ((this.createCompositeCostModelRule_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createCompositeCostModelRule_CompletedHandler(this, new createCompositeCostModelRule_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, CostmodelWSCostModel wSCostModel, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSCostModel,
                        attributeName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAttribute(string token, CostmodelWSCostModel wSCostModel, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSCostModel,
                        attributeName}, callback, asyncState);
        }
        
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAttributeAsync(string token, CostmodelWSCostModel wSCostModel, string attributeName) {
            this.getAttributeAsync(token, wSCostModel, attributeName, null);
        }
        
        public void getAttributeAsync(string token, CostmodelWSCostModel wSCostModel, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSCostModel,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedHandler(this, new getAttributeCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSCostModelLocale getCostModelLocale(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale) {
            object[] results = this.Invoke("getCostModelLocale", new object[] {
                        token,
                        wSCostModel,
                        locale});
            return ((ScopingWSCostModelLocale)(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelLocale(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelLocale", new object[] {
                        token,
                        wSCostModel,
                        locale}, callback, asyncState);
        }
        
        public ScopingWSCostModelLocale EndgetCostModelLocale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSCostModelLocale)(results[0]));
        }
        
        public void getCostModelLocaleAsync(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale) {
            this.getCostModelLocaleAsync(token, wSCostModel, locale, null);
        }
        
        public void getCostModelLocaleAsync(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale, object userState) {
            if ((this.getCostModelLocaleOperationCompleted == null)) {
                this.getCostModelLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelLocaleOperationCompleted);
            }
            this.InvokeAsync("getCostModelLocale", new object[] {
                        token,
                        wSCostModel,
                        locale}, this.getCostModelLocaleOperationCompleted, userState);
        }
        
        private void OngetCostModelLocaleOperationCompleted(object arg) {
            if ((this.getCostModelLocaleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelLocaleCompletedHandler(this, new getCostModelLocaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule getCostModelRule(string token, CostmodelWSCostModel wSCostModel, string name) {
            object[] results = this.Invoke("getCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        name});
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelRule(string token, CostmodelWSCostModel wSCostModel, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        name}, callback, asyncState);
        }
        
        public CostmodelWSCostModelRule EndgetCostModelRule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        public void getCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, string name) {
            this.getCostModelRuleAsync(token, wSCostModel, name, null);
        }
        
        public void getCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, string name, object userState) {
            if ((this.getCostModelRuleOperationCompleted == null)) {
                this.getCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("getCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        name}, this.getCostModelRuleOperationCompleted, userState);
        }
        
        private void OngetCostModelRuleOperationCompleted(object arg) {
            if ((this.getCostModelRuleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRuleCompletedHandler(this, new getCostModelRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule getCostModelRule_(string token, string wSCostModel, string name) {
            object[] results = this.Invoke("getCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        name});
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelRule_(string token, string wSCostModel, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        name}, callback, asyncState);
        }
        
        public CostmodelWSCostModelRule EndgetCostModelRule_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule)(results[0]));
        }
        
        public void getCostModelRule_Async(string token, string wSCostModel, string name) {
            this.getCostModelRule_Async(token, wSCostModel, name, null);
        }
        
        public void getCostModelRule_Async(string token, string wSCostModel, string name, object userState) {
            if ((this.getCostModelRule_OperationCompleted == null)) {
                this.getCostModelRule_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRule_OperationCompleted);
            }
            this.InvokeAsync("getCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        name}, this.getCostModelRule_OperationCompleted, userState);
        }
        
        private void OngetCostModelRule_OperationCompleted(object arg) {
            if ((this.getCostModelRule_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRule_CompletedHandler(this, new getCostModelRule_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule[] getCostModelRules(string token, CostmodelWSCostModel wSCostModel) {
            object[] results = this.Invoke("getCostModelRules", new object[] {
                        token,
                        wSCostModel});
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelRules(string token, CostmodelWSCostModel wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRules", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public CostmodelWSCostModelRule[] EndgetCostModelRules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        public void getCostModelRulesAsync(string token, CostmodelWSCostModel wSCostModel) {
            this.getCostModelRulesAsync(token, wSCostModel, null);
        }
        
        public void getCostModelRulesAsync(string token, CostmodelWSCostModel wSCostModel, object userState) {
            if ((this.getCostModelRulesOperationCompleted == null)) {
                this.getCostModelRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRulesOperationCompleted);
            }
            this.InvokeAsync("getCostModelRules", new object[] {
                        token,
                        wSCostModel}, this.getCostModelRulesOperationCompleted, userState);
        }
        
        private void OngetCostModelRulesOperationCompleted(object arg) {
            if ((this.getCostModelRulesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRulesCompletedHandler(this, new getCostModelRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelRule[] getCostModelRules_(string token, string wSCostModel) {
            object[] results = this.Invoke("getCostModelRules_", new object[] {
                        token,
                        wSCostModel});
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModelRules_(string token, string wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModelRules_", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public CostmodelWSCostModelRule[] EndgetCostModelRules_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelRule[])(results[0]));
        }
        
        public void getCostModelRules_Async(string token, string wSCostModel) {
            this.getCostModelRules_Async(token, wSCostModel, null);
        }
        
        public void getCostModelRules_Async(string token, string wSCostModel, object userState) {
            if ((this.getCostModelRules_OperationCompleted == null)) {
                this.getCostModelRules_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelRules_OperationCompleted);
            }
            this.InvokeAsync("getCostModelRules_", new object[] {
                        token,
                        wSCostModel}, this.getCostModelRules_OperationCompleted, userState);
        }
        
        private void OngetCostModelRules_OperationCompleted(object arg) {
            if ((this.getCostModelRules_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelRules_CompletedHandler(this, new getCostModelRules_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getCurrencyCode(string token, CostmodelWSCostModel wSCostModel) {
            object[] results = this.Invoke("getCurrencyCode", new object[] {
                        token,
                        wSCostModel});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetCurrencyCode(string token, CostmodelWSCostModel wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCurrencyCode", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public string EndgetCurrencyCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getCurrencyCodeAsync(string token, CostmodelWSCostModel wSCostModel) {
            this.getCurrencyCodeAsync(token, wSCostModel, null);
        }
        
        public void getCurrencyCodeAsync(string token, CostmodelWSCostModel wSCostModel, object userState) {
            if ((this.getCurrencyCodeOperationCompleted == null)) {
                this.getCurrencyCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrencyCodeOperationCompleted);
            }
            this.InvokeAsync("getCurrencyCode", new object[] {
                        token,
                        wSCostModel}, this.getCurrencyCodeOperationCompleted, userState);
        }
        
        private void OngetCurrencyCodeOperationCompleted(object arg) {
            if ((this.getCurrencyCodeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrencyCodeCompletedHandler(this, new getCurrencyCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getCurrencyCode_(string token, string wSCostModel) {
            object[] results = this.Invoke("getCurrencyCode_", new object[] {
                        token,
                        wSCostModel});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetCurrencyCode_(string token, string wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCurrencyCode_", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public string EndgetCurrencyCode_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getCurrencyCode_Async(string token, string wSCostModel) {
            this.getCurrencyCode_Async(token, wSCostModel, null);
        }
        
        public void getCurrencyCode_Async(string token, string wSCostModel, object userState) {
            if ((this.getCurrencyCode_OperationCompleted == null)) {
                this.getCurrencyCode_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrencyCode_OperationCompleted);
            }
            this.InvokeAsync("getCurrencyCode_", new object[] {
                        token,
                        wSCostModel}, this.getCurrencyCode_OperationCompleted, userState);
        }
        
        private void OngetCurrencyCode_OperationCompleted(object arg) {
            if ((this.getCurrencyCode_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrencyCode_CompletedHandler(this, new getCurrencyCode_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSLocaleCosts getLocaleCosts(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale) {
            object[] results = this.Invoke("getLocaleCosts", new object[] {
                        token,
                        wSCostModel,
                        locale});
            return ((CostmodelWSLocaleCosts)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocaleCosts(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocaleCosts", new object[] {
                        token,
                        wSCostModel,
                        locale}, callback, asyncState);
        }
        
        public CostmodelWSLocaleCosts EndgetLocaleCosts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSLocaleCosts)(results[0]));
        }
        
        public void getLocaleCostsAsync(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale) {
            this.getLocaleCostsAsync(token, wSCostModel, locale, null);
        }
        
        public void getLocaleCostsAsync(string token, CostmodelWSCostModel wSCostModel, UserWSLocale locale, object userState) {
            if ((this.getLocaleCostsOperationCompleted == null)) {
                this.getLocaleCostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocaleCostsOperationCompleted);
            }
            this.InvokeAsync("getLocaleCosts", new object[] {
                        token,
                        wSCostModel,
                        locale}, this.getLocaleCostsOperationCompleted, userState);
        }
        
        private void OngetLocaleCostsOperationCompleted(object arg) {
            if ((this.getLocaleCostsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocaleCostsCompletedHandler(this, new getLocaleCostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSLocaleCosts[] getLocaleCostsForLanguage(string token, CostmodelWSCostModel wSCostModel, LinguisticWSLanguage language) {
            object[] results = this.Invoke("getLocaleCostsForLanguage", new object[] {
                        token,
                        wSCostModel,
                        language});
            return ((CostmodelWSLocaleCosts[])(results[0]));
        }
        
        public System.IAsyncResult BegingetLocaleCostsForLanguage(string token, CostmodelWSCostModel wSCostModel, LinguisticWSLanguage language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocaleCostsForLanguage", new object[] {
                        token,
                        wSCostModel,
                        language}, callback, asyncState);
        }
        
        public CostmodelWSLocaleCosts[] EndgetLocaleCostsForLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSLocaleCosts[])(results[0]));
        }
        
        public void getLocaleCostsForLanguageAsync(string token, CostmodelWSCostModel wSCostModel, LinguisticWSLanguage language) {
            this.getLocaleCostsForLanguageAsync(token, wSCostModel, language, null);
        }
        
        public void getLocaleCostsForLanguageAsync(string token, CostmodelWSCostModel wSCostModel, LinguisticWSLanguage language, object userState) {
            if ((this.getLocaleCostsForLanguageOperationCompleted == null)) {
                this.getLocaleCostsForLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocaleCostsForLanguageOperationCompleted);
            }
            this.InvokeAsync("getLocaleCostsForLanguage", new object[] {
                        token,
                        wSCostModel,
                        language}, this.getLocaleCostsForLanguageOperationCompleted, userState);
        }
        
        private void OngetLocaleCostsForLanguageOperationCompleted(object arg) {
            if ((this.getLocaleCostsForLanguageCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocaleCostsForLanguageCompletedHandler(this, new getLocaleCostsForLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSLocaleCosts[] getLocaleCostsForLanguage_(string token, string wSCostModel, string language) {
            object[] results = this.Invoke("getLocaleCostsForLanguage_", new object[] {
                        token,
                        wSCostModel,
                        language});
            return ((CostmodelWSLocaleCosts[])(results[0]));
        }
        
        public System.IAsyncResult BegingetLocaleCostsForLanguage_(string token, string wSCostModel, string language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocaleCostsForLanguage_", new object[] {
                        token,
                        wSCostModel,
                        language}, callback, asyncState);
        }
        
        public CostmodelWSLocaleCosts[] EndgetLocaleCostsForLanguage_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSLocaleCosts[])(results[0]));
        }
        
        public void getLocaleCostsForLanguage_Async(string token, string wSCostModel, string language) {
            this.getLocaleCostsForLanguage_Async(token, wSCostModel, language, null);
        }
        
        public void getLocaleCostsForLanguage_Async(string token, string wSCostModel, string language, object userState) {
            if ((this.getLocaleCostsForLanguage_OperationCompleted == null)) {
                this.getLocaleCostsForLanguage_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocaleCostsForLanguage_OperationCompleted);
            }
            this.InvokeAsync("getLocaleCostsForLanguage_", new object[] {
                        token,
                        wSCostModel,
                        language}, this.getLocaleCostsForLanguage_OperationCompleted, userState);
        }
        
        private void OngetLocaleCostsForLanguage_OperationCompleted(object arg) {
            if ((this.getLocaleCostsForLanguage_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocaleCostsForLanguage_CompletedHandler(this, new getLocaleCostsForLanguage_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSLocaleCosts getLocaleCosts_(string token, string wSCostModel, string locale) {
            object[] results = this.Invoke("getLocaleCosts_", new object[] {
                        token,
                        wSCostModel,
                        locale});
            return ((CostmodelWSLocaleCosts)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocaleCosts_(string token, string wSCostModel, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocaleCosts_", new object[] {
                        token,
                        wSCostModel,
                        locale}, callback, asyncState);
        }
        
        public CostmodelWSLocaleCosts EndgetLocaleCosts_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSLocaleCosts)(results[0]));
        }
        
        public void getLocaleCosts_Async(string token, string wSCostModel, string locale) {
            this.getLocaleCosts_Async(token, wSCostModel, locale, null);
        }
        
        public void getLocaleCosts_Async(string token, string wSCostModel, string locale, object userState) {
            if ((this.getLocaleCosts_OperationCompleted == null)) {
                this.getLocaleCosts_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocaleCosts_OperationCompleted);
            }
            this.InvokeAsync("getLocaleCosts_", new object[] {
                        token,
                        wSCostModel,
                        locale}, this.getLocaleCosts_OperationCompleted, userState);
        }
        
        private void OngetLocaleCosts_OperationCompleted(object arg) {
            if ((this.getLocaleCosts_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocaleCosts_CompletedHandler(this, new getLocaleCosts_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration(string token, CostmodelWSCostModel wSCostModel) {
            object[] results = this.Invoke("getScopingConfiguration", new object[] {
                        token,
                        wSCostModel});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        public System.IAsyncResult BegingetScopingConfiguration(string token, CostmodelWSCostModel wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public ScopingWSScopingConfiguration EndgetScopingConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        public void getScopingConfigurationAsync(string token, CostmodelWSCostModel wSCostModel) {
            this.getScopingConfigurationAsync(token, wSCostModel, null);
        }
        
        public void getScopingConfigurationAsync(string token, CostmodelWSCostModel wSCostModel, object userState) {
            if ((this.getScopingConfigurationOperationCompleted == null)) {
                this.getScopingConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfigurationOperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration", new object[] {
                        token,
                        wSCostModel}, this.getScopingConfigurationOperationCompleted, userState);
        }
        
        private void OngetScopingConfigurationOperationCompleted(object arg) {
            if ((this.getScopingConfigurationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfigurationCompletedHandler(this, new getScopingConfigurationCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopingConfiguration getScopingConfiguration_(string token, string wSCostModel) {
            object[] results = this.Invoke("getScopingConfiguration_", new object[] {
                        token,
                        wSCostModel});
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        public System.IAsyncResult BegingetScopingConfiguration_(string token, string wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScopingConfiguration_", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public ScopingWSScopingConfiguration EndgetScopingConfiguration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopingConfiguration)(results[0]));
        }
        
        public void getScopingConfiguration_Async(string token, string wSCostModel) {
            this.getScopingConfiguration_Async(token, wSCostModel, null);
        }
        
        public void getScopingConfiguration_Async(string token, string wSCostModel, object userState) {
            if ((this.getScopingConfiguration_OperationCompleted == null)) {
                this.getScopingConfiguration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScopingConfiguration_OperationCompleted);
            }
            this.InvokeAsync("getScopingConfiguration_", new object[] {
                        token,
                        wSCostModel}, this.getScopingConfiguration_OperationCompleted, userState);
        }
        
        private void OngetScopingConfiguration_OperationCompleted(object arg) {
            if ((this.getScopingConfiguration_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScopingConfiguration_CompletedHandler(this, new getScopingConfiguration_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale getSourceLocale(string token, CostmodelWSCostModel wSCostModel) {
            object[] results = this.Invoke("getSourceLocale", new object[] {
                        token,
                        wSCostModel});
            return ((UserWSLocale)(results[0]));
        }
        
        public System.IAsyncResult BegingetSourceLocale(string token, CostmodelWSCostModel wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSourceLocale", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public UserWSLocale EndgetSourceLocale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale)(results[0]));
        }
        
        public void getSourceLocaleAsync(string token, CostmodelWSCostModel wSCostModel) {
            this.getSourceLocaleAsync(token, wSCostModel, null);
        }
        
        public void getSourceLocaleAsync(string token, CostmodelWSCostModel wSCostModel, object userState) {
            if ((this.getSourceLocaleOperationCompleted == null)) {
                this.getSourceLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceLocaleOperationCompleted);
            }
            this.InvokeAsync("getSourceLocale", new object[] {
                        token,
                        wSCostModel}, this.getSourceLocaleOperationCompleted, userState);
        }
        
        private void OngetSourceLocaleOperationCompleted(object arg) {
            if ((this.getSourceLocaleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSourceLocaleCompletedHandler(this, new getSourceLocaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSLocale getSourceLocale_(string token, string wSCostModel) {
            object[] results = this.Invoke("getSourceLocale_", new object[] {
                        token,
                        wSCostModel});
            return ((UserWSLocale)(results[0]));
        }
        
        public System.IAsyncResult BegingetSourceLocale_(string token, string wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSourceLocale_", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public UserWSLocale EndgetSourceLocale_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSLocale)(results[0]));
        }
        
        public void getSourceLocale_Async(string token, string wSCostModel) {
            this.getSourceLocale_Async(token, wSCostModel, null);
        }
        
        public void getSourceLocale_Async(string token, string wSCostModel, object userState) {
            if ((this.getSourceLocale_OperationCompleted == null)) {
                this.getSourceLocale_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceLocale_OperationCompleted);
            }
            this.InvokeAsync("getSourceLocale_", new object[] {
                        token,
                        wSCostModel}, this.getSourceLocale_OperationCompleted, userState);
        }
        
        private void OngetSourceLocale_OperationCompleted(object arg) {
            if ((this.getSourceLocale_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSourceLocale_CompletedHandler(this, new getSourceLocale_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSVendor getVendor(string token, CostmodelWSCostModel wSCostModel) {
            object[] results = this.Invoke("getVendor", new object[] {
                        token,
                        wSCostModel});
            return ((UserWSVendor)(results[0]));
        }
        
        public System.IAsyncResult BegingetVendor(string token, CostmodelWSCostModel wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVendor", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public UserWSVendor EndgetVendor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSVendor)(results[0]));
        }
        
        public void getVendorAsync(string token, CostmodelWSCostModel wSCostModel) {
            this.getVendorAsync(token, wSCostModel, null);
        }
        
        public void getVendorAsync(string token, CostmodelWSCostModel wSCostModel, object userState) {
            if ((this.getVendorOperationCompleted == null)) {
                this.getVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVendorOperationCompleted);
            }
            this.InvokeAsync("getVendor", new object[] {
                        token,
                        wSCostModel}, this.getVendorOperationCompleted, userState);
        }
        
        private void OngetVendorOperationCompleted(object arg) {
            if ((this.getVendorCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVendorCompletedHandler(this, new getVendorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSVendor getVendor_(string token, string wSCostModel) {
            object[] results = this.Invoke("getVendor_", new object[] {
                        token,
                        wSCostModel});
            return ((UserWSVendor)(results[0]));
        }
        
        public System.IAsyncResult BegingetVendor_(string token, string wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVendor_", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public UserWSVendor EndgetVendor_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSVendor)(results[0]));
        }
        
        public void getVendor_Async(string token, string wSCostModel) {
            this.getVendor_Async(token, wSCostModel, null);
        }
        
        public void getVendor_Async(string token, string wSCostModel, object userState) {
            if ((this.getVendor_OperationCompleted == null)) {
                this.getVendor_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVendor_OperationCompleted);
            }
            this.InvokeAsync("getVendor_", new object[] {
                        token,
                        wSCostModel}, this.getVendor_OperationCompleted, userState);
        }
        
        private void OngetVendor_OperationCompleted(object arg) {
            if ((this.getVendor_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVendor_CompletedHandler(this, new getVendor_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool removeCostModelRule(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule) {
            object[] results = this.Invoke("removeCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        rule});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveCostModelRule(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        rule}, callback, asyncState);
        }
        
        public bool EndremoveCostModelRule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void removeCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule) {
            this.removeCostModelRuleAsync(token, wSCostModel, rule, null);
        }
        
        public void removeCostModelRuleAsync(string token, CostmodelWSCostModel wSCostModel, CostmodelWSCostModelRule rule, object userState) {
            if ((this.removeCostModelRuleOperationCompleted == null)) {
                this.removeCostModelRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCostModelRuleOperationCompleted);
            }
            this.InvokeAsync("removeCostModelRule", new object[] {
                        token,
                        wSCostModel,
                        rule}, this.removeCostModelRuleOperationCompleted, userState);
        }
        
        private void OnremoveCostModelRuleOperationCompleted(object arg) {
            if ((this.removeCostModelRuleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCostModelRuleCompletedHandler(this, new removeCostModelRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool removeCostModelRule_(string token, string wSCostModel, string rule) {
            object[] results = this.Invoke("removeCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        rule});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveCostModelRule_(string token, string wSCostModel, string rule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        rule}, callback, asyncState);
        }
        
        public bool EndremoveCostModelRule_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void removeCostModelRule_Async(string token, string wSCostModel, string rule) {
            this.removeCostModelRule_Async(token, wSCostModel, rule, null);
        }
        
        public void removeCostModelRule_Async(string token, string wSCostModel, string rule, object userState) {
            if ((this.removeCostModelRule_OperationCompleted == null)) {
                this.removeCostModelRule_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCostModelRule_OperationCompleted);
            }
            this.InvokeAsync("removeCostModelRule_", new object[] {
                        token,
                        wSCostModel,
                        rule}, this.removeCostModelRule_OperationCompleted, userState);
        }
        
        private void OnremoveCostModelRule_OperationCompleted(object arg) {
            if ((this.removeCostModelRule_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeCostModelRule_CompletedHandler(this, new removeCostModelRule_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool removeLocaleCosts(string token, CostmodelWSCostModel wSCostModel, CostmodelWSLocaleCosts costModelLocale) {
            object[] results = this.Invoke("removeLocaleCosts", new object[] {
                        token,
                        wSCostModel,
                        costModelLocale});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveLocaleCosts(string token, CostmodelWSCostModel wSCostModel, CostmodelWSLocaleCosts costModelLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeLocaleCosts", new object[] {
                        token,
                        wSCostModel,
                        costModelLocale}, callback, asyncState);
        }
        
        public bool EndremoveLocaleCosts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void removeLocaleCostsAsync(string token, CostmodelWSCostModel wSCostModel, CostmodelWSLocaleCosts costModelLocale) {
            this.removeLocaleCostsAsync(token, wSCostModel, costModelLocale, null);
        }
        
        public void removeLocaleCostsAsync(string token, CostmodelWSCostModel wSCostModel, CostmodelWSLocaleCosts costModelLocale, object userState) {
            if ((this.removeLocaleCostsOperationCompleted == null)) {
                this.removeLocaleCostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveLocaleCostsOperationCompleted);
            }
            this.InvokeAsync("removeLocaleCosts", new object[] {
                        token,
                        wSCostModel,
                        costModelLocale}, this.removeLocaleCostsOperationCompleted, userState);
        }
        
        private void OnremoveLocaleCostsOperationCompleted(object arg) {
            if ((this.removeLocaleCostsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeLocaleCostsCompletedHandler(this, new removeLocaleCostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool removeLocaleCosts_(string token, string wSCostModel, int costModelLocale) {
            object[] results = this.Invoke("removeLocaleCosts_", new object[] {
                        token,
                        wSCostModel,
                        costModelLocale});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveLocaleCosts_(string token, string wSCostModel, int costModelLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeLocaleCosts_", new object[] {
                        token,
                        wSCostModel,
                        costModelLocale}, callback, asyncState);
        }
        
        public bool EndremoveLocaleCosts_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void removeLocaleCosts_Async(string token, string wSCostModel, int costModelLocale) {
            this.removeLocaleCosts_Async(token, wSCostModel, costModelLocale, null);
        }
        
        public void removeLocaleCosts_Async(string token, string wSCostModel, int costModelLocale, object userState) {
            if ((this.removeLocaleCosts_OperationCompleted == null)) {
                this.removeLocaleCosts_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveLocaleCosts_OperationCompleted);
            }
            this.InvokeAsync("removeLocaleCosts_", new object[] {
                        token,
                        wSCostModel,
                        costModelLocale}, this.removeLocaleCosts_OperationCompleted, userState);
        }
        
        private void OnremoveLocaleCosts_OperationCompleted(object arg) {
            if ((this.removeLocaleCosts_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeLocaleCosts_CompletedHandler(this, new removeLocaleCosts_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void setAttribute(string token, CostmodelWSCostModel wSCostModel, string attributeName, string attributeValue) {
            object[] results = this.Invoke("setAttribute", new object[] {
                        token,
                        wSCostModel,
                        attributeName,
                        attributeValue});
        }
        
        public System.IAsyncResult BeginsetAttribute(string token, CostmodelWSCostModel wSCostModel, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSCostModel,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAttributeAsync(string token, CostmodelWSCostModel wSCostModel, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSCostModel, attributeName, attributeValue, null);
        }
        
        public void setAttributeAsync(string token, CostmodelWSCostModel wSCostModel, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSCostModel,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void setFileAttribute(string token, CostmodelWSCostModel wSCostModel, string name, string attachedFile) {
            object[] results = this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSCostModel,
                        name,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsetFileAttribute(string token, CostmodelWSCostModel wSCostModel, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSCostModel,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFileAttributeAsync(string token, CostmodelWSCostModel wSCostModel, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSCostModel, name, attachedFile, null);
        }
        
        public void setFileAttributeAsync(string token, CostmodelWSCostModel wSCostModel, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSCostModel,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void setVendor(string token, CostmodelWSCostModel wSCostModel, UserWSVendor vendor) {
            object[] results = this.Invoke("setVendor", new object[] {
                        token,
                        wSCostModel,
                        vendor});
        }
        
        public System.IAsyncResult BeginsetVendor(string token, CostmodelWSCostModel wSCostModel, UserWSVendor vendor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setVendor", new object[] {
                        token,
                        wSCostModel,
                        vendor}, callback, asyncState);
        }
        
        public void EndsetVendor(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setVendorAsync(string token, CostmodelWSCostModel wSCostModel, UserWSVendor vendor) {
            this.setVendorAsync(token, wSCostModel, vendor, null);
        }
        
        public void setVendorAsync(string token, CostmodelWSCostModel wSCostModel, UserWSVendor vendor, object userState) {
            if ((this.setVendorOperationCompleted == null)) {
                this.setVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetVendorOperationCompleted);
            }
            this.InvokeAsync("setVendor", new object[] {
                        token,
                        wSCostModel,
                        vendor}, this.setVendorOperationCompleted, userState);
        }
        
        private void OnsetVendorOperationCompleted(object arg) {
            if ((this.setVendorCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setVendorCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void setVendor_(string token, string wSCostModel, string vendor) {
            object[] results = this.Invoke("setVendor_", new object[] {
                        token,
                        wSCostModel,
                        vendor});
        }
        
        public System.IAsyncResult BeginsetVendor_(string token, string wSCostModel, string vendor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setVendor_", new object[] {
                        token,
                        wSCostModel,
                        vendor}, callback, asyncState);
        }
        
        public void EndsetVendor_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setVendor_Async(string token, string wSCostModel, string vendor) {
            this.setVendor_Async(token, wSCostModel, vendor, null);
        }
        
        public void setVendor_Async(string token, string wSCostModel, string vendor, object userState) {
            if ((this.setVendor_OperationCompleted == null)) {
                this.setVendor_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetVendor_OperationCompleted);
            }
            this.InvokeAsync("setVendor_", new object[] {
                        token,
                        wSCostModel,
                        vendor}, this.setVendor_OperationCompleted, userState);
        }
        
        private void OnsetVendor_OperationCompleted(object arg) {
            if ((this.setVendor_CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setVendor_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostModel")]
        public void update(string token, CostmodelWSCostModel wSCostModel) {
            object[] results = this.Invoke("update", new object[] {
                        token,
                        wSCostModel});
        }
        
        public System.IAsyncResult Beginupdate(string token, CostmodelWSCostModel wSCostModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSCostModel}, callback, asyncState);
        }
        
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void updateAsync(string token, CostmodelWSCostModel wSCostModel) {
            this.updateAsync(token, wSCostModel, null);
        }
        
        public void updateAsync(string token, CostmodelWSCostModel wSCostModel, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSCostModel}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
