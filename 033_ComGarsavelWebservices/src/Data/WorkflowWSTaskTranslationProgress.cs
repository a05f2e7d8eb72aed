using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WorkflowWSTaskTranslationProgress : WSObject {
        
        private int pendingSegmentCountField;
        
        private bool pendingSegmentCountFieldSpecified;
        
        private int translatedSegmentCountField;
        
        private bool translatedSegmentCountFieldSpecified;
        
        private int translatedWordCountField;
        
        private bool translatedWordCountFieldSpecified;
        
        private int pendingWordCountField;
        
        private bool pendingWordCountFieldSpecified;
        
        private int inProgressWordCountField;
        
        private bool inProgressWordCountFieldSpecified;
        
        private double untranslatedWordPercentageField;
        
        private bool untranslatedWordPercentageFieldSpecified;
        
        private int taskIdField;
        
        private bool taskIdFieldSpecified;
        
        private double inProgressWordPercentageField;
        
        private bool inProgressWordPercentageFieldSpecified;
        
        private int totalSegmentCountField;
        
        private bool totalSegmentCountFieldSpecified;
        
        private int reviewedWordCountField;
        
        private bool reviewedWordCountFieldSpecified;
        
        private int reviewedSegmentCountField;
        
        private bool reviewedSegmentCountFieldSpecified;
        
        private double inProgressSegmentPercentageField;
        
        private bool inProgressSegmentPercentageFieldSpecified;
        
        private double pendingWordPercentageField;
        
        private bool pendingWordPercentageFieldSpecified;
        
        private double untranslatedSegmentPercentageField;
        
        private bool untranslatedSegmentPercentageFieldSpecified;
        
        private int totalWordCountField;
        
        private bool totalWordCountFieldSpecified;
        
        private int untranslatedSegmentCountField;
        
        private bool untranslatedSegmentCountFieldSpecified;
        
        private double pendingSegmentPercentageField;
        
        private bool pendingSegmentPercentageFieldSpecified;
        
        private double reviewedWordPercentageField;
        
        private bool reviewedWordPercentageFieldSpecified;
        
        private int inProgressSegmentCountField;
        
        private bool inProgressSegmentCountFieldSpecified;
        
        private double translatedWordPercentageField;
        
        private bool translatedWordPercentageFieldSpecified;
        
        private double translatedSegmentPercentageField;
        
        private bool translatedSegmentPercentageFieldSpecified;
        
        private double reviewedSegmentPercentageField;
        
        private bool reviewedSegmentPercentageFieldSpecified;
        
        private int untranslatedWordCountField;
        
        private bool untranslatedWordCountFieldSpecified;
        
        public int pendingSegmentCount {
            get {
                return this.pendingSegmentCountField;
            }
            set {
                this.pendingSegmentCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool pendingSegmentCountSpecified {
            get {
                return this.pendingSegmentCountFieldSpecified;
            }
            set {
                this.pendingSegmentCountFieldSpecified = value;
            }
        }
        
        public int translatedSegmentCount {
            get {
                return this.translatedSegmentCountField;
            }
            set {
                this.translatedSegmentCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool translatedSegmentCountSpecified {
            get {
                return this.translatedSegmentCountFieldSpecified;
            }
            set {
                this.translatedSegmentCountFieldSpecified = value;
            }
        }
        
        public int translatedWordCount {
            get {
                return this.translatedWordCountField;
            }
            set {
                this.translatedWordCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool translatedWordCountSpecified {
            get {
                return this.translatedWordCountFieldSpecified;
            }
            set {
                this.translatedWordCountFieldSpecified = value;
            }
        }
        
        public int pendingWordCount {
            get {
                return this.pendingWordCountField;
            }
            set {
                this.pendingWordCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool pendingWordCountSpecified {
            get {
                return this.pendingWordCountFieldSpecified;
            }
            set {
                this.pendingWordCountFieldSpecified = value;
            }
        }
        
        public int inProgressWordCount {
            get {
                return this.inProgressWordCountField;
            }
            set {
                this.inProgressWordCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool inProgressWordCountSpecified {
            get {
                return this.inProgressWordCountFieldSpecified;
            }
            set {
                this.inProgressWordCountFieldSpecified = value;
            }
        }
        
        public double untranslatedWordPercentage {
            get {
                return this.untranslatedWordPercentageField;
            }
            set {
                this.untranslatedWordPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool untranslatedWordPercentageSpecified {
            get {
                return this.untranslatedWordPercentageFieldSpecified;
            }
            set {
                this.untranslatedWordPercentageFieldSpecified = value;
            }
        }
        
        public int taskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool taskIdSpecified {
            get {
                return this.taskIdFieldSpecified;
            }
            set {
                this.taskIdFieldSpecified = value;
            }
        }
        
        public double inProgressWordPercentage {
            get {
                return this.inProgressWordPercentageField;
            }
            set {
                this.inProgressWordPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool inProgressWordPercentageSpecified {
            get {
                return this.inProgressWordPercentageFieldSpecified;
            }
            set {
                this.inProgressWordPercentageFieldSpecified = value;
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool totalSegmentCountSpecified {
            get {
                return this.totalSegmentCountFieldSpecified;
            }
            set {
                this.totalSegmentCountFieldSpecified = value;
            }
        }
        
        public int reviewedWordCount {
            get {
                return this.reviewedWordCountField;
            }
            set {
                this.reviewedWordCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reviewedWordCountSpecified {
            get {
                return this.reviewedWordCountFieldSpecified;
            }
            set {
                this.reviewedWordCountFieldSpecified = value;
            }
        }
        
        public int reviewedSegmentCount {
            get {
                return this.reviewedSegmentCountField;
            }
            set {
                this.reviewedSegmentCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reviewedSegmentCountSpecified {
            get {
                return this.reviewedSegmentCountFieldSpecified;
            }
            set {
                this.reviewedSegmentCountFieldSpecified = value;
            }
        }
        
        public double inProgressSegmentPercentage {
            get {
                return this.inProgressSegmentPercentageField;
            }
            set {
                this.inProgressSegmentPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool inProgressSegmentPercentageSpecified {
            get {
                return this.inProgressSegmentPercentageFieldSpecified;
            }
            set {
                this.inProgressSegmentPercentageFieldSpecified = value;
            }
        }
        
        public double pendingWordPercentage {
            get {
                return this.pendingWordPercentageField;
            }
            set {
                this.pendingWordPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool pendingWordPercentageSpecified {
            get {
                return this.pendingWordPercentageFieldSpecified;
            }
            set {
                this.pendingWordPercentageFieldSpecified = value;
            }
        }
        
        public double untranslatedSegmentPercentage {
            get {
                return this.untranslatedSegmentPercentageField;
            }
            set {
                this.untranslatedSegmentPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool untranslatedSegmentPercentageSpecified {
            get {
                return this.untranslatedSegmentPercentageFieldSpecified;
            }
            set {
                this.untranslatedSegmentPercentageFieldSpecified = value;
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool totalWordCountSpecified {
            get {
                return this.totalWordCountFieldSpecified;
            }
            set {
                this.totalWordCountFieldSpecified = value;
            }
        }
        
        public int untranslatedSegmentCount {
            get {
                return this.untranslatedSegmentCountField;
            }
            set {
                this.untranslatedSegmentCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool untranslatedSegmentCountSpecified {
            get {
                return this.untranslatedSegmentCountFieldSpecified;
            }
            set {
                this.untranslatedSegmentCountFieldSpecified = value;
            }
        }
        
        public double pendingSegmentPercentage {
            get {
                return this.pendingSegmentPercentageField;
            }
            set {
                this.pendingSegmentPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool pendingSegmentPercentageSpecified {
            get {
                return this.pendingSegmentPercentageFieldSpecified;
            }
            set {
                this.pendingSegmentPercentageFieldSpecified = value;
            }
        }
        
        public double reviewedWordPercentage {
            get {
                return this.reviewedWordPercentageField;
            }
            set {
                this.reviewedWordPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reviewedWordPercentageSpecified {
            get {
                return this.reviewedWordPercentageFieldSpecified;
            }
            set {
                this.reviewedWordPercentageFieldSpecified = value;
            }
        }
        
        public int inProgressSegmentCount {
            get {
                return this.inProgressSegmentCountField;
            }
            set {
                this.inProgressSegmentCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool inProgressSegmentCountSpecified {
            get {
                return this.inProgressSegmentCountFieldSpecified;
            }
            set {
                this.inProgressSegmentCountFieldSpecified = value;
            }
        }
        
        public double translatedWordPercentage {
            get {
                return this.translatedWordPercentageField;
            }
            set {
                this.translatedWordPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool translatedWordPercentageSpecified {
            get {
                return this.translatedWordPercentageFieldSpecified;
            }
            set {
                this.translatedWordPercentageFieldSpecified = value;
            }
        }
        
        public double translatedSegmentPercentage {
            get {
                return this.translatedSegmentPercentageField;
            }
            set {
                this.translatedSegmentPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool translatedSegmentPercentageSpecified {
            get {
                return this.translatedSegmentPercentageFieldSpecified;
            }
            set {
                this.translatedSegmentPercentageFieldSpecified = value;
            }
        }
        
        public double reviewedSegmentPercentage {
            get {
                return this.reviewedSegmentPercentageField;
            }
            set {
                this.reviewedSegmentPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reviewedSegmentPercentageSpecified {
            get {
                return this.reviewedSegmentPercentageFieldSpecified;
            }
            set {
                this.reviewedSegmentPercentageFieldSpecified = value;
            }
        }
        
        public int untranslatedWordCount {
            get {
                return this.untranslatedWordCountField;
            }
            set {
                this.untranslatedWordCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool untranslatedWordCountSpecified {
            get {
                return this.untranslatedWordCountFieldSpecified;
            }
            set {
                this.untranslatedWordCountFieldSpecified = value;
            }
        }
    }
}
