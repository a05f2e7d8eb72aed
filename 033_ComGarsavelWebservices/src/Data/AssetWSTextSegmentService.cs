/*
 * Updates a text segment on the server in a blocking SOAP RPC call: the constructor sets the
 * endpoint, and update forwards its token and segment to Invoke from the base class.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The SOAP proxy of the server's AssetWSTextSegment service: the update call the WSTextSegment
    /// client makes.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetWSTextSegmentService", Namespace="http://webservices.garsavel.com/")]
    public class AssetWSTextSegmentService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public AssetWSTextSegmentService() {
            // Each instance begins here, so reassign Url before calling update to reach another
            // server.
            this.Url = "http://localhost:8080/ws/services/AssetWSTextSegment";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegment", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.AssetWSTextSegment")]
        public void update(string token, AssetWSTextSegment wSTextSegment) {
            // The array order follows the method's parameters, and a failed call throws instead of
            // returning.
            this.Invoke("update", new object[] {
                        token,
                        wSTextSegment});
        }
    }
}
