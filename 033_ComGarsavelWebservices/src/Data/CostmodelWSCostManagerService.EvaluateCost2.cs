/*
 * Asks the remote evaluateCost2 operation to evaluate a CostmodelWSCostModel against a
 * ScopingWSAssetTranslationScope for one UserWSLocale. It returns a
 * CostmodelWSCostModelEvaluationResult. evaluateCost sends a whole project, but this operation
 * sends token, scope, model and locale in that order. The synchronous, Begin/End and event-based
 * forms all use this argument layout. The event form runs through the
 * evaluateCost2OperationCompleted delegate into evaluateCost2Completed.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CostmodelWSCostManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback evaluateCost2OperationCompleted;
        
        public event evaluateCost2CompletedEventHandler evaluateCost2Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSCostManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public CostmodelWSCostModelEvaluationResult evaluateCost2(string token, ScopingWSAssetTranslationScope assetTransScope, CostmodelWSCostModel costModel, UserWSLocale locale) {
            // The order token, assetTransScope, costModel, locale mirrors the parameter list. The
            // base class pairs array slots with parameters by position, so swapping two entries
            // sends values under the wrong element names.
            object[] results = this.Invoke("evaluateCost2", new object[] {
                        token,
                        assetTransScope,
                        costModel,
                        locale});
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public System.IAsyncResult BeginevaluateCost2(string token, ScopingWSAssetTranslationScope assetTransScope, CostmodelWSCostModel costModel, UserWSLocale locale, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState are not part of the request. The base class keeps them and
            // hands asyncState back through the returned IAsyncResult.
            return this.BeginInvoke("evaluateCost2", new object[] {
                        token,
                        assetTransScope,
                        costModel,
                        locale}, callback, asyncState);
        }
        
        public CostmodelWSCostModelEvaluationResult EndevaluateCost2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CostmodelWSCostModelEvaluationResult)(results[0]));
        }
        
        public void evaluateCost2Async(string token, ScopingWSAssetTranslationScope assetTransScope, CostmodelWSCostModel costModel, UserWSLocale locale) {
            this.evaluateCost2Async(token, assetTransScope, costModel, locale, null);
        }
        
        public void evaluateCost2Async(string token, ScopingWSAssetTranslationScope assetTransScope, CostmodelWSCostModel costModel, UserWSLocale locale, object userState) {
            // The check runs on every call, but the delegate is built only once per proxy
            // instance.
            if ((this.evaluateCost2OperationCompleted == null)) {
                this.evaluateCost2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnevaluateCost2OperationCompleted);
            }
            this.InvokeAsync("evaluateCost2", new object[] {
                        token,
                        assetTransScope,
                        costModel,
                        locale}, this.evaluateCost2OperationCompleted, userState);
        }
        
        private void OnevaluateCost2OperationCompleted(object arg) {
            if ((this.evaluateCost2Completed != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync produced. Its Results,
                // Error, Cancelled and UserState are passed into the operation-specific event
                // args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.evaluateCost2Completed(this, new evaluateCost2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
