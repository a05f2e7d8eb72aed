/*
 * Holds one document's translation as a flat set of read/write properties. Each property is backed
 * by a private field with no checks, so any value, null included, is stored and returned exactly
 * as given. Because every property is public with both accessors, XmlSerializer and SOAP encoding
 * can read and fill them.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A document's translation: its source and target, languages, segments, TM and termbase.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AssetWSAssetTranslation : WSObject {
        
        /// <summary>
        /// The source and target halves are kept in separate fields, and nothing here ties
        /// sourceAisNode to sourcePath or checks that the two agree, so setting one leaves the
        /// other unchanged.
        /// </summary>
        private AisWSNode sourceAisNodeField;
        
        private AisWSNode targetAisNodeField;
        
        private string sourcePathField;
        
        private string targetPathField;
        
        private LinguisticWSLanguage sourceLanguageField;
        
        private LinguisticWSLanguage targetLanguageField;
        
        /// <summary>
        /// segments and textSegments are independent arrays: setting one leaves the other as it
        /// was, and nothing checks that the two list the same segments.
        /// </summary>
        private AssetWSSegmentTranslationBase[] segmentsField;
        
        private AssetWSTextSegmentTranslation[] textSegmentsField;
        
        private TmWSTm tmField;
        
        private TdWSTd tdField;
        
        public AisWSNode sourceAisNode {
            get {
                return this.sourceAisNodeField;
            }
            set {
                this.sourceAisNodeField = value;
            }
        }
        
        public AisWSNode targetAisNode {
            get {
                return this.targetAisNodeField;
            }
            set {
                this.targetAisNodeField = value;
            }
        }
        
        public string sourcePath {
            get {
                return this.sourcePathField;
            }
            set {
                this.sourcePathField = value;
            }
        }
        
        public string targetPath {
            get {
                return this.targetPathField;
            }
            set {
                this.targetPathField = value;
            }
        }
        
        public LinguisticWSLanguage sourceLanguage {
            get {
                return this.sourceLanguageField;
            }
            set {
                this.sourceLanguageField = value;
            }
        }
        
        /// <summary>
        /// Source and target languages are separate references, and the class lets them be equal or
        /// null.
        /// </summary>
        public LinguisticWSLanguage targetLanguage {
            get {
                return this.targetLanguageField;
            }
            set {
                this.targetLanguageField = value;
            }
        }
        
        public AssetWSSegmentTranslationBase[] segments {
            get {
                return this.segmentsField;
            }
            set {
                // Stores the caller's array itself, not a copy, so later changes to that array's
                // elements show through this property.
                this.segmentsField = value;
            }
        }
        
        public AssetWSTextSegmentTranslation[] textSegments {
            get {
                return this.textSegmentsField;
            }
            set {
                this.textSegmentsField = value;
            }
        }
        
        public TmWSTm tm {
            get {
                return this.tmField;
            }
            set {
                this.tmField = value;
            }
        }
        
        public TdWSTd td {
            get {
                return this.tdField;
            }
            set {
                this.tdField = value;
            }
        }
    }
}
