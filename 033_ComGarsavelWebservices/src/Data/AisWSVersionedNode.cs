using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A node of the content store that keeps versions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AisWSVersionedNode : AisWSNode {
    }
}
