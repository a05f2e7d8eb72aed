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
    public class AssetWSTextSegmentPlaceholder : WSObject
    {
        private string textField;

        private int pHIdField;

        private bool pHIdFieldSpecified;

        public string text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        public int pHId
        {
            get
            {
                return this.pHIdField;
            }
            set
            {
                this.pHIdField = value;
            }
        }

        [SoapIgnore]
        public bool pHIdSpecified
        {
            get
            {
                return this.pHIdFieldSpecified;
            }
            set
            {
                this.pHIdFieldSpecified = value;
            }
        }
    }
}
