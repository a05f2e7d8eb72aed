/*
 * ScopingWSCostModelLocaleService is a SOAP RPC client proxy with a single synchronous operation,
 * getFuzzyPrice. It blocks until the server answers and then returns the price as a double.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The SOAP proxy of the server's ScopingWSCostModelLocale service: the fuzzy price the
    /// WSCostModelLocale client asks for.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingWSCostModelLocaleService", Namespace="http://webservices.garsavel.com/")]
    public class ScopingWSCostModelLocaleService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The default endpoint is the local machine on port 8080. Set Url after construction to
        /// reach another server.
        /// </summary>
        public ScopingWSCostModelLocaleService() {
            this.Url = "http://localhost:8080/ws/services/ScopingWSCostModelLocale";
        }
        
        /// <summary>
        /// An empty action string sends an empty SOAPAction header. The return value is read from
        /// the response element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSCostModelLocale", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSCostModelLocale")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public double getFuzzyPrice(string token, ScopingWSCostModelLocale wSCostModelLocale, ScopingWSScopeRange range) {
            // Invoke serializes the argument array by position, so its order must match the
            // parameter order of the server's operation.
            object[] results = this.Invoke("getFuzzyPrice", new object[] {
                        token,
                        wSCostModelLocale,
                        range});
            // Unboxes the first returned value, which must be a double or the cast throws.
            return ((double)(results[0]));
        }
    }
}
