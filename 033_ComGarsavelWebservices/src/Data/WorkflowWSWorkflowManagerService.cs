namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowWSWorkflowManagerService", Namespace="http://webservices.garsavel.com/")]
    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback cancelProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback completeCurrentTaskStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback completeCurrentTaskStep_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup3OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup4OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup4_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup5OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup5_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup6OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup6_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup7OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup7_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup8OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup8_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup9OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup9_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroup_OperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback createWorkflowPhaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectType_OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWorkflowPhaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedProjectCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedProjectCount_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedProjectGroupsForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedProjectGroupsForUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedProjectsForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedProjectsForUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedTaskCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedTaskCount_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedTasksForProjectAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssignedTasksForProjectAndUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultWorkflow_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getHumanActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHumanAction2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getHumanActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupsCreatedByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupsCreatedByUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectType2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjects2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjects2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsCreatedByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsCreatedByUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForClient_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForLocaleAndStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForLocaleAndStatus_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForLocale_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectsForStatus_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasksForAssetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflow2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowPhaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowPhase2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowPhasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWorkflowsByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDefaultWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDefaultWorkflow_OperationCompleted;
        
        private System.Threading.SendOrPostCallback waitForHumanStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback waitForProjectGroupCancellationOperationCompleted;
        
        private System.Threading.SendOrPostCallback waitForProjectGroupCompletionOperationCompleted;
        
        private System.Threading.SendOrPostCallback waitForProjectGroupCompletionOrCancellationOperationCompleted;
        
        /// <remarks/>
        public WorkflowWSWorkflowManagerService() {
            this.Url = "http://localhost:8080/ws/services/WorkflowWSWorkflowManager";
        }
        
        /// <remarks/>
        public event cancelProjectCompletedEventHandler cancelProjectCompleted;
        
        /// <remarks/>
        public event cancelTaskCompletedEventHandler cancelTaskCompleted;
        
        /// <remarks/>
        public event completeCurrentTaskStepCompletedEventHandler4 completeCurrentTaskStepCompleted;
        
        /// <remarks/>
        public event completeCurrentTaskStep_CompletedEventHandler1 completeCurrentTaskStep_Completed;
        
        /// <remarks/>
        public event createProjectGroupCompletedEventHandler createProjectGroupCompleted;
        
        /// <remarks/>
        public event createProjectGroup2CompletedEventHandler createProjectGroup2Completed;
        
        /// <remarks/>
        public event createProjectGroup2_CompletedEventHandler createProjectGroup2_Completed;
        
        /// <remarks/>
        public event createProjectGroup3CompletedEventHandler createProjectGroup3Completed;
        
        /// <remarks/>
        public event createProjectGroup4CompletedEventHandler createProjectGroup4Completed;
        
        /// <remarks/>
        public event createProjectGroup4_CompletedEventHandler createProjectGroup4_Completed;
        
        /// <remarks/>
        public event createProjectGroup5CompletedEventHandler createProjectGroup5Completed;
        
        /// <remarks/>
        public event createProjectGroup5_CompletedEventHandler createProjectGroup5_Completed;
        
        /// <remarks/>
        public event createProjectGroup6CompletedEventHandler createProjectGroup6Completed;
        
        /// <remarks/>
        public event createProjectGroup6_CompletedEventHandler createProjectGroup6_Completed;
        
        /// <remarks/>
        public event createProjectGroup7CompletedEventHandler createProjectGroup7Completed;
        
        /// <remarks/>
        public event createProjectGroup7_CompletedEventHandler createProjectGroup7_Completed;
        
        /// <remarks/>
        public event createProjectGroup8CompletedEventHandler createProjectGroup8Completed;
        
        /// <remarks/>
        public event createProjectGroup8_CompletedEventHandler createProjectGroup8_Completed;
        
        /// <remarks/>
        public event createProjectGroup9CompletedEventHandler createProjectGroup9Completed;
        
        /// <remarks/>
        public event createProjectGroup9_CompletedEventHandler createProjectGroup9_Completed;
        
        /// <remarks/>
        public event createProjectGroup_CompletedEventHandler createProjectGroup_Completed;
        
        /// <remarks/>
        public event createProjectTypeCompletedEventHandler createProjectTypeCompleted;
        
        /// <remarks/>
        public event createTaskCompletedEventHandler1 createTaskCompleted;
        
        /// <remarks/>
        public event createTasksCompletedEventHandler1 createTasksCompleted;
        
        /// <remarks/>
        public event createWorkflowPhaseCompletedEventHandler createWorkflowPhaseCompleted;
        
        /// <remarks/>
        public event deleteProjectTypeCompletedEventHandler deleteProjectTypeCompleted;
        
        /// <remarks/>
        public event deleteProjectType_CompletedEventHandler deleteProjectType_Completed;
        
        /// <remarks/>
        public event deleteWorkflowPhaseCompletedEventHandler deleteWorkflowPhaseCompleted;
        
        /// <remarks/>
        public event getAssignedProjectCountCompletedEventHandler getAssignedProjectCountCompleted;
        
        /// <remarks/>
        public event getAssignedProjectCount_CompletedEventHandler getAssignedProjectCount_Completed;
        
        /// <remarks/>
        public event getAssignedProjectGroupsForUserCompletedEventHandler getAssignedProjectGroupsForUserCompleted;
        
        /// <remarks/>
        public event getAssignedProjectGroupsForUser_CompletedEventHandler getAssignedProjectGroupsForUser_Completed;
        
        /// <remarks/>
        public event getAssignedProjectsForUserCompletedEventHandler getAssignedProjectsForUserCompleted;
        
        /// <remarks/>
        public event getAssignedProjectsForUser_CompletedEventHandler getAssignedProjectsForUser_Completed;
        
        /// <remarks/>
        public event getAssignedTaskCountCompletedEventHandler getAssignedTaskCountCompleted;
        
        /// <remarks/>
        public event getAssignedTaskCount_CompletedEventHandler getAssignedTaskCount_Completed;
        
        /// <remarks/>
        public event getAssignedTasksForProjectAndUserCompletedEventHandler getAssignedTasksForProjectAndUserCompleted;
        
        /// <remarks/>
        public event getAssignedTasksForProjectAndUser_CompletedEventHandler getAssignedTasksForProjectAndUser_Completed;
        
        /// <remarks/>
        public event getDefaultWorkflowCompletedEventHandler getDefaultWorkflowCompleted;
        
        /// <remarks/>
        public event getDefaultWorkflow_CompletedEventHandler getDefaultWorkflow_Completed;
        
        /// <remarks/>
        public event getHumanActionCompletedEventHandler getHumanActionCompleted;
        
        /// <remarks/>
        public event getHumanAction2CompletedEventHandler getHumanAction2Completed;
        
        /// <remarks/>
        public event getHumanActionsCompletedEventHandler getHumanActionsCompleted;
        
        /// <remarks/>
        public event getProjectCompletedEventHandler5 getProjectCompleted;
        
        /// <remarks/>
        public event getProjectGroupCompletedEventHandler1 getProjectGroupCompleted;
        
        /// <remarks/>
        public event getProjectGroupsCreatedByUserCompletedEventHandler getProjectGroupsCreatedByUserCompleted;
    }
}
