using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace Com.Garsavel.Webservices.Data {
[System.Web.Services.WebServiceBinding(Name="TdWSTdTermTaskService", Namespace="http://webservices.garsavel.com/")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
public class TdWSTdTermTaskService : Microsoft.Web.Services2.WebServicesClientProtocol {
    
    private System.Threading.SendOrPostCallback cancelOperationCompleted;
    
    private System.Threading.SendOrPostCallback cancel2OperationCompleted;
    
    private System.Threading.SendOrPostCallback cancel2_OperationCompleted;
    
    private System.Threading.SendOrPostCallback cancel_OperationCompleted;
    
    private System.Threading.SendOrPostCallback completeCurrentTaskStepOperationCompleted;
    
    private System.Threading.SendOrPostCallback completeCurrentTaskStep2OperationCompleted;
    
    private System.Threading.SendOrPostCallback completeCurrentTaskStep2_OperationCompleted;
    
    private System.Threading.SendOrPostCallback completeCurrentTaskStep_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getAssetTranslationOperationCompleted;
    
    private System.Threading.SendOrPostCallback getAssetTranslation_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getAttributeOperationCompleted;
    
    private System.Threading.SendOrPostCallback getAutomaticStepsOperationCompleted;
    
    private System.Threading.SendOrPostCallback getAutomaticSteps_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getCompleteAssetTranslationOperationCompleted;
    
    private System.Threading.SendOrPostCallback getCompleteAssetTranslation_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getDurationOperationCompleted;
    
    private System.Threading.SendOrPostCallback getDuration_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getExpectedDurationOperationCompleted;
    
    private System.Threading.SendOrPostCallback getExpectedDuration_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getHumanStepsOperationCompleted;
    
    private System.Threading.SendOrPostCallback getHumanSteps_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getIncludeInCostOperationCompleted;
    
    private System.Threading.SendOrPostCallback getIncludeInCost_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getIssuesOperationCompleted;
    
    private System.Threading.SendOrPostCallback getIssues_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getParentTaskOperationCompleted;
    
    private System.Threading.SendOrPostCallback getParentTask_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getProjectOperationCompleted;
    
    private System.Threading.SendOrPostCallback getProject_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getStepsOperationCompleted;
    
    private System.Threading.SendOrPostCallback getSteps_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getTaskHistoryOperationCompleted;
    
    private System.Threading.SendOrPostCallback getTaskHistory_OperationCompleted;
    
    private System.Threading.SendOrPostCallback getTranslationProgressOperationCompleted;
    
    private System.Threading.SendOrPostCallback getTranslationProgress_OperationCompleted;
    
    private System.Threading.SendOrPostCallback isOnHoldOperationCompleted;
    
    private System.Threading.SendOrPostCallback isOnHold_OperationCompleted;
    
    private System.Threading.SendOrPostCallback isSourceChangedOperationCompleted;
    
    private System.Threading.SendOrPostCallback isSourceChanged_OperationCompleted;
    
    private System.Threading.SendOrPostCallback isUpdatePendingOperationCompleted;
    
    private System.Threading.SendOrPostCallback isUpdatePending_OperationCompleted;
    
    private System.Threading.SendOrPostCallback resumeExecutionOperationCompleted;
    
    private System.Threading.SendOrPostCallback resumeExecution_OperationCompleted;
    
    private System.Threading.SendOrPostCallback setAttributeOperationCompleted;
    
    private System.Threading.SendOrPostCallback setClaimantOperationCompleted;
    
    private System.Threading.SendOrPostCallback setClaimant_OperationCompleted;
    
    private System.Threading.SendOrPostCallback setFileAttributeOperationCompleted;
    
    private System.Threading.SendOrPostCallback setIncludeInCostOperationCompleted;
    
    private System.Threading.SendOrPostCallback setIncludeInCost_OperationCompleted;
    
    private System.Threading.SendOrPostCallback unsetClaimantOperationCompleted;
    
    private System.Threading.SendOrPostCallback unsetClaimant_OperationCompleted;
    
    private System.Threading.SendOrPostCallback updateOperationCompleted;
    
    private System.Threading.SendOrPostCallback updateTaskOperationCompleted;
    
    private System.Threading.SendOrPostCallback updateTask_OperationCompleted;
    
    private cancelCompletedEventHandler6 cancelCompletedHandler;
    
    private cancel2CompletedEventHandler5 cancel2CompletedHandler;
    
    private cancel2_CompletedEventHandler cancel2_CompletedHandler;
    
    private cancel_CompletedEventHandler cancel_CompletedHandler;
    
    private completeCurrentTaskStepCompletedEventHandler3 completeCurrentTaskStepCompletedHandler;
    
    private completeCurrentTaskStep2CompletedEventHandler3 completeCurrentTaskStep2CompletedHandler;
    
    private completeCurrentTaskStep2_CompletedEventHandler completeCurrentTaskStep2_CompletedHandler;
    
    private completeCurrentTaskStep_CompletedEventHandler completeCurrentTaskStep_CompletedHandler;
    
    private getAssetTranslationCompletedEventHandler3 getAssetTranslationCompletedHandler;

    private getAssetTranslation_CompletedEventHandler getAssetTranslation_CompletedHandler;
    
    private getAttributeCompletedEventHandler22 getAttributeCompletedHandler;
    
    private getAutomaticStepsCompletedEventHandler3 getAutomaticStepsCompletedHandler;
    
    private getAutomaticSteps_CompletedEventHandler getAutomaticSteps_CompletedHandler;
    
    private getCompleteAssetTranslationCompletedEventHandler3 getCompleteAssetTranslationCompletedHandler;
    
    private getCompleteAssetTranslation_CompletedEventHandler getCompleteAssetTranslation_CompletedHandler;
    
    private getDurationCompletedEventHandler8 getDurationCompletedHandler;
    
    private getDuration_CompletedEventHandler getDuration_CompletedHandler;
    
    private getExpectedDurationCompletedEventHandler8 getExpectedDurationCompletedHandler;
    
    private getExpectedDuration_CompletedEventHandler getExpectedDuration_CompletedHandler;
    
    private getHumanStepsCompletedEventHandler3 getHumanStepsCompletedHandler;
    
    private getHumanSteps_CompletedEventHandler getHumanSteps_CompletedHandler;
    
    private getIncludeInCostCompletedEventHandler3 getIncludeInCostCompletedHandler;
    
    private getIncludeInCost_CompletedEventHandler getIncludeInCost_CompletedHandler;
    
    private getIssuesCompletedEventHandler3 getIssuesCompletedHandler;
    
    private getIssues_CompletedEventHandler getIssues_CompletedHandler;
    
    private getParentTaskCompletedEventHandler3 getParentTaskCompletedHandler;
    
    private getParentTask_CompletedEventHandler getParentTask_CompletedHandler;
    
    private getProjectCompletedEventHandler4 getProjectCompletedHandler;
    
    private getProject_CompletedEventHandler getProject_CompletedHandler;
    
    private getStepsCompletedEventHandler3 getStepsCompletedHandler;
    
    private getSteps_CompletedEventHandler getSteps_CompletedHandler;
    
    private getTaskHistoryCompletedEventHandler3 getTaskHistoryCompletedHandler;
    
    private getTaskHistory_CompletedEventHandler getTaskHistory_CompletedHandler;
    
    private getTranslationProgressCompletedEventHandler4 getTranslationProgressCompletedHandler;
    
    private getTranslationProgress_CompletedEventHandler getTranslationProgress_CompletedHandler;
    
    private isOnHoldCompletedEventHandler3 isOnHoldCompletedHandler;
    
    private isOnHold_CompletedEventHandler isOnHold_CompletedHandler;
    
    private isSourceChangedCompletedEventHandler3 isSourceChangedCompletedHandler;
    
    private isSourceChanged_CompletedEventHandler isSourceChanged_CompletedHandler;
    
    private isUpdatePendingCompletedEventHandler3 isUpdatePendingCompletedHandler;
    
    private isUpdatePending_CompletedEventHandler isUpdatePending_CompletedHandler;
    
    private resumeExecutionCompletedEventHandler3 resumeExecutionCompletedHandler; 

    private resumeExecution_CompletedEventHandler resumeExecution_CompletedHandler;
    
    private setAttributeCompletedEventHandler22 setAttributeCompletedHandler;
    
    private setClaimantCompletedEventHandler3 setClaimantCompletedHandler;
    
    private setClaimant_CompletedEventHandler setClaimant_CompletedHandler;
    
    private setFileAttributeCompletedEventHandler22 setFileAttributeCompletedHandler;
    
    private setIncludeInCostCompletedEventHandler3 setIncludeInCostCompletedHandler;
    
    private setIncludeInCost_CompletedEventHandler setIncludeInCost_CompletedHandler;
    
    private unsetClaimantCompletedEventHandler3 unsetClaimantCompletedHandler;
    
    private unsetClaimant_CompletedEventHandler unsetClaimant_CompletedHandler;
    
    private updateCompletedEventHandler37 updateCompletedHandler;
    
    private updateTaskCompletedEventHandler3 updateTaskCompletedHandler;
    
    private updateTask_CompletedEventHandler updateTask_CompletedHandler;
    
    public TdWSTdTermTaskService() {
        this.Url = "http://localhost:8080/ws/services/TdWSTdTermTask";
    }
    
    public event cancelCompletedEventHandler6 cancelCompleted {
        add {
            this.cancelCompletedHandler = ((cancelCompletedEventHandler6)(System.Delegate.Combine(this.cancelCompletedHandler, value)));
        }
        remove {
            this.cancelCompletedHandler = ((cancelCompletedEventHandler6)(System.Delegate.Remove(this.cancelCompletedHandler, value)));
        }
    }
    
    public event cancel2CompletedEventHandler5 cancel2Completed {
        add {
            this.cancel2CompletedHandler = ((cancel2CompletedEventHandler5)(System.Delegate.Combine(this.cancel2CompletedHandler, value)));
        }
        remove {
            this.cancel2CompletedHandler = ((cancel2CompletedEventHandler5)(System.Delegate.Remove(this.cancel2CompletedHandler, value)));
        }
    }
    
    public event cancel2_CompletedEventHandler cancel2_Completed {
        add {
            this.cancel2_CompletedHandler = ((cancel2_CompletedEventHandler)(System.Delegate.Combine(this.cancel2_CompletedHandler, value)));
        }
        remove {
            this.cancel2_CompletedHandler = ((cancel2_CompletedEventHandler)(System.Delegate.Remove(this.cancel2_CompletedHandler, value)));
        }
    }
    
    public event cancel_CompletedEventHandler cancel_Completed {
        add {
            this.cancel_CompletedHandler = ((cancel_CompletedEventHandler)(System.Delegate.Combine(this.cancel_CompletedHandler, value)));
        }
        remove {
            this.cancel_CompletedHandler = ((cancel_CompletedEventHandler)(System.Delegate.Remove(this.cancel_CompletedHandler, value)));
        }
    }
    
    public event completeCurrentTaskStepCompletedEventHandler3 completeCurrentTaskStepCompleted {
        add {
            this.completeCurrentTaskStepCompletedHandler = ((completeCurrentTaskStepCompletedEventHandler3)(System.Delegate.Combine(this.completeCurrentTaskStepCompletedHandler, value)));
        }
        remove {
            this.completeCurrentTaskStepCompletedHandler = ((completeCurrentTaskStepCompletedEventHandler3)(System.Delegate.Remove(this.completeCurrentTaskStepCompletedHandler, value)));
        }
    }
    
    public event completeCurrentTaskStep2CompletedEventHandler3 completeCurrentTaskStep2Completed {
        add {
            this.completeCurrentTaskStep2CompletedHandler = ((completeCurrentTaskStep2CompletedEventHandler3)(System.Delegate.Combine(this.completeCurrentTaskStep2CompletedHandler, value)));
        }
        remove {
            this.completeCurrentTaskStep2CompletedHandler = ((completeCurrentTaskStep2CompletedEventHandler3)(System.Delegate.Remove(this.completeCurrentTaskStep2CompletedHandler, value)));
        }
    }
    
    public event completeCurrentTaskStep2_CompletedEventHandler completeCurrentTaskStep2_Completed {
        add {
            this.completeCurrentTaskStep2_CompletedHandler = ((completeCurrentTaskStep2_CompletedEventHandler)(System.Delegate.Combine(this.completeCurrentTaskStep2_CompletedHandler, value)));
        }
        remove {
            this.completeCurrentTaskStep2_CompletedHandler = ((completeCurrentTaskStep2_CompletedEventHandler)(System.Delegate.Remove(this.completeCurrentTaskStep2_CompletedHandler, value)));
        }
    }
    
    public event completeCurrentTaskStep_CompletedEventHandler completeCurrentTaskStep_Completed {
        add {
            this.completeCurrentTaskStep_CompletedHandler = ((completeCurrentTaskStep_CompletedEventHandler)(System.Delegate.Combine(this.completeCurrentTaskStep_CompletedHandler, value)));
        }
        remove {
            this.completeCurrentTaskStep_CompletedHandler = ((completeCurrentTaskStep_CompletedEventHandler)(System.Delegate.Remove(this.completeCurrentTaskStep_CompletedHandler, value)));
        }
    }
    
    public event getAssetTranslationCompletedEventHandler3 getAssetTranslationCompleted {
        add {
            this.getAssetTranslationCompletedHandler = ((getAssetTranslationCompletedEventHandler3)(System.Delegate.Combine(this.getAssetTranslationCompletedHandler, value)));
        }
        remove {
            this.getAssetTranslationCompletedHandler = ((getAssetTranslationCompletedEventHandler3)(System.Delegate.Remove(this.getAssetTranslationCompletedHandler, value)));
        }
    }
    
    public event getAssetTranslation_CompletedEventHandler getAssetTranslation_Completed {
        add {
            this.getAssetTranslation_CompletedHandler = ((getAssetTranslation_CompletedEventHandler)(System.Delegate.Combine(this.getAssetTranslation_CompletedHandler, value)));
        }
        remove {
            this.getAssetTranslation_CompletedHandler = ((getAssetTranslation_CompletedEventHandler)(System.Delegate.Remove(this.getAssetTranslation_CompletedHandler, value)));
        }
    }
    
    public event getAttributeCompletedEventHandler22 getAttributeCompleted {
        add {
            this.getAttributeCompletedHandler = ((getAttributeCompletedEventHandler22)(System.Delegate.Combine(this.getAttributeCompletedHandler, value)));
        }
        remove {
            this.getAttributeCompletedHandler = ((getAttributeCompletedEventHandler22)(System.Delegate.Remove(this.getAttributeCompletedHandler, value)));
        }
    }
    
    public event getAutomaticStepsCompletedEventHandler3 getAutomaticStepsCompleted {
        add {
            this.getAutomaticStepsCompletedHandler = ((getAutomaticStepsCompletedEventHandler3)(System.Delegate.Combine(this.getAutomaticStepsCompletedHandler, value)));
        }
        remove {
            this.getAutomaticStepsCompletedHandler = ((getAutomaticStepsCompletedEventHandler3)(System.Delegate.Remove(this.getAutomaticStepsCompletedHandler, value)));
        }
    }
    
    public event getAutomaticSteps_CompletedEventHandler getAutomaticSteps_Completed {
        add {
            this.getAutomaticSteps_CompletedHandler = ((getAutomaticSteps_CompletedEventHandler)(System.Delegate.Combine(this.getAutomaticSteps_CompletedHandler, value)));
        }
        remove {
            this.getAutomaticSteps_CompletedHandler = ((getAutomaticSteps_CompletedEventHandler)(System.Delegate.Remove(this.getAutomaticSteps_CompletedHandler, value)));
        }
    }
    
    public event getCompleteAssetTranslationCompletedEventHandler3 getCompleteAssetTranslationCompleted {
        add {
            this.getCompleteAssetTranslationCompletedHandler = ((getCompleteAssetTranslationCompletedEventHandler3)(System.Delegate.Combine(this.getCompleteAssetTranslationCompletedHandler, value)));
        }
        remove {
            this.getCompleteAssetTranslationCompletedHandler = ((getCompleteAssetTranslationCompletedEventHandler3)(System.Delegate.Remove(this.getCompleteAssetTranslationCompletedHandler, value)));
        }
    }
    
    public event getCompleteAssetTranslation_CompletedEventHandler getCompleteAssetTranslation_Completed {
        add {
            this.getCompleteAssetTranslation_CompletedHandler = ((getCompleteAssetTranslation_CompletedEventHandler)(System.Delegate.Combine(this.getCompleteAssetTranslation_CompletedHandler, value)));
        }
        remove {
            this.getCompleteAssetTranslation_CompletedHandler = ((getCompleteAssetTranslation_CompletedEventHandler)(System.Delegate.Remove(this.getCompleteAssetTranslation_CompletedHandler, value)));
        }
    }
    
    public event getDurationCompletedEventHandler8 getDurationCompleted {
        add {
            this.getDurationCompletedHandler = ((getDurationCompletedEventHandler8)(System.Delegate.Combine(this.getDurationCompletedHandler, value)));
        }
        remove {
            this.getDurationCompletedHandler = ((getDurationCompletedEventHandler8)(System.Delegate.Remove(this.getDurationCompletedHandler, value)));
        }
    }
    
    public event getDuration_CompletedEventHandler getDuration_Completed {
        add {
            this.getDuration_CompletedHandler = ((getDuration_CompletedEventHandler)(System.Delegate.Combine(this.getDuration_CompletedHandler, value)));
        }
        remove {
            this.getDuration_CompletedHandler = ((getDuration_CompletedEventHandler)(System.Delegate.Remove(this.getDuration_CompletedHandler, value)));
        }
    }
    
    public event getExpectedDurationCompletedEventHandler8 getExpectedDurationCompleted {
        add {
            this.getExpectedDurationCompletedHandler = ((getExpectedDurationCompletedEventHandler8)(System.Delegate.Combine(this.getExpectedDurationCompletedHandler, value)));
        }
        remove {
            this.getExpectedDurationCompletedHandler = ((getExpectedDurationCompletedEventHandler8)(System.Delegate.Remove(this.getExpectedDurationCompletedHandler, value)));
        }
    }
    
    public event getExpectedDuration_CompletedEventHandler getExpectedDuration_Completed {
        add {
            this.getExpectedDuration_CompletedHandler = ((getExpectedDuration_CompletedEventHandler)(System.Delegate.Combine(this.getExpectedDuration_CompletedHandler, value)));
        }
        remove {
            this.getExpectedDuration_CompletedHandler = ((getExpectedDuration_CompletedEventHandler)(System.Delegate.Remove(this.getExpectedDuration_CompletedHandler, value)));
        }
    }
    
    public event getHumanStepsCompletedEventHandler3 getHumanStepsCompleted {
        add {
            this.getHumanStepsCompletedHandler = ((getHumanStepsCompletedEventHandler3)(System.Delegate.Combine(this.getHumanStepsCompletedHandler, value)));
        }
        remove {
            this.getHumanStepsCompletedHandler = ((getHumanStepsCompletedEventHandler3)(System.Delegate.Remove(this.getHumanStepsCompletedHandler, value)));
        }
    }
    
    public event getHumanSteps_CompletedEventHandler getHumanSteps_Completed {
        add {
            this.getHumanSteps_CompletedHandler = ((getHumanSteps_CompletedEventHandler)(System.Delegate.Combine(this.getHumanSteps_CompletedHandler, value)));
        }
        remove {
            this.getHumanSteps_CompletedHandler = ((getHumanSteps_CompletedEventHandler)(System.Delegate.Remove(this.getHumanSteps_CompletedHandler, value)));
        }
    }
    
    public event getIncludeInCostCompletedEventHandler3 getIncludeInCostCompleted {
        add {
            this.getIncludeInCostCompletedHandler = ((getIncludeInCostCompletedEventHandler3)(System.Delegate.Combine(this.getIncludeInCostCompletedHandler, value)));
        }
        remove {
            this.getIncludeInCostCompletedHandler = ((getIncludeInCostCompletedEventHandler3)(System.Delegate.Remove(this.getIncludeInCostCompletedHandler, value)));
        }
    }
    
    public event getIncludeInCost_CompletedEventHandler getIncludeInCost_Completed {
        add {
            this.getIncludeInCost_CompletedHandler = ((getIncludeInCost_CompletedEventHandler)(System.Delegate.Combine(this.getIncludeInCost_CompletedHandler, value)));
        }
        remove {
            this.getIncludeInCost_CompletedHandler = ((getIncludeInCost_CompletedEventHandler)(System.Delegate.Remove(this.getIncludeInCost_CompletedHandler, value)));
        }
    }
    
    public event getIssuesCompletedEventHandler3 getIssuesCompleted {
        add {
            this.getIssuesCompletedHandler = ((getIssuesCompletedEventHandler3)(System.Delegate.Combine(this.getIssuesCompletedHandler, value)));
        }
        remove {
            this.getIssuesCompletedHandler = ((getIssuesCompletedEventHandler3)(System.Delegate.Remove(this.getIssuesCompletedHandler, value)));
        }
    }
    
    public event getIssues_CompletedEventHandler getIssues_Completed {
        add {
            this.getIssues_CompletedHandler = ((getIssues_CompletedEventHandler)(System.Delegate.Combine(this.getIssues_CompletedHandler, value)));
        }
        remove {
            this.getIssues_CompletedHandler = ((getIssues_CompletedEventHandler)(System.Delegate.Remove(this.getIssues_CompletedHandler, value)));
        }
    }
    
    public event getParentTaskCompletedEventHandler3 getParentTaskCompleted {
        add {
            this.getParentTaskCompletedHandler = ((getParentTaskCompletedEventHandler3)(System.Delegate.Combine(this.getParentTaskCompletedHandler, value)));
        }
        remove {
            this.getParentTaskCompletedHandler = ((getParentTaskCompletedEventHandler3)(System.Delegate.Remove(this.getParentTaskCompletedHandler, value)));
        }
    }
    
    public event getParentTask_CompletedEventHandler getParentTask_Completed {
        add {
            this.getParentTask_CompletedHandler = ((getParentTask_CompletedEventHandler)(System.Delegate.Combine(this.getParentTask_CompletedHandler, value)));
        }
        remove {
            this.getParentTask_CompletedHandler = ((getParentTask_CompletedEventHandler)(System.Delegate.Remove(this.getParentTask_CompletedHandler, value)));
        }
    }
    
    public event getProjectCompletedEventHandler4 getProjectCompleted {
        add {
            this.getProjectCompletedHandler = ((getProjectCompletedEventHandler4)(System.Delegate.Combine(this.getProjectCompletedHandler, value)));
        }
        remove {
            this.getProjectCompletedHandler = ((getProjectCompletedEventHandler4)(System.Delegate.Remove(this.getProjectCompletedHandler, value)));
        }
    }
    
    public event getProject_CompletedEventHandler getProject_Completed {
        add {
            this.getProject_CompletedHandler = ((getProject_CompletedEventHandler)(System.Delegate.Combine(this.getProject_CompletedHandler, value)));
        }
        remove {
            this.getProject_CompletedHandler = ((getProject_CompletedEventHandler)(System.Delegate.Remove(this.getProject_CompletedHandler, value)));
        }
    }
    
    public event getStepsCompletedEventHandler3 getStepsCompleted {
        add {
            this.getStepsCompletedHandler = ((getStepsCompletedEventHandler3)(System.Delegate.Combine(this.getStepsCompletedHandler, value)));
        }
        remove {
            this.getStepsCompletedHandler = ((getStepsCompletedEventHandler3)(System.Delegate.Remove(this.getStepsCompletedHandler, value)));
        }
    }
    
    public event getSteps_CompletedEventHandler getSteps_Completed {
        add {
            this.getSteps_CompletedHandler = ((getSteps_CompletedEventHandler)(System.Delegate.Combine(this.getSteps_CompletedHandler, value)));
        }
        remove {
            this.getSteps_CompletedHandler = ((getSteps_CompletedEventHandler)(System.Delegate.Remove(this.getSteps_CompletedHandler, value)));
        }
    }
    
    public event getTaskHistoryCompletedEventHandler3 getTaskHistoryCompleted {
        add {
            this.getTaskHistoryCompletedHandler = ((getTaskHistoryCompletedEventHandler3)(System.Delegate.Combine(this.getTaskHistoryCompletedHandler, value)));
        }
        remove {
            this.getTaskHistoryCompletedHandler = ((getTaskHistoryCompletedEventHandler3)(System.Delegate.Remove(this.getTaskHistoryCompletedHandler, value)));
        }
    }
    
    public event getTaskHistory_CompletedEventHandler getTaskHistory_Completed {
        add {
            this.getTaskHistory_CompletedHandler = ((getTaskHistory_CompletedEventHandler)(System.Delegate.Combine(this.getTaskHistory_CompletedHandler, value)));
        }
        remove {
            this.getTaskHistory_CompletedHandler = ((getTaskHistory_CompletedEventHandler)(System.Delegate.Remove(this.getTaskHistory_CompletedHandler, value)));
        }
    }
    
    public event getTranslationProgressCompletedEventHandler4 getTranslationProgressCompleted {
        add {
            this.getTranslationProgressCompletedHandler = ((getTranslationProgressCompletedEventHandler4)(System.Delegate.Combine(this.getTranslationProgressCompletedHandler, value)));
        }
        remove {
            this.getTranslationProgressCompletedHandler = ((getTranslationProgressCompletedEventHandler4)(System.Delegate.Remove(this.getTranslationProgressCompletedHandler, value)));
        }
    }
    
    public event getTranslationProgress_CompletedEventHandler getTranslationProgress_Completed {
        add {
            this.getTranslationProgress_CompletedHandler = ((getTranslationProgress_CompletedEventHandler)(System.Delegate.Combine(this.getTranslationProgress_CompletedHandler, value)));
        }
        remove {
            this.getTranslationProgress_CompletedHandler = ((getTranslationProgress_CompletedEventHandler)(System.Delegate.Remove(this.getTranslationProgress_CompletedHandler, value)));
        }
    }
    
    public event isOnHoldCompletedEventHandler3 isOnHoldCompleted {
        add {
            this.isOnHoldCompletedHandler = ((isOnHoldCompletedEventHandler3)(System.Delegate.Combine(this.isOnHoldCompletedHandler, value)));
        }
        remove {
            this.isOnHoldCompletedHandler = ((isOnHoldCompletedEventHandler3)(System.Delegate.Remove(this.isOnHoldCompletedHandler, value)));
        }
    }
    
    public event isOnHold_CompletedEventHandler isOnHold_Completed {
        add {
            this.isOnHold_CompletedHandler = ((isOnHold_CompletedEventHandler)(System.Delegate.Combine(this.isOnHold_CompletedHandler, value)));
        }
        remove {
            this.isOnHold_CompletedHandler = ((isOnHold_CompletedEventHandler)(System.Delegate.Remove(this.isOnHold_CompletedHandler, value)));
        }
    }
    
    public event isSourceChangedCompletedEventHandler3 isSourceChangedCompleted {
        add {
            this.isSourceChangedCompletedHandler = ((isSourceChangedCompletedEventHandler3)(System.Delegate.Combine(this.isSourceChangedCompletedHandler, value)));
        }
        remove {
            this.isSourceChangedCompletedHandler = ((isSourceChangedCompletedEventHandler3)(System.Delegate.Remove(this.isSourceChangedCompletedHandler, value)));
        }
    }
    
    public event isSourceChanged_CompletedEventHandler isSourceChanged_Completed {
        add {
            this.isSourceChanged_CompletedHandler = ((isSourceChanged_CompletedEventHandler)(System.Delegate.Combine(this.isSourceChanged_CompletedHandler, value)));
        }
        remove {
            this.isSourceChanged_CompletedHandler = ((isSourceChanged_CompletedEventHandler)(System.Delegate.Remove(this.isSourceChanged_CompletedHandler, value)));
        }
    }
    
    public event isUpdatePendingCompletedEventHandler3 isUpdatePendingCompleted {
        add {
            this.isUpdatePendingCompletedHandler = ((isUpdatePendingCompletedEventHandler3)(System.Delegate.Combine(this.isUpdatePendingCompletedHandler, value)));
        }
        remove {
            this.isUpdatePendingCompletedHandler = ((isUpdatePendingCompletedEventHandler3)(System.Delegate.Remove(this.isUpdatePendingCompletedHandler, value)));
        }
    }
    
    public event isUpdatePending_CompletedEventHandler isUpdatePending_Completed {
        add {
            this.isUpdatePending_CompletedHandler = ((isUpdatePending_CompletedEventHandler)(System.Delegate.Combine(this.isUpdatePending_CompletedHandler, value)));
        }
        remove {
            this.isUpdatePending_CompletedHandler = ((isUpdatePending_CompletedEventHandler)(System.Delegate.Remove(this.isUpdatePending_CompletedHandler, value)));
        }
    }
    
    public event resumeExecutionCompletedEventHandler3 resumeExecutionCompleted {
        add {
            this.resumeExecutionCompletedHandler = ((resumeExecutionCompletedEventHandler3)(System.Delegate.Combine(this.resumeExecutionCompletedHandler, value)));
        }
        remove {
            this.resumeExecutionCompletedHandler = ((resumeExecutionCompletedEventHandler3)(System.Delegate.Remove(this.resumeExecutionCompletedHandler, value)));
        }
    }
    
    public event resumeExecution_CompletedEventHandler resumeExecution_Completed {
        add {
            this.resumeExecution_CompletedHandler = ((resumeExecution_CompletedEventHandler)(System.Delegate.Combine(this.resumeExecution_CompletedHandler, value)));
        }
        remove {
            this.resumeExecution_CompletedHandler = ((resumeExecution_CompletedEventHandler)(System.Delegate.Remove(this.resumeExecution_CompletedHandler, value)));
        }
    }
    
    public event setAttributeCompletedEventHandler22 setAttributeCompleted {
        add {
            this.setAttributeCompletedHandler = ((setAttributeCompletedEventHandler22)(System.Delegate.Combine(this.setAttributeCompletedHandler, value)));
        }
        remove {
            this.setAttributeCompletedHandler = ((setAttributeCompletedEventHandler22)(System.Delegate.Remove(this.setAttributeCompletedHandler, value)));
        }
    }
    
    public event setClaimantCompletedEventHandler3 setClaimantCompleted {
        add {
            this.setClaimantCompletedHandler = ((setClaimantCompletedEventHandler3)(System.Delegate.Combine(this.setClaimantCompletedHandler, value)));
        }
        remove {
            this.setClaimantCompletedHandler = ((setClaimantCompletedEventHandler3)(System.Delegate.Remove(this.setClaimantCompletedHandler, value)));
        }
    }
    
    public event setClaimant_CompletedEventHandler setClaimant_Completed {
        add {
            this.setClaimant_CompletedHandler = ((setClaimant_CompletedEventHandler)(System.Delegate.Combine(this.setClaimant_CompletedHandler, value)));
        }
        remove {
            this.setClaimant_CompletedHandler = ((setClaimant_CompletedEventHandler)(System.Delegate.Remove(this.setClaimant_CompletedHandler, value)));
        }
    }
    
    public event setFileAttributeCompletedEventHandler22 setFileAttributeCompleted {
        add {
            this.setFileAttributeCompletedHandler = ((setFileAttributeCompletedEventHandler22)(System.Delegate.Combine(this.setFileAttributeCompletedHandler, value)));
        }
        remove {
            this.setFileAttributeCompletedHandler = ((setFileAttributeCompletedEventHandler22)(System.Delegate.Remove(this.setFileAttributeCompletedHandler, value)));
        }
    }
    
    public event setIncludeInCostCompletedEventHandler3 setIncludeInCostCompleted {
        add {
            this.setIncludeInCostCompletedHandler = ((setIncludeInCostCompletedEventHandler3)(System.Delegate.Combine(this.setIncludeInCostCompletedHandler, value)));
        }
        remove {
            this.setIncludeInCostCompletedHandler = ((setIncludeInCostCompletedEventHandler3)(System.Delegate.Remove(this.setIncludeInCostCompletedHandler, value)));
        }
    }
    
    public event setIncludeInCost_CompletedEventHandler setIncludeInCost_Completed {
        add {
            this.setIncludeInCost_CompletedHandler = ((setIncludeInCost_CompletedEventHandler)(System.Delegate.Combine(this.setIncludeInCost_CompletedHandler, value)));
        }
        remove {
            this.setIncludeInCost_CompletedHandler = ((setIncludeInCost_CompletedEventHandler)(System.Delegate.Remove(this.setIncludeInCost_CompletedHandler, value)));
        }
    }
    
    public event unsetClaimantCompletedEventHandler3 unsetClaimantCompleted {
        add {
            this.unsetClaimantCompletedHandler = ((unsetClaimantCompletedEventHandler3)(System.Delegate.Combine(this.unsetClaimantCompletedHandler, value)));
        }
        remove {
            this.unsetClaimantCompletedHandler = ((unsetClaimantCompletedEventHandler3)(System.Delegate.Remove(this.unsetClaimantCompletedHandler, value)));
        }
    }
    
    public event unsetClaimant_CompletedEventHandler unsetClaimant_Completed {
        add {
            this.unsetClaimant_CompletedHandler = ((unsetClaimant_CompletedEventHandler)(System.Delegate.Combine(this.unsetClaimant_CompletedHandler, value)));
        }
        remove {
            this.unsetClaimant_CompletedHandler = ((unsetClaimant_CompletedEventHandler)(System.Delegate.Remove(this.unsetClaimant_CompletedHandler, value)));
        }
    }
    
    public event updateCompletedEventHandler37 updateCompleted {
        add {
            this.updateCompletedHandler = ((updateCompletedEventHandler37)(System.Delegate.Combine(this.updateCompletedHandler, value)));
        }
        remove {
            this.updateCompletedHandler = ((updateCompletedEventHandler37)(System.Delegate.Remove(this.updateCompletedHandler, value)));
        }
    }
    
    public event updateTaskCompletedEventHandler3 updateTaskCompleted {
        add {
            this.updateTaskCompletedHandler = ((updateTaskCompletedEventHandler3)(System.Delegate.Combine(this.updateTaskCompletedHandler, value)));
        }
        remove {
            this.updateTaskCompletedHandler = ((updateTaskCompletedEventHandler3)(System.Delegate.Remove(this.updateTaskCompletedHandler, value)));
        }
    }
    
    public event updateTask_CompletedEventHandler updateTask_Completed {
        add {
            this.updateTask_CompletedHandler = ((updateTask_CompletedEventHandler)(System.Delegate.Combine(this.updateTask_CompletedHandler, value)));
        }
        remove {
            this.updateTask_CompletedHandler = ((updateTask_CompletedEventHandler)(System.Delegate.Remove(this.updateTask_CompletedHandler, value)));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void cancel(string token, TdWSTdTermTask wSTdTermTask) {
        this.Invoke("cancel", new object[] {
                    token,
                    wSTdTermTask});
    }
    
    public System.IAsyncResult Begincancel(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("cancel", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public void Endcancel(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void cancelAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.cancelAsync(token, wSTdTermTask, null);
    }
    
    public void cancelAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.cancelOperationCompleted == null)) {
            this.cancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelOperationCompleted);
        }
        this.InvokeAsync("cancel", new object[] {
                    token,
                    wSTdTermTask}, this.cancelOperationCompleted, userState);
    }
    
    private void OncancelOperationCompleted(object arg) {
        if ((this.cancelCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cancelCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void cancel2(string token, TdWSTdTermTask wSTdTermTask, string userComment) {
        this.Invoke("cancel2", new object[] {
                    token,
                    wSTdTermTask,
                    userComment});
    }
    
    public System.IAsyncResult Begincancel2(string token, TdWSTdTermTask wSTdTermTask, string userComment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("cancel2", new object[] {
                    token,
                    wSTdTermTask,
                    userComment}, callback, asyncState);
    }
    
    public void Endcancel2(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void cancel2Async(string token, TdWSTdTermTask wSTdTermTask, string userComment) {
        this.cancel2Async(token, wSTdTermTask, userComment, null);
    }
    
    public void cancel2Async(string token, TdWSTdTermTask wSTdTermTask, string userComment, object userState) {
        if ((this.cancel2OperationCompleted == null)) {
            this.cancel2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel2OperationCompleted);
        }
        this.InvokeAsync("cancel2", new object[] {
                    token,
                    wSTdTermTask,
                    userComment}, this.cancel2OperationCompleted, userState);
    }
    
    private void Oncancel2OperationCompleted(object arg) {
        if ((this.cancel2CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cancel2CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void cancel2_(string token, int wSTask, string userComment) {
        this.Invoke("cancel2_", new object[] {
                    token,
                    wSTask,
                    userComment});
    }
    
    public System.IAsyncResult Begincancel2_(string token, int wSTask, string userComment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("cancel2_", new object[] {
                    token,
                    wSTask,
                    userComment}, callback, asyncState);
    }
    
    public void Endcancel2_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void cancel2_Async(string token, int wSTask, string userComment) {
        this.cancel2_Async(token, wSTask, userComment, null);
    }
    
    public void cancel2_Async(string token, int wSTask, string userComment, object userState) {
        if ((this.cancel2_OperationCompleted == null)) {
            this.cancel2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel2_OperationCompleted);
        }
        this.InvokeAsync("cancel2_", new object[] {
                    token,
                    wSTask,
                    userComment}, this.cancel2_OperationCompleted, userState);
    }
    
    private void Oncancel2_OperationCompleted(object arg) {
        if ((this.cancel2_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cancel2_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void cancel_(string token, int wSTask) {
        this.Invoke("cancel_", new object[] {
                    token,
                    wSTask});
    }
    
    public System.IAsyncResult Begincancel_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("cancel_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public void Endcancel_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void cancel_Async(string token, int wSTask) {
        this.cancel_Async(token, wSTask, null);
    }
    
    public void cancel_Async(string token, int wSTask, object userState) {
        if ((this.cancel_OperationCompleted == null)) {
            this.cancel_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel_OperationCompleted);
        }
        this.InvokeAsync("cancel_", new object[] {
                    token,
                    wSTask}, this.cancel_OperationCompleted, userState);
    }
    
    private void Oncancel_OperationCompleted(object arg) {
        if ((this.cancel_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cancel_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void completeCurrentTaskStep(string token, TdWSTdTermTask wSTdTermTask, WorkflowWSWorkflowTransition completionTransition, string userComment) {
        this.Invoke("completeCurrentTaskStep", new object[] {
                    token,
                    wSTdTermTask,
                    completionTransition,
                    userComment});
    }
    
    public System.IAsyncResult BegincompleteCurrentTaskStep(string token, TdWSTdTermTask wSTdTermTask, WorkflowWSWorkflowTransition completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("completeCurrentTaskStep", new object[] {
                    token,
                    wSTdTermTask,
                    completionTransition,
                    userComment}, callback, asyncState);
    }
    
    public void EndcompleteCurrentTaskStep(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void completeCurrentTaskStepAsync(string token, TdWSTdTermTask wSTdTermTask, WorkflowWSWorkflowTransition completionTransition, string userComment) {
        this.completeCurrentTaskStepAsync(token, wSTdTermTask, completionTransition, userComment, null);
    }
    
    public void completeCurrentTaskStepAsync(string token, TdWSTdTermTask wSTdTermTask, WorkflowWSWorkflowTransition completionTransition, string userComment, object userState) {
        if ((this.completeCurrentTaskStepOperationCompleted == null)) {
            this.completeCurrentTaskStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStepOperationCompleted);
        }
        this.InvokeAsync("completeCurrentTaskStep", new object[] {
                    token,
                    wSTdTermTask,
                    completionTransition,
                    userComment}, this.completeCurrentTaskStepOperationCompleted, userState);
    }
    
    private void OncompleteCurrentTaskStepOperationCompleted(object arg) {
        if ((this.completeCurrentTaskStepCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.completeCurrentTaskStepCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void completeCurrentTaskStep2(string token, TdWSTdTermTask wSTdTermTask, string completionTransition, string userComment) {
        this.Invoke("completeCurrentTaskStep2", new object[] {
                    token,
                    wSTdTermTask,
                    completionTransition,
                    userComment});
    }
    
    public System.IAsyncResult BegincompleteCurrentTaskStep2(string token, TdWSTdTermTask wSTdTermTask, string completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("completeCurrentTaskStep2", new object[] {
                    token,
                    wSTdTermTask,
                    completionTransition,
                    userComment}, callback, asyncState);
    }
    
    public void EndcompleteCurrentTaskStep2(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void completeCurrentTaskStep2Async(string token, TdWSTdTermTask wSTdTermTask, string completionTransition, string userComment) {
        this.completeCurrentTaskStep2Async(token, wSTdTermTask, completionTransition, userComment, null);
    }
    
    public void completeCurrentTaskStep2Async(string token, TdWSTdTermTask wSTdTermTask, string completionTransition, string userComment, object userState) {
        if ((this.completeCurrentTaskStep2OperationCompleted == null)) {
            this.completeCurrentTaskStep2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStep2OperationCompleted);
        }
        this.InvokeAsync("completeCurrentTaskStep2", new object[] {
                    token,
                    wSTdTermTask,
                    completionTransition,
                    userComment}, this.completeCurrentTaskStep2OperationCompleted, userState);
    }
    
    private void OncompleteCurrentTaskStep2OperationCompleted(object arg) {
        if ((this.completeCurrentTaskStep2CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.completeCurrentTaskStep2CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void completeCurrentTaskStep2_(string token, int wSTask, string completionTransition, string userComment) {
        this.Invoke("completeCurrentTaskStep2_", new object[] {
                    token,
                    wSTask,
                    completionTransition,
                    userComment});
    }
    
    public System.IAsyncResult BegincompleteCurrentTaskStep2_(string token, int wSTask, string completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("completeCurrentTaskStep2_", new object[] {
                    token,
                    wSTask,
                    completionTransition,
                    userComment}, callback, asyncState);
    }
    
    public void EndcompleteCurrentTaskStep2_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void completeCurrentTaskStep2_Async(string token, int wSTask, string completionTransition, string userComment) {
        this.completeCurrentTaskStep2_Async(token, wSTask, completionTransition, userComment, null);
    }
    
    public void completeCurrentTaskStep2_Async(string token, int wSTask, string completionTransition, string userComment, object userState) {
        if ((this.completeCurrentTaskStep2_OperationCompleted == null)) {
            this.completeCurrentTaskStep2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStep2_OperationCompleted);
        }
        this.InvokeAsync("completeCurrentTaskStep2_", new object[] {
                    token,
                    wSTask,
                    completionTransition,
                    userComment}, this.completeCurrentTaskStep2_OperationCompleted, userState);
    }
    
    private void OncompleteCurrentTaskStep2_OperationCompleted(object arg) {
        if ((this.completeCurrentTaskStep2_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.completeCurrentTaskStep2_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void completeCurrentTaskStep_(string token, int wSTask, int completionTransition, string userComment) {
        this.Invoke("completeCurrentTaskStep_", new object[] {
                    token,
                    wSTask,
                    completionTransition,
                    userComment});
    }
    
    public System.IAsyncResult BegincompleteCurrentTaskStep_(string token, int wSTask, int completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("completeCurrentTaskStep_", new object[] {
                    token,
                    wSTask,
                    completionTransition,
                    userComment}, callback, asyncState);
    }
    
    public void EndcompleteCurrentTaskStep_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void completeCurrentTaskStep_Async(string token, int wSTask, int completionTransition, string userComment) {
        this.completeCurrentTaskStep_Async(token, wSTask, completionTransition, userComment, null);
    }
    
    public void completeCurrentTaskStep_Async(string token, int wSTask, int completionTransition, string userComment, object userState) {
        if ((this.completeCurrentTaskStep_OperationCompleted == null)) {
            this.completeCurrentTaskStep_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStep_OperationCompleted);
        }
        this.InvokeAsync("completeCurrentTaskStep_", new object[] {
                    token,
                    wSTask,
                    completionTransition,
                    userComment}, this.completeCurrentTaskStep_OperationCompleted, userState);
    }
    
    private void OncompleteCurrentTaskStep_OperationCompleted(object arg) {
        if ((this.completeCurrentTaskStep_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.completeCurrentTaskStep_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public AssetWSAssetTranslation getAssetTranslation(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getAssetTranslation", new object[] {
                    token,
                    wSTdTermTask});
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public System.IAsyncResult BegingetAssetTranslation(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAssetTranslation", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public AssetWSAssetTranslation EndgetAssetTranslation(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public void getAssetTranslationAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getAssetTranslationAsync(token, wSTdTermTask, null);
    }
    
    public void getAssetTranslationAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getAssetTranslationOperationCompleted == null)) {
            this.getAssetTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetTranslationOperationCompleted);
        }
        this.InvokeAsync("getAssetTranslation", new object[] {
                    token,
                    wSTdTermTask}, this.getAssetTranslationOperationCompleted, userState);
    }
    
    private void OngetAssetTranslationOperationCompleted(object arg) {
        if ((this.getAssetTranslationCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAssetTranslationCompletedHandler(this, new getAssetTranslationCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public AssetWSAssetTranslation getAssetTranslation_(string token, int wSTask) {
        object[] results = this.Invoke("getAssetTranslation_", new object[] {
                    token,
                    wSTask});
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public System.IAsyncResult BegingetAssetTranslation_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAssetTranslation_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public AssetWSAssetTranslation EndgetAssetTranslation_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public void getAssetTranslation_Async(string token, int wSTask) {
        this.getAssetTranslation_Async(token, wSTask, null);
    }
    
    public void getAssetTranslation_Async(string token, int wSTask, object userState) {
        if ((this.getAssetTranslation_OperationCompleted == null)) {
            this.getAssetTranslation_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetTranslation_OperationCompleted);
        }
        this.InvokeAsync("getAssetTranslation_", new object[] {
                    token,
                    wSTask}, this.getAssetTranslation_OperationCompleted, userState);
    }
    
    private void OngetAssetTranslation_OperationCompleted(object arg) {
        if ((this.getAssetTranslation_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAssetTranslation_CompletedHandler(this, new getAssetTranslation_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public string getAttribute(string token, TdWSTdTermTask wSTdTermTask, string attributeName) {
        object[] results = this.Invoke("getAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    attributeName});
        return ((string)(results[0]));
    }
    
    public System.IAsyncResult BegingetAttribute(string token, TdWSTdTermTask wSTdTermTask, string attributeName, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    attributeName}, callback, asyncState);
    }
    
    public string EndgetAttribute(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    public void getAttributeAsync(string token, TdWSTdTermTask wSTdTermTask, string attributeName) {
        this.getAttributeAsync(token, wSTdTermTask, attributeName, null);
    }
    
    public void getAttributeAsync(string token, TdWSTdTermTask wSTdTermTask, string attributeName, object userState) {
        if ((this.getAttributeOperationCompleted == null)) {
            this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
        }
        this.InvokeAsync("getAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    attributeName}, this.getAttributeOperationCompleted, userState);
    }
    
    private void OngetAttributeOperationCompleted(object arg) {
        if ((this.getAttributeCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAttributeCompletedHandler(this, new getAttributeCompletedEventArgs22(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSAutomaticTaskStep[] getAutomaticSteps(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getAutomaticSteps", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSAutomaticTaskStep[])(results[0]));
    }
    
    public System.IAsyncResult BegingetAutomaticSteps(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAutomaticSteps", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSAutomaticTaskStep[] EndgetAutomaticSteps(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSAutomaticTaskStep[])(results[0]));
    }
    
    public void getAutomaticStepsAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getAutomaticStepsAsync(token, wSTdTermTask, null);
    }
    
    public void getAutomaticStepsAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getAutomaticStepsOperationCompleted == null)) {
            this.getAutomaticStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAutomaticStepsOperationCompleted);
        }
        this.InvokeAsync("getAutomaticSteps", new object[] {
                    token,
                    wSTdTermTask}, this.getAutomaticStepsOperationCompleted, userState);
    }
    
    private void OngetAutomaticStepsOperationCompleted(object arg) {
        if ((this.getAutomaticStepsCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAutomaticStepsCompletedHandler(this, new getAutomaticStepsCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSAutomaticTaskStep[] getAutomaticSteps_(string token, int wSTask) {
        object[] results = this.Invoke("getAutomaticSteps_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSAutomaticTaskStep[])(results[0]));
    }
    
    public System.IAsyncResult BegingetAutomaticSteps_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAutomaticSteps_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSAutomaticTaskStep[] EndgetAutomaticSteps_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSAutomaticTaskStep[])(results[0]));
    }
    
    public void getAutomaticSteps_Async(string token, int wSTask) {
        this.getAutomaticSteps_Async(token, wSTask, null);
    }
    
    public void getAutomaticSteps_Async(string token, int wSTask, object userState) {
        if ((this.getAutomaticSteps_OperationCompleted == null)) {
            this.getAutomaticSteps_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAutomaticSteps_OperationCompleted);
        }
        this.InvokeAsync("getAutomaticSteps_", new object[] {
                    token,
                    wSTask}, this.getAutomaticSteps_OperationCompleted, userState);
    }
    
    private void OngetAutomaticSteps_OperationCompleted(object arg) {
        if ((this.getAutomaticSteps_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAutomaticSteps_CompletedHandler(this, new getAutomaticSteps_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public AssetWSAssetTranslation getCompleteAssetTranslation(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getCompleteAssetTranslation", new object[] {
                    token,
                    wSTdTermTask});
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public System.IAsyncResult BegingetCompleteAssetTranslation(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getCompleteAssetTranslation", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public AssetWSAssetTranslation EndgetCompleteAssetTranslation(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public void getCompleteAssetTranslationAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getCompleteAssetTranslationAsync(token, wSTdTermTask, null);
    }
    
    public void getCompleteAssetTranslationAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getCompleteAssetTranslationOperationCompleted == null)) {
            this.getCompleteAssetTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCompleteAssetTranslationOperationCompleted);
        }
        this.InvokeAsync("getCompleteAssetTranslation", new object[] {
                    token,
                    wSTdTermTask}, this.getCompleteAssetTranslationOperationCompleted, userState);
    }
    
    private void OngetCompleteAssetTranslationOperationCompleted(object arg) {
        if ((this.getCompleteAssetTranslationCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getCompleteAssetTranslationCompletedHandler(this, new getCompleteAssetTranslationCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public AssetWSAssetTranslation getCompleteAssetTranslation_(string token, int wSTask) {
        object[] results = this.Invoke("getCompleteAssetTranslation_", new object[] {
                    token,
                    wSTask});
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public System.IAsyncResult BegingetCompleteAssetTranslation_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getCompleteAssetTranslation_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public AssetWSAssetTranslation EndgetCompleteAssetTranslation_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((AssetWSAssetTranslation)(results[0]));
    }
    
    public void getCompleteAssetTranslation_Async(string token, int wSTask) {
        this.getCompleteAssetTranslation_Async(token, wSTask, null);
    }
    
    public void getCompleteAssetTranslation_Async(string token, int wSTask, object userState) {
        if ((this.getCompleteAssetTranslation_OperationCompleted == null)) {
            this.getCompleteAssetTranslation_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCompleteAssetTranslation_OperationCompleted);
        }
        this.InvokeAsync("getCompleteAssetTranslation_", new object[] {
                    token,
                    wSTask}, this.getCompleteAssetTranslation_OperationCompleted, userState);
    }
    
    private void OngetCompleteAssetTranslation_OperationCompleted(object arg) {
        if ((this.getCompleteAssetTranslation_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getCompleteAssetTranslation_CompletedHandler(this, new getCompleteAssetTranslation_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public int getDuration(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getDuration", new object[] {
                    token,
                    wSTdTermTask});
        return ((int)(results[0]));
    }
    
    public System.IAsyncResult BegingetDuration(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getDuration", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public int EndgetDuration(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }
    
    public void getDurationAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getDurationAsync(token, wSTdTermTask, null);
    }
    
    public void getDurationAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getDurationOperationCompleted == null)) {
            this.getDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDurationOperationCompleted);
        }
        this.InvokeAsync("getDuration", new object[] {
                    token,
                    wSTdTermTask}, this.getDurationOperationCompleted, userState);
    }
    
    private void OngetDurationOperationCompleted(object arg) {
        if ((this.getDurationCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDurationCompletedHandler(this, new getDurationCompletedEventArgs8(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public int getDuration_(string token, int wSTask) {
        object[] results = this.Invoke("getDuration_", new object[] {
                    token,
                    wSTask});
        return ((int)(results[0]));
    }
    
    public System.IAsyncResult BegingetDuration_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getDuration_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public int EndgetDuration_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }
    
    public void getDuration_Async(string token, int wSTask) {
        this.getDuration_Async(token, wSTask, null);
    }
    
    public void getDuration_Async(string token, int wSTask, object userState) {
        if ((this.getDuration_OperationCompleted == null)) {
            this.getDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDuration_OperationCompleted);
        }
        this.InvokeAsync("getDuration_", new object[] {
                    token,
                    wSTask}, this.getDuration_OperationCompleted, userState);
    }
    
    private void OngetDuration_OperationCompleted(object arg) {
        if ((this.getDuration_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDuration_CompletedHandler(this, new getDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public int getExpectedDuration(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getExpectedDuration", new object[] {
                    token,
                    wSTdTermTask});
        return ((int)(results[0]));
    }
    
    public System.IAsyncResult BegingetExpectedDuration(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getExpectedDuration", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public int EndgetExpectedDuration(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }
    
    public void getExpectedDurationAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getExpectedDurationAsync(token, wSTdTermTask, null);
    }
    
    public void getExpectedDurationAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getExpectedDurationOperationCompleted == null)) {
            this.getExpectedDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDurationOperationCompleted);
        }
        this.InvokeAsync("getExpectedDuration", new object[] {
                    token,
                    wSTdTermTask}, this.getExpectedDurationOperationCompleted, userState);
    }
    
    private void OngetExpectedDurationOperationCompleted(object arg) {
        if ((this.getExpectedDurationCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getExpectedDurationCompletedHandler(this, new getExpectedDurationCompletedEventArgs8(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public int getExpectedDuration_(string token, int wSTask) {
        object[] results = this.Invoke("getExpectedDuration_", new object[] {
                    token,
                    wSTask});
        return ((int)(results[0]));
    }
    
    public System.IAsyncResult BegingetExpectedDuration_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getExpectedDuration_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public int EndgetExpectedDuration_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }
    
    public void getExpectedDuration_Async(string token, int wSTask) {
        this.getExpectedDuration_Async(token, wSTask, null);
    }
    
    public void getExpectedDuration_Async(string token, int wSTask, object userState) {
        if ((this.getExpectedDuration_OperationCompleted == null)) {
            this.getExpectedDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDuration_OperationCompleted);
        }
        this.InvokeAsync("getExpectedDuration_", new object[] {
                    token,
                    wSTask}, this.getExpectedDuration_OperationCompleted, userState);
    }
    
    private void OngetExpectedDuration_OperationCompleted(object arg) {
        if ((this.getExpectedDuration_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getExpectedDuration_CompletedHandler(this, new getExpectedDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSHumanTaskStep[] getHumanSteps(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getHumanSteps", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSHumanTaskStep[])(results[0]));
    }
    
    public System.IAsyncResult BegingetHumanSteps(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getHumanSteps", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSHumanTaskStep[] EndgetHumanSteps(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSHumanTaskStep[])(results[0]));
    }
    
    public void getHumanStepsAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getHumanStepsAsync(token, wSTdTermTask, null);
    }
    
    public void getHumanStepsAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getHumanStepsOperationCompleted == null)) {
            this.getHumanStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanStepsOperationCompleted);
        }
        this.InvokeAsync("getHumanSteps", new object[] {
                    token,
                    wSTdTermTask}, this.getHumanStepsOperationCompleted, userState);
    }
    
    private void OngetHumanStepsOperationCompleted(object arg) {
        if ((this.getHumanStepsCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getHumanStepsCompletedHandler(this, new getHumanStepsCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSHumanTaskStep[] getHumanSteps_(string token, int wSTask) {
        object[] results = this.Invoke("getHumanSteps_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSHumanTaskStep[])(results[0]));
    }
    
    public System.IAsyncResult BegingetHumanSteps_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getHumanSteps_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSHumanTaskStep[] EndgetHumanSteps_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSHumanTaskStep[])(results[0]));
    }
    
    public void getHumanSteps_Async(string token, int wSTask) {
        this.getHumanSteps_Async(token, wSTask, null);
    }
    
    public void getHumanSteps_Async(string token, int wSTask, object userState) {
        if ((this.getHumanSteps_OperationCompleted == null)) {
            this.getHumanSteps_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanSteps_OperationCompleted);
        }
        this.InvokeAsync("getHumanSteps_", new object[] {
                    token,
                    wSTask}, this.getHumanSteps_OperationCompleted, userState);
    }
    
    private void OngetHumanSteps_OperationCompleted(object arg) {
        if ((this.getHumanSteps_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getHumanSteps_CompletedHandler(this, new getHumanSteps_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool getIncludeInCost(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getIncludeInCost", new object[] {
                    token,
                    wSTdTermTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BegingetIncludeInCost(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getIncludeInCost", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public bool EndgetIncludeInCost(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void getIncludeInCostAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getIncludeInCostAsync(token, wSTdTermTask, null);
    }
    
    public void getIncludeInCostAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getIncludeInCostOperationCompleted == null)) {
            this.getIncludeInCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIncludeInCostOperationCompleted);
        }
        this.InvokeAsync("getIncludeInCost", new object[] {
                    token,
                    wSTdTermTask}, this.getIncludeInCostOperationCompleted, userState);
    }
    
    private void OngetIncludeInCostOperationCompleted(object arg) {
        if ((this.getIncludeInCostCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getIncludeInCostCompletedHandler(this, new getIncludeInCostCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool getIncludeInCost_(string token, int wSTask) {
        object[] results = this.Invoke("getIncludeInCost_", new object[] {
                    token,
                    wSTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BegingetIncludeInCost_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getIncludeInCost_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public bool EndgetIncludeInCost_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void getIncludeInCost_Async(string token, int wSTask) {
        this.getIncludeInCost_Async(token, wSTask, null);
    }
    
    public void getIncludeInCost_Async(string token, int wSTask, object userState) {
        if ((this.getIncludeInCost_OperationCompleted == null)) {
            this.getIncludeInCost_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIncludeInCost_OperationCompleted);
        }
        this.InvokeAsync("getIncludeInCost_", new object[] {
                    token,
                    wSTask}, this.getIncludeInCost_OperationCompleted, userState);
    }
    
    private void OngetIncludeInCost_OperationCompleted(object arg) {
        if ((this.getIncludeInCost_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getIncludeInCost_CompletedHandler(this, new getIncludeInCost_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public IssueWSDependentIssue[] getIssues(string token, TdWSTdTermTask wSTdTermTask, bool includeClosed) {
        object[] results = this.Invoke("getIssues", new object[] {
                    token,
                    wSTdTermTask,
                    includeClosed});
        return ((IssueWSDependentIssue[])(results[0]));
    }
    
    public System.IAsyncResult BegingetIssues(string token, TdWSTdTermTask wSTdTermTask, bool includeClosed, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getIssues", new object[] {
                    token,
                    wSTdTermTask,
                    includeClosed}, callback, asyncState);
    }
    
    public IssueWSDependentIssue[] EndgetIssues(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((IssueWSDependentIssue[])(results[0]));
    }
    
    public void getIssuesAsync(string token, TdWSTdTermTask wSTdTermTask, bool includeClosed) {
        this.getIssuesAsync(token, wSTdTermTask, includeClosed, null);
    }
    
    public void getIssuesAsync(string token, TdWSTdTermTask wSTdTermTask, bool includeClosed, object userState) {
        if ((this.getIssuesOperationCompleted == null)) {
            this.getIssuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssuesOperationCompleted);
        }
        this.InvokeAsync("getIssues", new object[] {
                    token,
                    wSTdTermTask,
                    includeClosed}, this.getIssuesOperationCompleted, userState);
    }
    
    private void OngetIssuesOperationCompleted(object arg) {
        if ((this.getIssuesCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getIssuesCompletedHandler(this, new getIssuesCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public IssueWSDependentIssue[] getIssues_(string token, int wSTask, bool includeClosed) {
        object[] results = this.Invoke("getIssues_", new object[] {
                    token,
                    wSTask,
                    includeClosed});
        return ((IssueWSDependentIssue[])(results[0]));
    }
    
    public System.IAsyncResult BegingetIssues_(string token, int wSTask, bool includeClosed, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getIssues_", new object[] {
                    token,
                    wSTask,
                    includeClosed}, callback, asyncState);
    }
    
    public IssueWSDependentIssue[] EndgetIssues_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((IssueWSDependentIssue[])(results[0]));
    }
    
    public void getIssues_Async(string token, int wSTask, bool includeClosed) {
        this.getIssues_Async(token, wSTask, includeClosed, null);
    }
    
    public void getIssues_Async(string token, int wSTask, bool includeClosed, object userState) {
        if ((this.getIssues_OperationCompleted == null)) {
            this.getIssues_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssues_OperationCompleted);
        }
        this.InvokeAsync("getIssues_", new object[] {
                    token,
                    wSTask,
                    includeClosed}, this.getIssues_OperationCompleted, userState);
    }
    
    private void OngetIssues_OperationCompleted(object arg) {
        if ((this.getIssues_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getIssues_CompletedHandler(this, new getIssues_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTask getParentTask(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getParentTask", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSTask)(results[0]));
    }
    
    public System.IAsyncResult BegingetParentTask(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getParentTask", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSTask EndgetParentTask(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTask)(results[0]));
    }
    
    public void getParentTaskAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getParentTaskAsync(token, wSTdTermTask, null);
    }
    
    public void getParentTaskAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getParentTaskOperationCompleted == null)) {
            this.getParentTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentTaskOperationCompleted);
        }
        this.InvokeAsync("getParentTask", new object[] {
                    token,
                    wSTdTermTask}, this.getParentTaskOperationCompleted, userState);
    }
    
    private void OngetParentTaskOperationCompleted(object arg) {
        if ((this.getParentTaskCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getParentTaskCompletedHandler(this, new getParentTaskCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTask getParentTask_(string token, int wSTask) {
        object[] results = this.Invoke("getParentTask_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSTask)(results[0]));
    }
    
    public System.IAsyncResult BegingetParentTask_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getParentTask_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSTask EndgetParentTask_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTask)(results[0]));
    }
    
    public void getParentTask_Async(string token, int wSTask) {
        this.getParentTask_Async(token, wSTask, null);
    }
    
    public void getParentTask_Async(string token, int wSTask, object userState) {
        if ((this.getParentTask_OperationCompleted == null)) {
            this.getParentTask_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentTask_OperationCompleted);
        }
        this.InvokeAsync("getParentTask_", new object[] {
                    token,
                    wSTask}, this.getParentTask_OperationCompleted, userState);
    }
    
    private void OngetParentTask_OperationCompleted(object arg) {
        if ((this.getParentTask_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getParentTask_CompletedHandler(this, new getParentTask_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSProject getProject(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getProject", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSProject)(results[0]));
    }
    
    public System.IAsyncResult BegingetProject(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProject", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSProject EndgetProject(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSProject)(results[0]));
    }
    
    public void getProjectAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getProjectAsync(token, wSTdTermTask, null);
    }
    
    public void getProjectAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getProjectOperationCompleted == null)) {
            this.getProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectOperationCompleted);
        }
        this.InvokeAsync("getProject", new object[] {
                    token,
                    wSTdTermTask}, this.getProjectOperationCompleted, userState);
    }
    
    private void OngetProjectOperationCompleted(object arg) {
        if ((this.getProjectCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getProjectCompletedHandler(this, new getProjectCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSProject getProject_(string token, int wSTask) {
        object[] results = this.Invoke("getProject_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSProject)(results[0]));
    }
    
    public System.IAsyncResult BegingetProject_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProject_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSProject EndgetProject_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSProject)(results[0]));
    }
    
    public void getProject_Async(string token, int wSTask) {
        this.getProject_Async(token, wSTask, null);
    }
    
    public void getProject_Async(string token, int wSTask, object userState) {
        if ((this.getProject_OperationCompleted == null)) {
            this.getProject_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProject_OperationCompleted);
        }
        this.InvokeAsync("getProject_", new object[] {
                    token,
                    wSTask}, this.getProject_OperationCompleted, userState);
    }
    
    private void OngetProject_OperationCompleted(object arg) {
        if ((this.getProject_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getProject_CompletedHandler(this, new getProject_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTaskStep[] getSteps(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getSteps", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSTaskStep[])(results[0]));
    }
    
    public System.IAsyncResult BegingetSteps(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getSteps", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSTaskStep[] EndgetSteps(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTaskStep[])(results[0]));
    }
    
    public void getStepsAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getStepsAsync(token, wSTdTermTask, null);
    }
    
    public void getStepsAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getStepsOperationCompleted == null)) {
            this.getStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStepsOperationCompleted);
        }
        this.InvokeAsync("getSteps", new object[] {
                    token,
                    wSTdTermTask}, this.getStepsOperationCompleted, userState);
    }
    
    private void OngetStepsOperationCompleted(object arg) {
        if ((this.getStepsCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getStepsCompletedHandler(this, new getStepsCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTaskStep[] getSteps_(string token, int wSTask) {
        object[] results = this.Invoke("getSteps_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSTaskStep[])(results[0]));
    }
    
    public System.IAsyncResult BegingetSteps_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getSteps_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSTaskStep[] EndgetSteps_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTaskStep[])(results[0]));
    }
    
    public void getSteps_Async(string token, int wSTask) {
        this.getSteps_Async(token, wSTask, null);
    }
    
    public void getSteps_Async(string token, int wSTask, object userState) {
        if ((this.getSteps_OperationCompleted == null)) {
            this.getSteps_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSteps_OperationCompleted);
        }
        this.InvokeAsync("getSteps_", new object[] {
                    token,
                    wSTask}, this.getSteps_OperationCompleted, userState);
    }
    
    private void OngetSteps_OperationCompleted(object arg) {
        if ((this.getSteps_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getSteps_CompletedHandler(this, new getSteps_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTaskHistory getTaskHistory(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getTaskHistory", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSTaskHistory)(results[0]));
    }
    
    public System.IAsyncResult BegingetTaskHistory(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTaskHistory", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSTaskHistory EndgetTaskHistory(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTaskHistory)(results[0]));
    }
    
    public void getTaskHistoryAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getTaskHistoryAsync(token, wSTdTermTask, null);
    }
    
    public void getTaskHistoryAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getTaskHistoryOperationCompleted == null)) {
            this.getTaskHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskHistoryOperationCompleted);
        }
        this.InvokeAsync("getTaskHistory", new object[] {
                    token,
                    wSTdTermTask}, this.getTaskHistoryOperationCompleted, userState);
    }
    
    private void OngetTaskHistoryOperationCompleted(object arg) {
        if ((this.getTaskHistoryCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTaskHistoryCompletedHandler(this, new getTaskHistoryCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTaskHistory getTaskHistory_(string token, int wSTask) {
        object[] results = this.Invoke("getTaskHistory_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSTaskHistory)(results[0]));
    }
    
    public System.IAsyncResult BegingetTaskHistory_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTaskHistory_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSTaskHistory EndgetTaskHistory_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTaskHistory)(results[0]));
    }
    
    public void getTaskHistory_Async(string token, int wSTask) {
        this.getTaskHistory_Async(token, wSTask, null);
    }
    
    public void getTaskHistory_Async(string token, int wSTask, object userState) {
        if ((this.getTaskHistory_OperationCompleted == null)) {
            this.getTaskHistory_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskHistory_OperationCompleted);
        }
        this.InvokeAsync("getTaskHistory_", new object[] {
                    token,
                    wSTask}, this.getTaskHistory_OperationCompleted, userState);
    }
    
    private void OngetTaskHistory_OperationCompleted(object arg) {
        if ((this.getTaskHistory_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTaskHistory_CompletedHandler(this, new getTaskHistory_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTaskTranslationProgress getTranslationProgress(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("getTranslationProgress", new object[] {
                    token,
                    wSTdTermTask});
        return ((WorkflowWSTaskTranslationProgress)(results[0]));
    }
    
    public System.IAsyncResult BegingetTranslationProgress(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTranslationProgress", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public WorkflowWSTaskTranslationProgress EndgetTranslationProgress(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTaskTranslationProgress)(results[0]));
    }
    
    public void getTranslationProgressAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.getTranslationProgressAsync(token, wSTdTermTask, null);
    }
    
    public void getTranslationProgressAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.getTranslationProgressOperationCompleted == null)) {
            this.getTranslationProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTranslationProgressOperationCompleted);
        }
        this.InvokeAsync("getTranslationProgress", new object[] {
                    token,
                    wSTdTermTask}, this.getTranslationProgressOperationCompleted, userState);
    }
    
    private void OngetTranslationProgressOperationCompleted(object arg) {
        if ((this.getTranslationProgressCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTranslationProgressCompletedHandler(this, new getTranslationProgressCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public WorkflowWSTaskTranslationProgress getTranslationProgress_(string token, int wSTask) {
        object[] results = this.Invoke("getTranslationProgress_", new object[] {
                    token,
                    wSTask});
        return ((WorkflowWSTaskTranslationProgress)(results[0]));
    }
    
    public System.IAsyncResult BegingetTranslationProgress_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTranslationProgress_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public WorkflowWSTaskTranslationProgress EndgetTranslationProgress_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((WorkflowWSTaskTranslationProgress)(results[0]));
    }
    
    public void getTranslationProgress_Async(string token, int wSTask) {
        this.getTranslationProgress_Async(token, wSTask, null);
    }
    
    public void getTranslationProgress_Async(string token, int wSTask, object userState) {
        if ((this.getTranslationProgress_OperationCompleted == null)) {
            this.getTranslationProgress_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTranslationProgress_OperationCompleted);
        }
        this.InvokeAsync("getTranslationProgress_", new object[] {
                    token,
                    wSTask}, this.getTranslationProgress_OperationCompleted, userState);
    }
    
    private void OngetTranslationProgress_OperationCompleted(object arg) {
        if ((this.getTranslationProgress_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTranslationProgress_CompletedHandler(this, new getTranslationProgress_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool isOnHold(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("isOnHold", new object[] {
                    token,
                    wSTdTermTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginisOnHold(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("isOnHold", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public bool EndisOnHold(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void isOnHoldAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.isOnHoldAsync(token, wSTdTermTask, null);
    }
    
    public void isOnHoldAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.isOnHoldOperationCompleted == null)) {
            this.isOnHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisOnHoldOperationCompleted);
        }
        this.InvokeAsync("isOnHold", new object[] {
                    token,
                    wSTdTermTask}, this.isOnHoldOperationCompleted, userState);
    }
    
    private void OnisOnHoldOperationCompleted(object arg) {
        if ((this.isOnHoldCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.isOnHoldCompletedHandler(this, new isOnHoldCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool isOnHold_(string token, int wSTask) {
        object[] results = this.Invoke("isOnHold_", new object[] {
                    token,
                    wSTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginisOnHold_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("isOnHold_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public bool EndisOnHold_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void isOnHold_Async(string token, int wSTask) {
        this.isOnHold_Async(token, wSTask, null);
    }
    
    public void isOnHold_Async(string token, int wSTask, object userState) {
        if ((this.isOnHold_OperationCompleted == null)) {
            this.isOnHold_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisOnHold_OperationCompleted);
        }
        this.InvokeAsync("isOnHold_", new object[] {
                    token,
                    wSTask}, this.isOnHold_OperationCompleted, userState);
    }
    
    private void OnisOnHold_OperationCompleted(object arg) {
        if ((this.isOnHold_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.isOnHold_CompletedHandler(this, new isOnHold_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool isSourceChanged(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("isSourceChanged", new object[] {
                    token,
                    wSTdTermTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginisSourceChanged(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("isSourceChanged", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public bool EndisSourceChanged(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void isSourceChangedAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.isSourceChangedAsync(token, wSTdTermTask, null);
    }
    
    public void isSourceChangedAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.isSourceChangedOperationCompleted == null)) {
            this.isSourceChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisSourceChangedOperationCompleted);
        }
        this.InvokeAsync("isSourceChanged", new object[] {
                    token,
                    wSTdTermTask}, this.isSourceChangedOperationCompleted, userState);
    }
    
    private void OnisSourceChangedOperationCompleted(object arg) {
        if ((this.isSourceChangedCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.isSourceChangedCompletedHandler(this, new isSourceChangedCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool isSourceChanged_(string token, int wSTask) {
        object[] results = this.Invoke("isSourceChanged_", new object[] {
                    token,
                    wSTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginisSourceChanged_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("isSourceChanged_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public bool EndisSourceChanged_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void isSourceChanged_Async(string token, int wSTask) {
        this.isSourceChanged_Async(token, wSTask, null);
    }
    
    public void isSourceChanged_Async(string token, int wSTask, object userState) {
        if ((this.isSourceChanged_OperationCompleted == null)) {
            this.isSourceChanged_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisSourceChanged_OperationCompleted);
        }
        this.InvokeAsync("isSourceChanged_", new object[] {
                    token,
                    wSTask}, this.isSourceChanged_OperationCompleted, userState);
    }
    
    private void OnisSourceChanged_OperationCompleted(object arg) {
        if ((this.isSourceChanged_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.isSourceChanged_CompletedHandler(this, new isSourceChanged_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool isUpdatePending(string token, TdWSTdTermTask wSTdTermTask) {
        object[] results = this.Invoke("isUpdatePending", new object[] {
                    token,
                    wSTdTermTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginisUpdatePending(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("isUpdatePending", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public bool EndisUpdatePending(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void isUpdatePendingAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.isUpdatePendingAsync(token, wSTdTermTask, null);
    }
    
    public void isUpdatePendingAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.isUpdatePendingOperationCompleted == null)) {
            this.isUpdatePendingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisUpdatePendingOperationCompleted);
        }
        this.InvokeAsync("isUpdatePending", new object[] {
                    token,
                    wSTdTermTask}, this.isUpdatePendingOperationCompleted, userState);
    }
    
    private void OnisUpdatePendingOperationCompleted(object arg) {
        if ((this.isUpdatePendingCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.isUpdatePendingCompletedHandler(this, new isUpdatePendingCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public bool isUpdatePending_(string token, int wSTask) {
        object[] results = this.Invoke("isUpdatePending_", new object[] {
                    token,
                    wSTask});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginisUpdatePending_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("isUpdatePending_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public bool EndisUpdatePending_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void isUpdatePending_Async(string token, int wSTask) {
        this.isUpdatePending_Async(token, wSTask, null);
    }
    
    public void isUpdatePending_Async(string token, int wSTask, object userState) {
        if ((this.isUpdatePending_OperationCompleted == null)) {
            this.isUpdatePending_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisUpdatePending_OperationCompleted);
        }
        this.InvokeAsync("isUpdatePending_", new object[] {
                    token,
                    wSTask}, this.isUpdatePending_OperationCompleted, userState);
    }
    
    private void OnisUpdatePending_OperationCompleted(object arg) {
        if ((this.isUpdatePending_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.isUpdatePending_CompletedHandler(this, new isUpdatePending_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void resumeExecution(string token, TdWSTdTermTask wSTdTermTask) {
        this.Invoke("resumeExecution", new object[] {
                    token,
                    wSTdTermTask});
    }
    
    public System.IAsyncResult BeginresumeExecution(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("resumeExecution", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public void EndresumeExecution(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void resumeExecutionAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.resumeExecutionAsync(token, wSTdTermTask, null);
    }
    
    public void resumeExecutionAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.resumeExecutionOperationCompleted == null)) {
            this.resumeExecutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresumeExecutionOperationCompleted);
        }
        this.InvokeAsync("resumeExecution", new object[] {
                    token,
                    wSTdTermTask}, this.resumeExecutionOperationCompleted, userState);
    }
    
    private void OnresumeExecutionOperationCompleted(object arg) {
        if ((this.resumeExecutionCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.resumeExecutionCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void resumeExecution_(string token, int wSTask) {
        this.Invoke("resumeExecution_", new object[] {
                    token,
                    wSTask});
    }
    
    public System.IAsyncResult BeginresumeExecution_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("resumeExecution_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public void EndresumeExecution_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void resumeExecution_Async(string token, int wSTask) {
        this.resumeExecution_Async(token, wSTask, null);
    }
    
    public void resumeExecution_Async(string token, int wSTask, object userState) {
        if ((this.resumeExecution_OperationCompleted == null)) {
            this.resumeExecution_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnresumeExecution_OperationCompleted);
        }
        this.InvokeAsync("resumeExecution_", new object[] {
                    token,
                    wSTask}, this.resumeExecution_OperationCompleted, userState);
    }
    
    private void OnresumeExecution_OperationCompleted(object arg) {
        if ((this.resumeExecution_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.resumeExecution_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void setAttribute(string token, TdWSTdTermTask wSTdTermTask, string attributeName, string attributeValue) {
        this.Invoke("setAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    attributeName,
                    attributeValue});
    }
    
    public System.IAsyncResult BeginsetAttribute(string token, TdWSTdTermTask wSTdTermTask, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    attributeName,
                    attributeValue}, callback, asyncState);
    }
    
    public void EndsetAttribute(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void setAttributeAsync(string token, TdWSTdTermTask wSTdTermTask, string attributeName, string attributeValue) {
        this.setAttributeAsync(token, wSTdTermTask, attributeName, attributeValue, null);
    }
    
    public void setAttributeAsync(string token, TdWSTdTermTask wSTdTermTask, string attributeName, string attributeValue, object userState) {
        if ((this.setAttributeOperationCompleted == null)) {
            this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
        }
        this.InvokeAsync("setAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    attributeName,
                    attributeValue}, this.setAttributeOperationCompleted, userState);
    }
    
    private void OnsetAttributeOperationCompleted(object arg) {
        if ((this.setAttributeCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void setClaimant(string token, TdWSTdTermTask wSTdTermTask, UserWSUser user) {
        this.Invoke("setClaimant", new object[] {
                    token,
                    wSTdTermTask,
                    user});
    }
    
    public System.IAsyncResult BeginsetClaimant(string token, TdWSTdTermTask wSTdTermTask, UserWSUser user, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setClaimant", new object[] {
                    token,
                    wSTdTermTask,
                    user}, callback, asyncState);
    }
    
    public void EndsetClaimant(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void setClaimantAsync(string token, TdWSTdTermTask wSTdTermTask, UserWSUser user) {
        this.setClaimantAsync(token, wSTdTermTask, user, null);
    }
    
    public void setClaimantAsync(string token, TdWSTdTermTask wSTdTermTask, UserWSUser user, object userState) {
        if ((this.setClaimantOperationCompleted == null)) {
            this.setClaimantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetClaimantOperationCompleted);
        }
        this.InvokeAsync("setClaimant", new object[] {
                    token,
                    wSTdTermTask,
                    user}, this.setClaimantOperationCompleted, userState);
    }
    
    private void OnsetClaimantOperationCompleted(object arg) {
        if ((this.setClaimantCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setClaimantCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void setClaimant_(string token, int wSTask, string user) {
        this.Invoke("setClaimant_", new object[] {
                    token,
                    wSTask,
                    user});
    }
    
    public System.IAsyncResult BeginsetClaimant_(string token, int wSTask, string user, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setClaimant_", new object[] {
                    token,
                    wSTask,
                    user}, callback, asyncState);
    }
    
    public void EndsetClaimant_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void setClaimant_Async(string token, int wSTask, string user) {
        this.setClaimant_Async(token, wSTask, user, null);
    }
    
    public void setClaimant_Async(string token, int wSTask, string user, object userState) {
        if ((this.setClaimant_OperationCompleted == null)) {
            this.setClaimant_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetClaimant_OperationCompleted);
        }
        this.InvokeAsync("setClaimant_", new object[] {
                    token,
                    wSTask,
                    user}, this.setClaimant_OperationCompleted, userState);
    }
    
    private void OnsetClaimant_OperationCompleted(object arg) {
        if ((this.setClaimant_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setClaimant_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void setFileAttribute(string token, TdWSTdTermTask wSTdTermTask, string name, string attachedFile) {
        this.Invoke("setFileAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    name,
                    attachedFile});
    }
    
    public System.IAsyncResult BeginsetFileAttribute(string token, TdWSTdTermTask wSTdTermTask, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setFileAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    name,
                    attachedFile}, callback, asyncState);
    }
    
    public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void setFileAttributeAsync(string token, TdWSTdTermTask wSTdTermTask, string name, string attachedFile) {
        this.setFileAttributeAsync(token, wSTdTermTask, name, attachedFile, null);
    }
    
    public void setFileAttributeAsync(string token, TdWSTdTermTask wSTdTermTask, string name, string attachedFile, object userState) {
        if ((this.setFileAttributeOperationCompleted == null)) {
            this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
        }
        this.InvokeAsync("setFileAttribute", new object[] {
                    token,
                    wSTdTermTask,
                    name,
                    attachedFile}, this.setFileAttributeOperationCompleted, userState);
    }
    
    private void OnsetFileAttributeOperationCompleted(object arg) {
        if ((this.setFileAttributeCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setFileAttributeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void setIncludeInCost(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost) {
        this.Invoke("setIncludeInCost", new object[] {
                    token,
                    wSTdTermTask,
                    includeInCost});
    }
    
    public System.IAsyncResult BeginsetIncludeInCost(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setIncludeInCost", new object[] {
                    token,
                    wSTdTermTask,
                    includeInCost}, callback, asyncState);
    }
    
    public void EndsetIncludeInCost(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void setIncludeInCostAsync(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost) {
        this.setIncludeInCostAsync(token, wSTdTermTask, includeInCost, null);
    }
    
    public void setIncludeInCostAsync(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost, object userState) {
        if ((this.setIncludeInCostOperationCompleted == null)) {
            this.setIncludeInCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIncludeInCostOperationCompleted);
        }
        this.InvokeAsync("setIncludeInCost", new object[] {
                    token,
                    wSTdTermTask,
                    includeInCost}, this.setIncludeInCostOperationCompleted, userState);
    }
    
    private void OnsetIncludeInCostOperationCompleted(object arg) {
        if ((this.setIncludeInCostCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setIncludeInCostCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void setIncludeInCost_(string token, int wSTask, bool includeInCost) {
        this.Invoke("setIncludeInCost_", new object[] {
                    token,
                    wSTask,
                    includeInCost});
    }
    
    public System.IAsyncResult BeginsetIncludeInCost_(string token, int wSTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setIncludeInCost_", new object[] {
                    token,
                    wSTask,
                    includeInCost}, callback, asyncState);
    }
    
    public void EndsetIncludeInCost_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void setIncludeInCost_Async(string token, int wSTask, bool includeInCost) {
        this.setIncludeInCost_Async(token, wSTask, includeInCost, null);
    }
    
    public void setIncludeInCost_Async(string token, int wSTask, bool includeInCost, object userState) {
        if ((this.setIncludeInCost_OperationCompleted == null)) {
            this.setIncludeInCost_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIncludeInCost_OperationCompleted);
        }
        this.InvokeAsync("setIncludeInCost_", new object[] {
                    token,
                    wSTask,
                    includeInCost}, this.setIncludeInCost_OperationCompleted, userState);
    }
    
    private void OnsetIncludeInCost_OperationCompleted(object arg) {
        if ((this.setIncludeInCost_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setIncludeInCost_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void unsetClaimant(string token, TdWSTdTermTask wSTdTermTask) {
        this.Invoke("unsetClaimant", new object[] {
                    token,
                    wSTdTermTask});
    }
    
    public System.IAsyncResult BeginunsetClaimant(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("unsetClaimant", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public void EndunsetClaimant(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void unsetClaimantAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.unsetClaimantAsync(token, wSTdTermTask, null);
    }
    
    public void unsetClaimantAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.unsetClaimantOperationCompleted == null)) {
            this.unsetClaimantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetClaimantOperationCompleted);
        }
        this.InvokeAsync("unsetClaimant", new object[] {
                    token,
                    wSTdTermTask}, this.unsetClaimantOperationCompleted, userState);
    }
    
    private void OnunsetClaimantOperationCompleted(object arg) {
        if ((this.unsetClaimantCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.unsetClaimantCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void unsetClaimant_(string token, int wSTask) {
        this.Invoke("unsetClaimant_", new object[] {
                    token,
                    wSTask});
    }
    
    public System.IAsyncResult BeginunsetClaimant_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("unsetClaimant_", new object[] {
                    token,
                    wSTask}, callback, asyncState);
    }
    
    public void EndunsetClaimant_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void unsetClaimant_Async(string token, int wSTask) {
        this.unsetClaimant_Async(token, wSTask, null);
    }
    
    public void unsetClaimant_Async(string token, int wSTask, object userState) {
        if ((this.unsetClaimant_OperationCompleted == null)) {
            this.unsetClaimant_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetClaimant_OperationCompleted);
        }
        this.InvokeAsync("unsetClaimant_", new object[] {
                    token,
                    wSTask}, this.unsetClaimant_OperationCompleted, userState);
    }
    
    private void OnunsetClaimant_OperationCompleted(object arg) {
        if ((this.unsetClaimant_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.unsetClaimant_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void update(string token, TdWSTdTermTask wSTdTermTask) {
        this.Invoke("update", new object[] {
                    token,
                    wSTdTermTask});
    }
    
    public System.IAsyncResult Beginupdate(string token, TdWSTdTermTask wSTdTermTask, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("update", new object[] {
                    token,
                    wSTdTermTask}, callback, asyncState);
    }
    
    public void Endupdate(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void updateAsync(string token, TdWSTdTermTask wSTdTermTask) {
        this.updateAsync(token, wSTdTermTask, null);
    }
    
    public void updateAsync(string token, TdWSTdTermTask wSTdTermTask, object userState) {
        if ((this.updateOperationCompleted == null)) {
            this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
        }
        this.InvokeAsync("update", new object[] {
                    token,
                    wSTdTermTask}, this.updateOperationCompleted, userState);
    }
    
    private void OnupdateOperationCompleted(object arg) {
        if ((this.updateCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.updateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void updateTask(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost) {
        this.Invoke("updateTask", new object[] {
                    token,
                    wSTdTermTask,
                    includeInCost});
    }
    
    public System.IAsyncResult BeginupdateTask(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("updateTask", new object[] {
                    token,
                    wSTdTermTask,
                    includeInCost}, callback, asyncState);
    }
    
    public void EndupdateTask(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void updateTaskAsync(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost) {
        this.updateTaskAsync(token, wSTdTermTask, includeInCost, null);
    }
    
    public void updateTaskAsync(string token, TdWSTdTermTask wSTdTermTask, bool includeInCost, object userState) {
        if ((this.updateTaskOperationCompleted == null)) {
            this.updateTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTaskOperationCompleted);
        }
        this.InvokeAsync("updateTask", new object[] {
                    token,
                    wSTdTermTask,
                    includeInCost}, this.updateTaskOperationCompleted, userState);
    }
    
    private void OnupdateTaskOperationCompleted(object arg) {
        if ((this.updateTaskCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.updateTaskCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TdWSTdTermTask")]
    public void updateTask_(string token, int wSTask, bool includeInCost) {
        this.Invoke("updateTask_", new object[] {
                    token,
                    wSTask,
                    includeInCost});
    }
    
    public System.IAsyncResult BeginupdateTask_(string token, int wSTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("updateTask_", new object[] {
                    token,
                    wSTask,
                    includeInCost}, callback, asyncState);
    }
    
    public void EndupdateTask_(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void updateTask_Async(string token, int wSTask, bool includeInCost) {
        this.updateTask_Async(token, wSTask, includeInCost, null);
    }
    
    public void updateTask_Async(string token, int wSTask, bool includeInCost, object userState) {
        if ((this.updateTask_OperationCompleted == null)) {
            this.updateTask_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTask_OperationCompleted);
        }
        this.InvokeAsync("updateTask_", new object[] {
                    token,
                    wSTask,
                    includeInCost}, this.updateTask_OperationCompleted, userState);
    }
    
    private void OnupdateTask_OperationCompleted(object arg) {
        if ((this.updateTask_CompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.updateTask_CompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}
}
