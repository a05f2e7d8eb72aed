namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getAllChildrenCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal getAllChildrenCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AisWSNode[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getChildrenCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal getChildrenCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AisWSNode[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getLockOwnerCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getLockOwnerCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public UserWSUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSUser)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getParentCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getParentCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AisWSNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getFuzzyPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getFuzzyPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getCostModelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getCostModels_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getCostModels_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CostmodelWSCostModel[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CostmodelWSCostModel[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class addUserCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addUserCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class removeUserCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal removeUserCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public UserWSGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserWSGroup)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getAssignedMTServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getAssignedMTServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTService Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MtWSMTService)(this.results[0]));
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getMTServiceCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTServiceCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTService Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MtWSMTService)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getMTAdaptersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTAdaptersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTAdapter[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MtWSMTAdapter[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getMTAdapterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTAdapterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTAdapter Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MtWSMTAdapter)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getMTAdapter2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMTAdapter2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public MtWSMTAdapter Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MtWSMTAdapter)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class create_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal create_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AisWSNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSNode)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getContentCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getContentCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AisWSContentCategory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSContentCategory[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getContentCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getContentCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AisWSContentCategory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSContentCategory)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getContentCategory2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getContentCategory2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AisWSContentCategory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSContentCategory)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class getCustomAisPropertyKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCustomAisPropertyKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public AisWSAisPropertyKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AisWSAisPropertyKey)(this.results[0]));
            }
        }
    }
}
