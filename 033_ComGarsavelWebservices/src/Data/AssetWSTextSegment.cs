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
    public class AssetWSTextSegment : AssetWSSegment
    {
        private AssetWSTextSegmentPlaceholder[] targetPlaceholdersField;

        private AssetWSTextSegmentPlaceholder[] sourcePlaceholdersField;

        private string commentsField;

        private string sIDField;

        private AssetWSTextSegmentPlaceholder[] placeholdersField;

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

        public string sID
        {
            get
            {
                return this.sIDField;
            }
            set
            {
                this.sIDField = value;
            }
        }

        public AssetWSTextSegmentPlaceholder[] placeholders
        {
            get
            {
                return this.placeholdersField;
            }
            set
            {
                this.placeholdersField = value;
            }
        }
    }
}
