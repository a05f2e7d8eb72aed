#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TmWSTmGroupService", Namespace="http://webservices.garsavel.com/")]
    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback addTMOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTM_OperationCompleted;
        
        private System.Threading.SendOrPostCallback applyOperationCompleted;
        
        private System.Threading.SendOrPostCallback apply_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFreeformOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFreeform_OperationCompleted;
        
        private System.Threading.SendOrPostCallback exactLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback exactLookup2OperationCompleted;
        
        private System.Threading.SendOrPostCallback exactLookup2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback exactLookupByTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback exactLookupByTarget_OperationCompleted;
        
        private System.Threading.SendOrPostCallback exactLookup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssociatedTmGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssociatedTmGroups_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSourceTargetLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSourceTargetLanguages_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTmEntryCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTmEntryCount_OperationCompleted;
        
        private System.Threading.SendOrPostCallback insertOperationCompleted;
        
        private System.Threading.SendOrPostCallback insert2OperationCompleted;
        
        private System.Threading.SendOrPostCallback insert2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback insert_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookup2OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookup2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupAll2OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupAll2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupAll_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupByTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupByTarget2OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupByTarget2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupByTarget_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupConcordanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupConcordanceByTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupConcordanceByTarget_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupConcordance_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupICEOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupICE_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupSubstringOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupSubstringByTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupSubstringByTarget_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookupSubstring_OperationCompleted;
        
        private System.Threading.SendOrPostCallback lookup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback preTranslateOperationCompleted;
        
        private System.Threading.SendOrPostCallback preTranslate_OperationCompleted;
        
        private System.Threading.SendOrPostCallback removeOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTMOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTM_OperationCompleted;
        
        private System.Threading.SendOrPostCallback remove_OperationCompleted;
        
        private System.Threading.SendOrPostCallback searchFreeformOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchFreeform_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTMsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTMs_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setWriteTMOperationCompleted;
        
        private System.Threading.SendOrPostCallback setWriteTM_OperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWithAssetOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWithAsset_OperationCompleted;

        public event addTMCompletedEventHandler addTMCompleted;
        
        public event addTM_CompletedEventHandler addTM_Completed;
        
        public event applyCompletedEventHandler applyCompleted;
        
        public event apply_CompletedEventHandler apply_Completed;
        
        public event deleteFreeformCompletedEventHandler deleteFreeformCompleted;
        
        public event deleteFreeform_CompletedEventHandler deleteFreeform_Completed;
        
        public event exactLookupCompletedEventHandler exactLookupCompleted;
        
        public event exactLookup2CompletedEventHandler exactLookup2Completed;
        
        public event exactLookup2_CompletedEventHandler exactLookup2_Completed;
        
        public event exactLookupByTargetCompletedEventHandler exactLookupByTargetCompleted;
        
        public event exactLookupByTarget_CompletedEventHandler exactLookupByTarget_Completed;
        
        public event exactLookup_CompletedEventHandler exactLookup_Completed;
        
        public event getAssociatedTmGroupsCompletedEventHandler getAssociatedTmGroupsCompleted;
        
        public event getAssociatedTmGroups_CompletedEventHandler getAssociatedTmGroups_Completed;
        
        public event getAttributeCompletedEventHandler9 getAttributeCompleted;
        
        public event getSourceTargetLanguagesCompletedEventHandler getSourceTargetLanguagesCompleted;
        
        public event getSourceTargetLanguages_CompletedEventHandler getSourceTargetLanguages_Completed;
        
        public event getTmEntryCountCompletedEventHandler getTmEntryCountCompleted;
        
        public event getTmEntryCount_CompletedEventHandler getTmEntryCount_Completed;
        
        public event insertCompletedEventHandler insertCompleted;
        
        public event insert2CompletedEventHandler insert2Completed;
        
        public event insert2_CompletedEventHandler insert2_Completed;
        
        public event insert_CompletedEventHandler insert_Completed;
        
        public event lookupCompletedEventHandler1 lookupCompleted;
        
        public event lookup2CompletedEventHandler1 lookup2Completed;
        
        public event lookup2_CompletedEventHandler1 lookup2_Completed;
        
        public event lookupAllCompletedEventHandler lookupAllCompleted;
        
        public event lookupAll2CompletedEventHandler lookupAll2Completed;
        
        public event lookupAll2_CompletedEventHandler lookupAll2_Completed;
        
        public event lookupAll_CompletedEventHandler lookupAll_Completed;
        
        public event lookupByTargetCompletedEventHandler lookupByTargetCompleted;
        
        public event lookupByTarget2CompletedEventHandler lookupByTarget2Completed;
        
        public event lookupByTarget2_CompletedEventHandler lookupByTarget2_Completed;
        
        public event lookupByTarget_CompletedEventHandler lookupByTarget_Completed;
        
        public event lookupConcordanceCompletedEventHandler lookupConcordanceCompleted;
        
        public event lookupConcordanceByTargetCompletedEventHandler lookupConcordanceByTargetCompleted;
        
        public event lookupConcordanceByTarget_CompletedEventHandler lookupConcordanceByTarget_Completed;
        
        public event lookupConcordance_CompletedEventHandler lookupConcordance_Completed;
        
        public event lookupICECompletedEventHandler lookupICECompleted;
        
        public event lookupICE_CompletedEventHandler lookupICE_Completed;
        
        public event lookupSubstringCompletedEventHandler lookupSubstringCompleted;
        
        public event lookupSubstringByTargetCompletedEventHandler lookupSubstringByTargetCompleted;
        
        public event lookupSubstringByTarget_CompletedEventHandler lookupSubstringByTarget_Completed;
        
        public event lookupSubstring_CompletedEventHandler lookupSubstring_Completed;
        
        public event lookup_CompletedEventHandler1 lookup_Completed;
        
        public event preTranslateCompletedEventHandler preTranslateCompleted;
        
        public event preTranslate_CompletedEventHandler preTranslate_Completed;
        
        public event removeCompletedEventHandler2 removeCompleted;
        
        public event removeTMCompletedEventHandler removeTMCompleted;
        
        public event removeTM_CompletedEventHandler removeTM_Completed;
        
        public event remove_CompletedEventHandler remove_Completed;
        
        public event searchFreeformCompletedEventHandler1 searchFreeformCompleted;
        
        public event searchFreeform_CompletedEventHandler1 searchFreeform_Completed;
        
        public event setAttributeCompletedEventHandler9 setAttributeCompleted;
        
        public event setFileAttributeCompletedEventHandler9 setFileAttributeCompleted;
        
        public event setTMsCompletedEventHandler setTMsCompleted;
        
        public event setTMs_CompletedEventHandler setTMs_Completed;
        
        public event setWriteTMCompletedEventHandler setWriteTMCompleted;
        
        public event setWriteTM_CompletedEventHandler setWriteTM_Completed;
        
        public event updateCompletedEventHandler15 updateCompleted;
        
        public event updateWithAssetCompletedEventHandler updateWithAssetCompleted;
        
        public event updateWithAsset_CompletedEventHandler updateWithAsset_Completed;
        public TmWSTmGroupService() {
            this.Url = "http://localhost:8080/ws/services/TmWSTmGroup";
        }
    }
}

#pragma warning restore 1591
