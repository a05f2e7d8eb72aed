using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Com.Garsavel.Webservices.Data
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CostmodelWSLocaleCostsService", Namespace="http://webservices.garsavel.com/")]
    public class CostmodelWSLocaleCostsService : Microsoft.Web.Services2.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback getFuzzyPriceOperationCompleted;

        public event getFuzzyPriceCompletedEventHandler1 getFuzzyPriceCompleted;

        public CostmodelWSLocaleCostsService() {
            this.Url = "http://localhost:8080/ws/services/CostmodelWSLocaleCosts";
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSLocaleCosts", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.CostmodelWSLocaleCosts")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public double getFuzzyPrice(string token, CostmodelWSLocaleCosts wSLocaleCosts, ScopingWSScopeRange range) {
            object[] results = this.Invoke("getFuzzyPrice", new object[] {
                        token,
                        wSLocaleCosts,
                        range});
            return ((double)(results[0]));
        }

        public System.IAsyncResult BegingetFuzzyPrice(string token, CostmodelWSLocaleCosts wSLocaleCosts, ScopingWSScopeRange range, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFuzzyPrice", new object[] {
                        token,
                        wSLocaleCosts,
                        range}, callback, asyncState);
        }

        public double EndgetFuzzyPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }

        public void getFuzzyPriceAsync(string token, CostmodelWSLocaleCosts wSLocaleCosts, ScopingWSScopeRange range) {
            this.getFuzzyPriceAsync(token, wSLocaleCosts, range, null);
        }

        public void getFuzzyPriceAsync(string token, CostmodelWSLocaleCosts wSLocaleCosts, ScopingWSScopeRange range, object userState) {
            if ((this.getFuzzyPriceOperationCompleted == null)) {
                this.getFuzzyPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFuzzyPriceOperationCompleted);
            }
            this.InvokeAsync("getFuzzyPrice", new object[] {
                        token,
                        wSLocaleCosts,
                        range}, this.getFuzzyPriceOperationCompleted, userState);
        }

        private void OngetFuzzyPriceOperationCompleted(object arg) {
            if ((this.getFuzzyPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFuzzyPriceCompleted(this, new getFuzzyPriceCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
