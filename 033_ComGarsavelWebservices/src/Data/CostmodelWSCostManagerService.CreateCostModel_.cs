/*
 * Calls the remote createCostModel_ operation and returns the CostmodelWSCostModel it answers
 * with. The operation takes the same seven inputs as createCostModel, but the locale, scoping
 * configuration and vendor go as plain strings instead of objects. Three call styles build the
 * same request: a blocking call, a Begin/End pair, and event-based Async overloads that report
 * through createCostModel_Completed. Each style packs the arguments into an object array in
 * parameter order. It hands that array and the operation name to the protocol base class, which
 * writes the SOAP request and parses the reply.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Stays null until the first event-style call builds it, then is reused by every later
        /// createCostModel_Async call on this proxy instance.
        /// </summary>
        private System.Threading.SendOrPostCallback createCostModel_OperationCompleted;
        
        public event createCostModel_CompletedEventHandler createCostModel_Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModel createCostModel_(string token, string name, string description, string sourceLocale, string currencyCode, string scopingConfiguration, string vendor) {
            // The literal must equal this method's name, because the base class finds the method's
            // SOAP mapping by that string. The array must follow the parameter order, since slots
            // are matched to parameters by position.
            object[] results = this.Invoke("createCostModel_", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        currencyCode,
                        scopingConfiguration,
                        vendor});
            // Slot 0 holds the value read from the response element named "result". A null value
            // stays null, and a value of another type makes the cast throw InvalidCastException.
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public System.IAsyncResult BegincreateCostModel_(string token, string name, string description, string sourceLocale, string currencyCode, string scopingConfiguration, string vendor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createCostModel_", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        currencyCode,
                        scopingConfiguration,
                        vendor}, callback, asyncState);
        }
        
        public CostmodelWSCostModel EndcreateCostModel_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModel)(results[0]));
        }
        
        public void createCostModel_Async(string token, string name, string description, string sourceLocale, string currencyCode, string scopingConfiguration, string vendor) {
            this.createCostModel_Async(token, name, description, sourceLocale, currencyCode, scopingConfiguration, vendor, null);
        }
        
        public void createCostModel_Async(string token, string name, string description, string sourceLocale, string currencyCode, string scopingConfiguration, string vendor, object userState) {
            if ((this.createCostModel_OperationCompleted == null)) {
                this.createCostModel_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateCostModel_OperationCompleted);
            }
            this.InvokeAsync("createCostModel_", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        currencyCode,
                        scopingConfiguration,
                        vendor}, this.createCostModel_OperationCompleted, userState);
        }
        
        private void OncreateCostModel_OperationCompleted(object arg) {
            if ((this.createCostModel_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createCostModel_Completed(this, new createCostModel_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
