/*
 * Pairs two LinguisticWSLanguage objects, a source and a target, as a SOAP-encoded WSObject. The
 * setters keep the references they are given, so the pair shares those language objects with the
 * code that set them. Nothing stops either side from being null or both sides from being the same
 * object.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A source and a target language.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class LinguisticWSLanguagePair : WSObject {
        
        private LinguisticWSLanguage sourceLanguageField;
        
        private LinguisticWSLanguage targetLanguageField;
        
        public LinguisticWSLanguage sourceLanguage {
            get {
                return this.sourceLanguageField;
            }
            set {
                this.sourceLanguageField = value;
            }
        }
        
        public LinguisticWSLanguage targetLanguage {
            get {
                return this.targetLanguageField;
            }
            set {
                this.targetLanguageField = value;
            }
        }
    }
}
