namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="CostmodelWSSimpleCostModelRuleService", Namespace="http://webservices.garsavel.com/")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CostmodelWSSimpleCostModelRuleService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getCostModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostModels_OperationCompleted;
        
        public CostmodelWSSimpleCostModelRuleService() {
            this.Url = "http://localhost:8080/ws/services/CostmodelWSSimpleCostModelRule";
        }
        
        public event getCostModelsCompletedEventHandler getCostModelsCompleted;
        
        public event getCostModels_CompletedEventHandler getCostModels_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSSimpleCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSSimpleCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModels(string token, CostmodelWSSimpleCostModelRule wSSimpleCostModelRule) {
            object[] results = this.Invoke("getCostModels", new object[] {
                        token,
                        wSSimpleCostModelRule});
            return ((CostmodelWSCostModel[])(results[0]));
        }

        public System.IAsyncResult BegingetCostModels(string token, CostmodelWSSimpleCostModelRule wSSimpleCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModels", new object[] {
                        token,
                        wSSimpleCostModelRule}, callback, asyncState);
        }

        public CostmodelWSCostModel[] EndgetCostModels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel[])(results[0]));
        }

        public void getCostModelsAsync(string token, CostmodelWSSimpleCostModelRule wSSimpleCostModelRule) {
            this.getCostModelsAsync(token, wSSimpleCostModelRule, null);
        }
        
        public void getCostModelsAsync(string token, CostmodelWSSimpleCostModelRule wSSimpleCostModelRule, object userState) {
            if ((this.getCostModelsOperationCompleted == null)) {
                this.getCostModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostModelsOperationCompleted);
            }
            this.InvokeAsync("getCostModels", new object[] {
                        token,
                        wSSimpleCostModelRule}, this.getCostModelsOperationCompleted, userState);
        }
        
        private void OngetCostModelsOperationCompleted(object arg) {
            if ((this.getCostModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCostModelsCompleted(this, new getCostModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSSimpleCostModelRule", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSSimpleCostModelRule")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel[] getCostModels_(string token, string wSCostModelRule) {
            object[] results = this.Invoke("getCostModels_", new object[] {
                        token,
                        wSCostModelRule});
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCostModels_(string token, string wSCostModelRule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCostModels_", new object[] {
                        token,
                        wSCostModelRule}, callback, asyncState);
        }
        
        public CostmodelWSCostModel[] EndgetCostModels_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel[])(results[0]));
        }
        
        public void getCostModels_Async(string token, string wSCostModelRule) {
            this.getCostModels_Async(token, wSCostModelRule, null);
        }
        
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
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
