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
    [SoapInclude(typeof(AssetWSTextSegmentTranslation))]
    [SoapInclude(typeof(AssetWSMarkupSegmentTranslation))]
    [SoapInclude(typeof(AssetWSBinaryMarkupSegmentTranslation))]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class AssetWSSegmentTranslation : AssetWSSegmentTranslationBase
    {
        private string targetField;

        private string sourceField;

        public string target
        {
            get
            {
                return this.targetField;
            }
            set
            {
                this.targetField = value;
            }
        }

        public string source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }
    }
}
