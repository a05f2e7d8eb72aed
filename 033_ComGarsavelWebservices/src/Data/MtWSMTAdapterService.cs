/*
 * Exposes five remote RPC operations as blocking methods that share one pattern: pack the
 * arguments in parameter order into an object array, pass it with the operation name to the
 * inherited Invoke, and cast the first element of the reply to the declared result type. Every
 * operation takes a token string and an MtWSMTAdapter. Configurations are fetched by name or by
 * integer id, listed, or removed, and the adapter can be asked whether it needs one. The only
 * state kept is the endpoint Url set in the constructor.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The SOAP proxy of the server's MtWSMTAdapter service: the configuration calls the
    /// WSMTAdapter client makes.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MtWSMTAdapterService", Namespace="http://webservices.garsavel.com/")]
    public class MtWSMTAdapterService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Sets a default endpoint on the local machine. To reach another server, callers must
        /// assign Url after construction and before the first call.
        /// </summary>
        public MtWSMTAdapterService() {
            this.Url = "http://localhost:8080/ws/services/MtWSMTAdapter";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTConfiguration getConfiguration(string token, MtWSMTAdapter wSMTAdapter, string configName) {
            // The string passed to Invoke must match this method's name, because Invoke reads the
            // SOAP settings from the attributes on the method with that name. The array order must
            // also match the parameter order.
            object[] results = this.Invoke("getConfiguration", new object[] {
                        token,
                        wSMTAdapter,
                        configName});
            // Index 0 holds the element named result. A reply of another type makes this cast
            // throw InvalidCastException.
            return ((MtWSMTConfiguration)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTConfiguration getConfiguration2(string token, MtWSMTAdapter wSMTAdapter, int id) {
            // Sends the integer id in place of the configuration name and otherwise follows
            // getConfiguration.
            object[] results = this.Invoke("getConfiguration2", new object[] {
                        token,
                        wSMTAdapter,
                        id});
            return ((MtWSMTConfiguration)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public MtWSMTConfiguration[] getConfigurations(string token, MtWSMTAdapter wSMTAdapter) {
            object[] results = this.Invoke("getConfigurations", new object[] {
                        token,
                        wSMTAdapter});
            // The array cast passes a null reply through, so callers should test the array before
            // iterating it.
            return ((MtWSMTConfiguration[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter")]
        public void removeConfiguration(string token, MtWSMTAdapter wSMTAdapter, string configName) {
            // This operation returns no result, so the reply array is ignored. A server fault
            // still surfaces as an exception from Invoke.
            this.Invoke("removeConfiguration", new object[] {
                        token,
                        wSMTAdapter,
                        configName});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.MtWSMTAdapter")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool requiresConfiguration(string token, MtWSMTAdapter wSMTAdapter) {
            object[] results = this.Invoke("requiresConfiguration", new object[] {
                        token,
                        wSMTAdapter});
            // The boolean is unboxed from object, so a null first element makes this line throw
            // NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
    }
}
