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
    [SoapInclude(typeof(AssetWSSegmentTranslation))]
    [SoapInclude(typeof(AssetWSMarkupSegmentTranslation))]
    [SoapInclude(typeof(AssetWSBinaryMarkupSegmentTranslation))]
    [SoapInclude(typeof(AssetWSBoundarySegmentTranslation))]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class AssetWSSegmentTranslationBase : WSObject
    {
        private string tagField;

        public string tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }
    }
}
