/*
 * ScopingWSAssetTranslationScope is a serializable SOAP data object that records one translation's
 * source and target paths and languages together with integer counts of words and segments. Each
 * property reads and writes its own backing field, with no checks and no computed totals. The
 * SoapInclude attribute makes the serializer aware of ScopingWSAggregateTranslationScope, so a
 * value of that subclass can travel wherever this type is declared. The two types thus form a tree
 * in which an aggregate holds further scopes of either kind.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The scope of a document's translation: its word and segment counts by match kind.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSAggregateTranslationScope))]
    public class ScopingWSAssetTranslationScope : WSObject {
        
        /// <summary>
        /// The integer counts default to 0, so a count never set cannot be told apart from a real
        /// zero.
        /// </summary>
        private int multipleExactWordCountField;
        
        private string targetPathField;
        
        private int iceWordCountField;
        
        private string sourcePathField;
        
        private int totalSegmentCountField;
        
        /// <summary>
        /// The two language references start out null when the server leaves them out.
        /// </summary>
        private LinguisticWSLanguage targetLanguageField;
        
        private int repetitionWordCountField;
        
        /// <summary>
        /// Stored exactly as given. Nothing checks this total against the individual counts, so
        /// callers must not assume the parts add up to it.
        /// </summary>
        private int totalWordCountField;
        
        private int mTWordsField;
        
        private LinguisticWSLanguage sourceLanguageField;
        
        private int perfectWordCountField;
        
        /// <summary>
        /// The only count held as an array. The code gives no meaning to the positions in it, and
        /// it may be null.
        /// </summary>
        private int[] fuzzyWordCountField;
        
        public int multipleExactWordCount {
            get {
                return this.multipleExactWordCountField;
            }
            set {
                this.multipleExactWordCountField = value;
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
        
        public int iceWordCount {
            get {
                return this.iceWordCountField;
            }
            set {
                this.iceWordCountField = value;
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
        
        public int totalSegmentCount {
            get {
                return this.totalSegmentCountField;
            }
            set {
                this.totalSegmentCountField = value;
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
        
        public int repetitionWordCount {
            get {
                return this.repetitionWordCountField;
            }
            set {
                this.repetitionWordCountField = value;
            }
        }
        
        public int totalWordCount {
            get {
                return this.totalWordCountField;
            }
            set {
                this.totalWordCountField = value;
            }
        }
        
        public int mTWords {
            get {
                return this.mTWordsField;
            }
            set {
                this.mTWordsField = value;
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
        
        public int perfectWordCount {
            get {
                return this.perfectWordCountField;
            }
            set {
                this.perfectWordCountField = value;
            }
        }
        
        public int[] fuzzyWordCount {
            get {
                return this.fuzzyWordCountField;
            }
            set {
                this.fuzzyWordCountField = value;
            }
        }
    }
}
