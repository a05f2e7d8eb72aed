/*
 * The server's version as three integers (major, minor and patch), carried in SOAP under their
 * lowercase property names. A new instance holds 0, 0, 0 until set. The class has no comparison of
 * its own, so ordering means comparing major, then minor, then patch; for example, 2.1.0 is later
 * than 2.0.9.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The server's version.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WSVersion : WSObject {
        
        private int majorVersionField;
        
        private int minorVersionField;
        
        /// <summary>
        /// There is no range check, so negative values are stored as given.
        /// </summary>
        private int patchLevelField;
        
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        public int minorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        public int patchLevel {
            get {
                return this.patchLevelField;
            }
            set {
                this.patchLevelField = value;
            }
        }
    }
}
