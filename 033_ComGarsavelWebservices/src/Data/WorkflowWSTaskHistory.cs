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
    public class WorkflowWSTaskHistory : WSObject
    {
        private WorkflowWSTaskStepHistory[] stepsHistoryField;

        private UserWSUser lastHumanStepUserField;

        public WorkflowWSTaskStepHistory[] stepsHistory
        {
            get
            {
                return this.stepsHistoryField;
            }
            set
            {
                this.stepsHistoryField = value;
            }
        }

        public UserWSUser lastHumanStepUser
        {
            get
            {
                return this.lastHumanStepUserField;
            }
            set
            {
                this.lastHumanStepUserField = value;
            }
        }
    }
}
