namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CostmodelWSCostManagerService", Namespace="http://webservices.garsavel.com/")]
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback createCostModelOperationCompleted;
        
        public CostmodelWSCostManagerService() {
            this.Url = "http://localhost:8080/ws/services/CostmodelWSCostManager";
        }
        
        public event createCostModelCompletedEventHandler createCostModelCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel createCostModel(string token, string name, string description, UserWSLocale sourceLocale, string currencyCode, ScopingWSScopingConfiguration scopingConfiguration, UserWSVendor vendor) {
            object[] results = this.Invoke("createCostModel", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        currencyCode,
                        scopingConfiguration,
                        vendor});
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public System.IAsyncResult BegincreateCostModel(string token, string name, string description, UserWSLocale sourceLocale, string currencyCode, ScopingWSScopingConfiguration scopingConfiguration, UserWSVendor vendor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createCostModel", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        currencyCode,
                        scopingConfiguration,
                        vendor}, callback, asyncState);
        }
        
        public CostmodelWSCostModel EndcreateCostModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public void createCostModelAsync(string token, string name, string description, UserWSLocale sourceLocale, string currencyCode, ScopingWSScopingConfiguration scopingConfiguration, UserWSVendor vendor) {
            this.createCostModelAsync(token, name, description, sourceLocale, currencyCode, scopingConfiguration, vendor, null);
        }
        
        public void createCostModelAsync(string token, string name, string description, UserWSLocale sourceLocale, string currencyCode, ScopingWSScopingConfiguration scopingConfiguration, UserWSVendor vendor, object userState) {
            if ((this.createCostModelOperationCompleted == null)) {
                this.createCostModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateCostModelOperationCompleted);
            }
            this.InvokeAsync("createCostModel", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        currencyCode,
                        scopingConfiguration,
                        vendor}, this.createCostModelOperationCompleted, userState);
        }
        
        private void OncreateCostModelOperationCompleted(object arg) {
            if ((this.createCostModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createCostModelCompleted(this, new createCostModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
