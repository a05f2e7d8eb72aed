/*
 * Updates a segment on the server through a synchronous SOAP RPC call: update passes its token and
 * segment to the base class's Invoke, which encodes them and blocks until the reply comes back.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The SOAP proxy of the server's AssetWSSegment service: the update call the WSSegment client
    /// makes.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSSegmentService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSSegmentService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public AssetWSSegmentService() {
            // This is the default endpoint; change Url after construction to target another host.
            this.Url = "http://localhost:8080/ws/services/AssetWSSegment";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSSegment", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSSegment")]
        public void update(string token, AssetWSSegment wSSegment) {
            // The result Invoke returns is dropped, since update yields nothing.
            this.Invoke("update", new object[] {
                        token,
                        wSSegment});
        }
    }
}
