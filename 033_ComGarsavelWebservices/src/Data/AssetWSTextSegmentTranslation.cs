namespace Com.Garsavel.Webservices.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    [SoapType(Namespace = "http://webservices.garsavel.com/data")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class AssetWSTextSegmentTranslation : AssetWSSegmentTranslation
    {
        private AssetWSTextSegmentPlaceholder[] targetPlaceholdersField;

        private AssetWSTextSegmentPlaceholder[] sourcePlaceholdersField;

        private bool isTmTranslatedField;

        private bool isTmTranslatedFieldSpecified;

        private bool isManuallyTranslatedField;

        private bool isManuallyTranslatedFieldSpecified;

        private string commentsField;

        private bool isRepairTranslatedField;

        private bool isRepairTranslatedFieldSpecified;

        private bool isExactTranslatedField;

        private bool isExactTranslatedFieldSpecified;

        private AssetWSTranslationType translationTypeField;

        private bool translationTypeFieldSpecified;

        private AssetWSTextSegment targetSegmentField;

        private bool isNotTranslatedField;

        private bool isNotTranslatedFieldSpecified;

        private int tMScoreField;

        private bool tMScoreFieldSpecified;

        private AssetWSRepetitionStatus repetitionStatusField;

        private bool repetitionStatusFieldSpecified;

        private AssetWSLockStatus lockStatusField;

        private bool lockStatusFieldSpecified;

        private bool isFuzzyTranslatedField;

        private bool isFuzzyTranslatedFieldSpecified;

        private int maximumTargetLengthField;

        private bool maximumTargetLengthFieldSpecified;

        private bool isICETranslatedField;

        private bool isICETranslatedFieldSpecified;

        private AssetWSTranslationStatus translationStatusField;

        private bool translationStatusFieldSpecified;

        private bool isHumanTranslatedField;

        private bool isHumanTranslatedFieldSpecified;

        public AssetWSTextSegmentPlaceholder[] targetPlaceholders
        {
            get
            {
                return this.targetPlaceholdersField;
            }
            set
            {
                this.targetPlaceholdersField = value;
            }
        }

        public AssetWSTextSegmentPlaceholder[] sourcePlaceholders
        {
            get
            {
                return this.sourcePlaceholdersField;
            }
            set
            {
                this.sourcePlaceholdersField = value;
            }
        }

        public bool isTmTranslated
        {
            get
            {
                return this.isTmTranslatedField;
            }
            set
            {
                this.isTmTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isTmTranslatedSpecified
        {
            get
            {
                return this.isTmTranslatedFieldSpecified;
            }
            set
            {
                this.isTmTranslatedFieldSpecified = value;
            }
        }

        public bool isManuallyTranslated
        {
            get
            {
                return this.isManuallyTranslatedField;
            }
            set
            {
                this.isManuallyTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isManuallyTranslatedSpecified
        {
            get
            {
                return this.isManuallyTranslatedFieldSpecified;
            }
            set
            {
                this.isManuallyTranslatedFieldSpecified = value;
            }
        }

        public string comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }

        public bool isRepairTranslated
        {
            get
            {
                return this.isRepairTranslatedField;
            }
            set
            {
                this.isRepairTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isRepairTranslatedSpecified
        {
            get
            {
                return this.isRepairTranslatedFieldSpecified;
            }
            set
            {
                this.isRepairTranslatedFieldSpecified = value;
            }
        }

        public bool isExactTranslated
        {
            get
            {
                return this.isExactTranslatedField;
            }
            set
            {
                this.isExactTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isExactTranslatedSpecified
        {
            get
            {
                return this.isExactTranslatedFieldSpecified;
            }
            set
            {
                this.isExactTranslatedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public AssetWSTranslationType translationType
        {
            get
            {
                return this.translationTypeField;
            }
            set
            {
                this.translationTypeField = value;
            }
        }

        [SoapIgnore]
        public bool translationTypeSpecified
        {
            get
            {
                return this.translationTypeFieldSpecified;
            }
            set
            {
                this.translationTypeFieldSpecified = value;
            }
        }

        public AssetWSTextSegment targetSegment
        {
            get
            {
                return this.targetSegmentField;
            }
            set
            {
                this.targetSegmentField = value;
            }
        }

        public bool isNotTranslated
        {
            get
            {
                return this.isNotTranslatedField;
            }
            set
            {
                this.isNotTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isNotTranslatedSpecified
        {
            get
            {
                return this.isNotTranslatedFieldSpecified;
            }
            set
            {
                this.isNotTranslatedFieldSpecified = value;
            }
        }

        public int tMScore
        {
            get
            {
                return this.tMScoreField;
            }
            set
            {
                this.tMScoreField = value;
            }
        }

        [SoapIgnore]
        public bool tMScoreSpecified
        {
            get
            {
                return this.tMScoreFieldSpecified;
            }
            set
            {
                this.tMScoreFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public AssetWSRepetitionStatus repetitionStatus
        {
            get
            {
                return this.repetitionStatusField;
            }
            set
            {
                this.repetitionStatusField = value;
            }
        }

        [SoapIgnore]
        public bool repetitionStatusSpecified
        {
            get
            {
                return this.repetitionStatusFieldSpecified;
            }
            set
            {
                this.repetitionStatusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public AssetWSLockStatus lockStatus
        {
            get
            {
                return this.lockStatusField;
            }
            set
            {
                this.lockStatusField = value;
            }
        }

        [SoapIgnore]
        public bool lockStatusSpecified
        {
            get
            {
                return this.lockStatusFieldSpecified;
            }
            set
            {
                this.lockStatusFieldSpecified = value;
            }
        }

        public bool isFuzzyTranslated
        {
            get
            {
                return this.isFuzzyTranslatedField;
            }
            set
            {
                this.isFuzzyTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isFuzzyTranslatedSpecified
        {
            get
            {
                return this.isFuzzyTranslatedFieldSpecified;
            }
            set
            {
                this.isFuzzyTranslatedFieldSpecified = value;
            }
        }

        public int maximumTargetLength
        {
            get
            {
                return this.maximumTargetLengthField;
            }
            set
            {
                this.maximumTargetLengthField = value;
            }
        }

        [SoapIgnore]
        public bool maximumTargetLengthSpecified
        {
            get
            {
                return this.maximumTargetLengthFieldSpecified;
            }
            set
            {
                this.maximumTargetLengthFieldSpecified = value;
            }
        }

        public bool isICETranslated
        {
            get
            {
                return this.isICETranslatedField;
            }
            set
            {
                this.isICETranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isICETranslatedSpecified
        {
            get
            {
                return this.isICETranslatedFieldSpecified;
            }
            set
            {
                this.isICETranslatedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public AssetWSTranslationStatus translationStatus
        {
            get
            {
                return this.translationStatusField;
            }
            set
            {
                this.translationStatusField = value;
            }
        }

        [SoapIgnore]
        public bool translationStatusSpecified
        {
            get
            {
                return this.translationStatusFieldSpecified;
            }
            set
            {
                this.translationStatusFieldSpecified = value;
            }
        }

        public bool isHumanTranslated
        {
            get
            {
                return this.isHumanTranslatedField;
            }
            set
            {
                this.isHumanTranslatedField = value;
            }
        }

        [SoapIgnore]
        public bool isHumanTranslatedSpecified
        {
            get
            {
                return this.isHumanTranslatedFieldSpecified;
            }
            set
            {
                this.isHumanTranslatedFieldSpecified = value;
            }
        }
    }
}
