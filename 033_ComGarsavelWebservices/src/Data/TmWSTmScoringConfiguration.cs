using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TmWSTmScoringConfiguration : WSObject {
        
        private double placeholderMismatchPenaltyField;
        
        private bool placeholderMismatchPenaltyFieldSpecified;
        
        private double unreviewedMatchPenaltyField;
        
        private bool unreviewedMatchPenaltyFieldSpecified;
        
        private double outerPlaceholderWeightField;
        
        private bool outerPlaceholderWeightFieldSpecified;
        
        private double sameStemPenaltyField;
        
        private bool sameStemPenaltyFieldSpecified;
        
        private double innerPlaceholderWeightField;
        
        private bool innerPlaceholderWeightFieldSpecified;
        
        private double sIDMismatchPenaltyField;
        
        private bool sIDMismatchPenaltyFieldSpecified;
        
        private double numberWeightField;
        
        private bool numberWeightFieldSpecified;
        
        private double numberDiffPenaltyField;
        
        private bool numberDiffPenaltyFieldSpecified;
        
        private double whitespaceDifferencePenaltyField;
        
        private bool whitespaceDifferencePenaltyFieldSpecified;
        
        private double multipleExactMatchPenaltyField;
        
        private bool multipleExactMatchPenaltyFieldSpecified;
        
        private double metadataMismatchPenaltyField;
        
        private bool metadataMismatchPenaltyFieldSpecified;
        
        private double wordWeightField;
        
        private bool wordWeightFieldSpecified;
        
        private double capitalizationPenaltyField;
        
        private bool capitalizationPenaltyFieldSpecified;
        
        private double assetMismatchPenaltyField;
        
        private bool assetMismatchPenaltyFieldSpecified;
        
        private double punctuationPenaltyField;
        
        private bool punctuationPenaltyFieldSpecified;
        
        private double reverseLeveragePenaltyField;
        
        private bool reverseLeveragePenaltyFieldSpecified;
        
        public double placeholderMismatchPenalty {
            get {
                return this.placeholderMismatchPenaltyField;
            }
            set {
                this.placeholderMismatchPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool placeholderMismatchPenaltySpecified {
            get {
                return this.placeholderMismatchPenaltyFieldSpecified;
            }
            set {
                this.placeholderMismatchPenaltyFieldSpecified = value;
            }
        }
        
        public double unreviewedMatchPenalty {
            get {
                return this.unreviewedMatchPenaltyField;
            }
            set {
                this.unreviewedMatchPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool unreviewedMatchPenaltySpecified {
            get {
                return this.unreviewedMatchPenaltyFieldSpecified;
            }
            set {
                this.unreviewedMatchPenaltyFieldSpecified = value;
            }
        }
        
        public double outerPlaceholderWeight {
            get {
                return this.outerPlaceholderWeightField;
            }
            set {
                this.outerPlaceholderWeightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool outerPlaceholderWeightSpecified {
            get {
                return this.outerPlaceholderWeightFieldSpecified;
            }
            set {
                this.outerPlaceholderWeightFieldSpecified = value;
            }
        }
        
        public double sameStemPenalty {
            get {
                return this.sameStemPenaltyField;
            }
            set {
                this.sameStemPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sameStemPenaltySpecified {
            get {
                return this.sameStemPenaltyFieldSpecified;
            }
            set {
                this.sameStemPenaltyFieldSpecified = value;
            }
        }
        
        public double innerPlaceholderWeight {
            get {
                return this.innerPlaceholderWeightField;
            }
            set {
                this.innerPlaceholderWeightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool innerPlaceholderWeightSpecified {
            get {
                return this.innerPlaceholderWeightFieldSpecified;
            }
            set {
                this.innerPlaceholderWeightFieldSpecified = value;
            }
        }
        
        public double sIDMismatchPenalty {
            get {
                return this.sIDMismatchPenaltyField;
            }
            set {
                this.sIDMismatchPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sIDMismatchPenaltySpecified {
            get {
                return this.sIDMismatchPenaltyFieldSpecified;
            }
            set {
                this.sIDMismatchPenaltyFieldSpecified = value;
            }
        }
        
        public double numberWeight {
            get {
                return this.numberWeightField;
            }
            set {
                this.numberWeightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool numberWeightSpecified {
            get {
                return this.numberWeightFieldSpecified;
            }
            set {
                this.numberWeightFieldSpecified = value;
            }
        }
        
        public double numberDiffPenalty {
            get {
                return this.numberDiffPenaltyField;
            }
            set {
                this.numberDiffPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool numberDiffPenaltySpecified {
            get {
                return this.numberDiffPenaltyFieldSpecified;
            }
            set {
                this.numberDiffPenaltyFieldSpecified = value;
            }
        }
        
        public double whitespaceDifferencePenalty {
            get {
                return this.whitespaceDifferencePenaltyField;
            }
            set {
                this.whitespaceDifferencePenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool whitespaceDifferencePenaltySpecified {
            get {
                return this.whitespaceDifferencePenaltyFieldSpecified;
            }
            set {
                this.whitespaceDifferencePenaltyFieldSpecified = value;
            }
        }
        
        public double multipleExactMatchPenalty {
            get {
                return this.multipleExactMatchPenaltyField;
            }
            set {
                this.multipleExactMatchPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool multipleExactMatchPenaltySpecified {
            get {
                return this.multipleExactMatchPenaltyFieldSpecified;
            }
            set {
                this.multipleExactMatchPenaltyFieldSpecified = value;
            }
        }
        
        public double metadataMismatchPenalty {
            get {
                return this.metadataMismatchPenaltyField;
            }
            set {
                this.metadataMismatchPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool metadataMismatchPenaltySpecified {
            get {
                return this.metadataMismatchPenaltyFieldSpecified;
            }
            set {
                this.metadataMismatchPenaltyFieldSpecified = value;
            }
        }
        
        public double wordWeight {
            get {
                return this.wordWeightField;
            }
            set {
                this.wordWeightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wordWeightSpecified {
            get {
                return this.wordWeightFieldSpecified;
            }
            set {
                this.wordWeightFieldSpecified = value;
            }
        }
        
        public double capitalizationPenalty {
            get {
                return this.capitalizationPenaltyField;
            }
            set {
                this.capitalizationPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool capitalizationPenaltySpecified {
            get {
                return this.capitalizationPenaltyFieldSpecified;
            }
            set {
                this.capitalizationPenaltyFieldSpecified = value;
            }
        }
        
        public double assetMismatchPenalty {
            get {
                return this.assetMismatchPenaltyField;
            }
            set {
                this.assetMismatchPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool assetMismatchPenaltySpecified {
            get {
                return this.assetMismatchPenaltyFieldSpecified;
            }
            set {
                this.assetMismatchPenaltyFieldSpecified = value;
            }
        }
        
        public double punctuationPenalty {
            get {
                return this.punctuationPenaltyField;
            }
            set {
                this.punctuationPenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool punctuationPenaltySpecified {
            get {
                return this.punctuationPenaltyFieldSpecified;
            }
            set {
                this.punctuationPenaltyFieldSpecified = value;
            }
        }
        
        public double reverseLeveragePenalty {
            get {
                return this.reverseLeveragePenaltyField;
            }
            set {
                this.reverseLeveragePenaltyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reverseLeveragePenaltySpecified {
            get {
                return this.reverseLeveragePenaltyFieldSpecified;
            }
            set {
                this.reverseLeveragePenaltyFieldSpecified = value;
            }
        }
    }
}
