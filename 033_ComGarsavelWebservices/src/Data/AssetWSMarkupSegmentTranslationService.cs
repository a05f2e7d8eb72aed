/*
 * Sends a markup segment translation to the server as a blocking SOAP RPC call. The constructor
 * fixes the endpoint, and update hands its arguments to the base class's Invoke, which serializes
 * them, posts the request and waits for the reply.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The SOAP proxy of the server's AssetWSMarkupSegmentTranslation service: the update call the
    /// WSMarkupSegmentTranslation client makes.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSMarkupSegmentTranslationService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSMarkupSegmentTranslationService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public AssetWSMarkupSegmentTranslationService() {
            // Every new instance starts at this local endpoint, so set Url afterwards to reach
            // another server.
            this.Url = "http://localhost:8080/ws/services/AssetWSMarkupSegmentTranslation";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSMarkupSegmentTranslation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSMarkupSegmentTranslation")]
        public void update(string token, AssetWSMarkupSegmentTranslation wSMarkupSegmentTranslation) {
            // The array positions must match update's parameters, and a SOAP fault surfaces here
            // as an exception.
            this.Invoke("update", new object[] {
                        token,
                        wSMarkupSegmentTranslation});
        }
    }
}
