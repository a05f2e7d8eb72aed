namespace Com.Garsavel.Webservices.Data {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinkageWSLinkManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSUserPreferences))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSWorkflowManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSHumanAction))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ExchangeWSExportResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSAssetManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinguisticWSLanguagePair))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ReviewWSReviewManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteWSQuoteManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSScopeManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSIssueHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSIssue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSDependentIssue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSIndependentIssue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SqlWSConnectionManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttributeWSAttributeManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSAssetTranslationScope))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSAggregateTranslationScope))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RuleWSRuleManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSLocaleCosts))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSCostModelLocale))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdTermHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelEvaluationResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSAssetTranslation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BackgroundWSBackgroundJob))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NotificationWSNotificationManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ExchangeWSExportImportManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSTaskHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSWorkflowPhase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSAssetTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdTermTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdEntryTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteWSQuoteTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSUserManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSWorkflowTransition))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSProject))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSProjectGroup))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSWorkflowStep))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSTaskStep))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSAutomaticTaskStep))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSHumanTaskStep))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSProjectTranslationProgress))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSSegmentTranslationBase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSSegmentTranslation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSTextSegmentTranslation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSMarkupSegmentTranslation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSBinaryMarkupSegmentTranslation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSBoundarySegmentTranslation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSMimeTypeManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinkageWSLink))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSMimeType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MtWSMTResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinguisticWSFilterConfiguration))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSAisPropertyKey))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSMountManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSTextSegmentPlaceholder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSSegmentBase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSSegment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSMarkupSegment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSBinaryMarkupSegment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSTextSegment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSBoundarySegment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ReviewWSReviewError))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LicenseWSLicenseManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSScopingConfiguration))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSTaskTranslationProgress))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteWSQuote))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BackgroundWSBackgroundManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ExchangeWSImportResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdEntryHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSAisManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MtWSMTServiceManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RuleWSRule))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NotificationWSNotification))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ComponentWSComponentManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LicenseWSLicense))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LicenseWSNumericLicense))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSContentCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmScoringConfiguration))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteWSQuoteDocument))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSTextSegmentTranslationHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSMount))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSFilesystemMount))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinguisticWSLinguisticManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DeploymentWSDeploymentManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RuleWSRecurrence))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModel))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSCostModel))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ReviewWSReviewErrorType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ReviewWSReviewErrorSeverity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ReviewWSQualityModel))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSWorkflow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ComponentWSComponentConfiguration))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MtWSMTConfiguration))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MtWSMTService))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSMetaDataNode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSNode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSVersionedNode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTm))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmGroup))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSGroup))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSClient))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSLocale))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSWorkgroup))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSRole))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSProjectType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdTerm))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdEntry))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ConfigurationWSConfigurationManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSTaskStepHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTd))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdGroup))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinguisticWSLanguage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmEntry))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmHit))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MtWSMTAdapter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WSVersion))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSUserType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSVendor))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSUser))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WSContext))]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSScopeRange))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelRule))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCompositeCostModelRule))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSSimpleCostModelRule))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttributeWSAttributeDescriptor))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSAsset))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteWSQuoteChangeLogEntry))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSIssueManager))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelClause))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelActionClause))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelConditionClause))]
    public class WSObject {

        private string tokenField;

        private int idField;

        private bool idFieldSpecified;

        private string displayStringField;

        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        public string displayString {
            get {
                return this.displayStringField;
            }
            set {
                this.displayStringField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssetWSAssetTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdTermTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TdWSTdEntryTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuoteWSQuoteTask))]
    public class WorkflowWSTask : WSObject {

        private int statusField;

        private bool statusFieldSpecified;

        private AisWSNode sourceAisNodeField;

        private System.DateTime completionDateField;

        private bool completionDateFieldSpecified;

        private WorkflowWSWorkflowPhase currentWorkflowPhaseField;

        private string targetPathField;

        private string sourcePathField;

        private AisWSNode targetAssetField;

        private WorkflowWSWorkflow workflowField;

        private WorkflowWSTaskStep currentTaskStepField;

        private int taskNumberInProjectField;

        private bool taskNumberInProjectFieldSpecified;

        private System.DateTime dueDateField;

        private bool dueDateFieldSpecified;

        private AisWSNode targetAisNodeField;

        private int priorityField;

        private bool priorityFieldSpecified;

        private string daemonLocationField;

        private UserWSUser creatorField;

        private AisWSNode sourceAssetField;

        private WorkflowWSTask[] subTasksField;

        private System.DateTime creationDateField;

        private bool creationDateFieldSpecified;

        private string[] attributesField;

        private WorkflowWSTaskStatus taskStatusField;

        private bool taskStatusFieldSpecified;

        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }

        public AisWSNode sourceAisNode {
            get {
                return this.sourceAisNodeField;
            }
            set {
                this.sourceAisNodeField = value;
            }
        }

        public System.DateTime completionDate {
            get {
                return this.completionDateField;
            }
            set {
                this.completionDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool completionDateSpecified {
            get {
                return this.completionDateFieldSpecified;
            }
            set {
                this.completionDateFieldSpecified = value;
            }
        }

        public WorkflowWSWorkflowPhase currentWorkflowPhase {
            get {
                return this.currentWorkflowPhaseField;
            }
            set {
                this.currentWorkflowPhaseField = value;
            }
        }

        public string targetPath {
            get {
                return this.targetPathField;
            }
            set {
                this.targetPathField = value;
            }
        }

        public string sourcePath {
            get {
                return this.sourcePathField;
            }
            set {
                this.sourcePathField = value;
            }
        }

        public AisWSNode targetAsset {
            get {
                return this.targetAssetField;
            }
            set {
                this.targetAssetField = value;
            }
        }

        public WorkflowWSWorkflow workflow {
            get {
                return this.workflowField;
            }
            set {
                this.workflowField = value;
            }
        }

        public WorkflowWSTaskStep currentTaskStep {
            get {
                return this.currentTaskStepField;
            }
            set {
                this.currentTaskStepField = value;
            }
        }

        public int taskNumberInProject {
            get {
                return this.taskNumberInProjectField;
            }
            set {
                this.taskNumberInProjectField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool taskNumberInProjectSpecified {
            get {
                return this.taskNumberInProjectFieldSpecified;
            }
            set {
                this.taskNumberInProjectFieldSpecified = value;
            }
        }

        public System.DateTime dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool dueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }

        public AisWSNode targetAisNode {
            get {
                return this.targetAisNodeField;
            }
            set {
                this.targetAisNodeField = value;
            }
        }

        public int priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool prioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
            }
        }

        public string daemonLocation {
            get {
                return this.daemonLocationField;
            }
            set {
                this.daemonLocationField = value;
            }
        }

        public UserWSUser creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }

        public AisWSNode sourceAsset {
            get {
                return this.sourceAssetField;
            }
            set {
                this.sourceAssetField = value;
            }
        }

        public WorkflowWSTask[] subTasks {
            get {
                return this.subTasksField;
            }
            set {
                this.subTasksField = value;
            }
        }

        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }

        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public WorkflowWSTaskStatus taskStatus {
            get {
                return this.taskStatusField;
            }
            set {
                this.taskStatusField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool taskStatusSpecified {
            get {
                return this.taskStatusFieldSpecified;
            }
            set {
                this.taskStatusFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class QuoteWSQuoteTask : WorkflowWSTask {

        private QuoteWSQuote quoteField;

        public QuoteWSQuote quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class QuoteWSQuote : WSObject {

        private QuoteWSQuoteStatus statusField;

        private bool statusFieldSpecified;

        private UserWSUser requestorField;

        private WorkflowWSProjectType projectTypeField;

        private UserWSLocale sourceLocaleField;

        private string descriptionField;

        private QuoteWSQuoteDocument[] quoteDocumentsField;

        private AisWSNode[] assetsField;

        private QuoteWSQuoteDocument latestQuoteDocumentField;

        private string nameField;

        private UserWSUser creatorField;

        private UserWSClient clientField;

        private System.DateTime creationDateField;

        private bool creationDateFieldSpecified;

        private UserWSLocale[] targetLocalesField;

        private string[] attributesField;

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public QuoteWSQuoteStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }

        public UserWSUser requestor {
            get {
                return this.requestorField;
            }
            set {
                this.requestorField = value;
            }
        }

        public WorkflowWSProjectType projectType {
            get {
                return this.projectTypeField;
            }
            set {
                this.projectTypeField = value;
            }
        }

        public UserWSLocale sourceLocale {
            get {
                return this.sourceLocaleField;
            }
            set {
                this.sourceLocaleField = value;
            }
        }

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public QuoteWSQuoteDocument[] quoteDocuments {
            get {
                return this.quoteDocumentsField;
            }
            set {
                this.quoteDocumentsField = value;
            }
        }

        public AisWSNode[] assets {
            get {
                return this.assetsField;
            }
            set {
                this.assetsField = value;
            }
        }

        public QuoteWSQuoteDocument latestQuoteDocument {
            get {
                return this.latestQuoteDocumentField;
            }
            set {
                this.latestQuoteDocumentField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public UserWSUser creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }

        public UserWSClient client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }

        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }

        public UserWSLocale[] targetLocales {
            get {
                return this.targetLocalesField;
            }
            set {
                this.targetLocalesField = value;
            }
        }

        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class UserWSUser : WSObject {

        private System.DateTime lastLoginDateField;

        private bool lastLoginDateFieldSpecified;

        private UserWSVendor vendorField;

        private string fullNameField;

        private System.DateTime creationDateField;

        private bool creationDateFieldSpecified;

        private UserWSUserType userTypeField;

        private string firstNameField;

        private string[] attributesField;

        private string emailField;

        private string lastNameField;

        private string userNameField;

        public System.DateTime lastLoginDate {
            get {
                return this.lastLoginDateField;
            }
            set {
                this.lastLoginDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool lastLoginDateSpecified {
            get {
                return this.lastLoginDateFieldSpecified;
            }
            set {
                this.lastLoginDateFieldSpecified = value;
            }
        }

        public UserWSVendor vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }

        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }

        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }

        public UserWSUserType userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }

        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }

        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
}
