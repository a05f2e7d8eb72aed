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
    [SoapInclude(typeof(AssetWSTextSegment))]
    [SoapInclude(typeof(AssetWSMarkupSegment))]
    [SoapInclude(typeof(AssetWSBinaryMarkupSegment))]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class AssetWSSegment : AssetWSSegmentBase
    {
        private string contentField;

        private string sequenceField;

        public string content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        public string sequence
        {
            get
            {
                return this.sequenceField;
            }
            set
            {
                this.sequenceField = value;
            }
        }
    }
}
