/*
 * Carries the outcome of an export call as a SOAP-encoded object in the service's data namespace.
 * It holds three values, and each property reads or writes its backing field directly with no
 * checks, so the XmlSerializer can fill them in when a response is read.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The result of an export: the kit, success and the response stream.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class ExchangeWSExportResult : WSObject {
        
        private string exportKitField;
        
        /// <summary>
        /// A new result reads false until this flag is set, so an instance that never received the
        /// element reports no success.
        /// </summary>
        private bool isSuccessField;
        
        private string responseStreamField;
        
        public string exportKit {
            get {
                return this.exportKitField;
            }
            set {
                this.exportKitField = value;
            }
        }
        
        public bool isSuccess {
            get {
                return this.isSuccessField;
            }
            set {
                this.isSuccessField = value;
            }
        }
        
        public string responseStream {
            get {
                return this.responseStreamField;
            }
            set {
                this.responseStreamField = value;
            }
        }
    }
}
