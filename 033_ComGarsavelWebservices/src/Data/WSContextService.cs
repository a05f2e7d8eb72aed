/*
 * Calls the server's session service over SOAP with synchronous RPC-style requests. loginUser and
 * loginWithToken return a WSContext, while logoutUser and getApplicationPath take a token string.
 * The class keeps no token of its own, so the caller must hold the token between calls and pass it
 * to each one. Each method packs its arguments into an object array in declared order and, for a
 * call with a reply, casts element 0 of what Invoke returns.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The SOAP proxy of the server's session service: log in with a user name and password or
    /// with a token, log out, and the server's application path. The calls the WSContext client
    /// makes.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name="WSContextService", Namespace="http://webservices.garsavel.com/")]
    public class WSContextService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// By default this points at a service on the local machine; set Url before the first call
        /// to reach any other server.
        /// </summary>
        public WSContextService() {
            this.Url = "http://localhost:8080/ws/services/WSContext";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WSContext loginUser(string userName, string password) {
            object[] results = this.Invoke("loginUser", new object[] {
                        userName,
                        password});
            // A null reply element gives a null WSContext rather than an exception, so check it
            // before use.
            return ((WSContext)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WSContext loginWithToken(string token) {
            object[] results = this.Invoke("loginWithToken", new object[] {
                        token});
            return ((WSContext)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext")]
        public void logoutUser(string token) {
            // No reply value is read here; a server fault comes back from Invoke as an exception.
            this.Invoke("logoutUser", new object[] {
                        token});
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WSContext")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getApplicationPath(string token) {
            object[] results = this.Invoke("getApplicationPath", new object[] {
                        token});
            return ((string)(results[0]));
        }
    }
}
