/*
 * Lists the eight validation states a term can carry; the SOAP serializer writes enum members by
 * name, so renaming one changes the wire value.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The validation states of a term.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public enum TdWSTdValidationStatus {
        
        STANDARD,
        
        ACCEPTABLE,
        
        PREFERRED,
        
        OBSOLETED,
        
        FORBIDDEN,
        
        PROVISIONAL,
        
        REJECTED,
        
        UNVALIDATED,
    }
}
