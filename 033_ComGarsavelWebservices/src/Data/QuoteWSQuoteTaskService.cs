#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QuoteWSQuoteTaskService", Namespace="http://webservices.garsavel.com/")]
    public class QuoteWSQuoteTaskService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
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

        private cancelCompletedEventHandler cancelCompletedEvent;
        
        private cancel2CompletedEventHandler cancel2CompletedEvent;
        
        private cancel2_CompletedEventHandler cancel2_CompletedEvent;
        
        private cancel_CompletedEventHandler cancel_CompletedEvent;

        private completeCurrentTaskStepCompletedEventHandler completeCurrentTaskStepCompletedEvent;
        private completeCurrentTaskStep2CompletedEventHandler completeCurrentTaskStep2CompletedEvent;

        private completeCurrentTaskStep2_CompletedEventHandler completeCurrentTaskStep2_CompletedEvent;
        
        private completeCurrentTaskStep_CompletedEventHandler completeCurrentTaskStep_CompletedEvent;
        
        private getAssetTranslationCompletedEventHandler getAssetTranslationCompletedEvent;
        
        private getAssetTranslation_CompletedEventHandler getAssetTranslation_CompletedEvent;

        private getAttributeCompletedEventHandler getAttributeCompletedEvent;

        private getAutomaticStepsCompletedEventHandler getAutomaticStepsCompletedEvent;
        private getAutomaticSteps_CompletedEventHandler getAutomaticSteps_CompletedEvent;

        private getCompleteAssetTranslationCompletedEventHandler getCompleteAssetTranslationCompletedEvent;

        private getCompleteAssetTranslation_CompletedEventHandler getCompleteAssetTranslation_CompletedEvent;
        
        private getDurationCompletedEventHandler getDurationCompletedEvent;

        private getDuration_CompletedEventHandler getDuration_CompletedEvent;
        
        private getExpectedDurationCompletedEventHandler getExpectedDurationCompletedEvent;
        
        private getExpectedDuration_CompletedEventHandler getExpectedDuration_CompletedEvent;

        private getHumanStepsCompletedEventHandler getHumanStepsCompletedEvent;

        private getHumanSteps_CompletedEventHandler getHumanSteps_CompletedEvent;
        
        private getIncludeInCostCompletedEventHandler getIncludeInCostCompletedEvent;
        
        private getIncludeInCost_CompletedEventHandler getIncludeInCost_CompletedEvent;
        
        private getIssuesCompletedEventHandler getIssuesCompletedEvent;
        
        private getIssues_CompletedEventHandler getIssues_CompletedEvent;
        
        private getParentTaskCompletedEventHandler getParentTaskCompletedEvent;
        
        private getParentTask_CompletedEventHandler getParentTask_CompletedEvent;
        
        private getProjectCompletedEventHandler getProjectCompletedEvent;
        
        private getProject_CompletedEventHandler getProject_CompletedEvent;
        
        private getStepsCompletedEventHandler getStepsCompletedEvent;
        
        private getSteps_CompletedEventHandler getSteps_CompletedEvent;

        private getTaskHistoryCompletedEventHandler getTaskHistoryCompletedEvent;

        private getTaskHistory_CompletedEventHandler getTaskHistory_CompletedEvent;

        private getTranslationProgressCompletedEventHandler getTranslationProgressCompletedEvent;

        private getTranslationProgress_CompletedEventHandler getTranslationProgress_CompletedEvent;

        private isOnHoldCompletedEventHandler isOnHoldCompletedEvent;

        private isOnHold_CompletedEventHandler isOnHold_CompletedEvent;

        private isSourceChangedCompletedEventHandler isSourceChangedCompletedEvent;

        private isSourceChanged_CompletedEventHandler isSourceChanged_CompletedEvent;

        private isUpdatePendingCompletedEventHandler isUpdatePendingCompletedEvent;
        
        private isUpdatePending_CompletedEventHandler isUpdatePending_CompletedEvent;
        
        private resumeExecutionCompletedEventHandler resumeExecutionCompletedEvent;
        
        private resumeExecution_CompletedEventHandler resumeExecution_CompletedEvent;
        
        private setAttributeCompletedEventHandler setAttributeCompletedEvent;
        
        private setClaimantCompletedEventHandler setClaimantCompletedEvent;
        
        private setClaimant_CompletedEventHandler setClaimant_CompletedEvent;
        
        private setFileAttributeCompletedEventHandler setFileAttributeCompletedEvent;
        
        private setIncludeInCostCompletedEventHandler setIncludeInCostCompletedEvent;
        
        private setIncludeInCost_CompletedEventHandler setIncludeInCost_CompletedEvent;

        private unsetClaimantCompletedEventHandler unsetClaimantCompletedEvent;
        
        private unsetClaimant_CompletedEventHandler unsetClaimant_CompletedEvent;

        private updateCompletedEventHandler updateCompletedEvent;

        private updateTaskCompletedEventHandler updateTaskCompletedEvent;
        
        private updateTask_CompletedEventHandler updateTask_CompletedEvent;
        
        /// <remarks/>
        public QuoteWSQuoteTaskService() {
            this.Url = "http://localhost:8080/ws/services/QuoteWSQuoteTask";
        }
        
        /// <remarks/>
        public event cancelCompletedEventHandler cancelCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.cancelCompletedEvent = (cancelCompletedEventHandler)System.Delegate.Combine(this.cancelCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.cancelCompletedEvent = (cancelCompletedEventHandler)System.Delegate.Remove(this.cancelCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event cancel2CompletedEventHandler cancel2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.cancel2CompletedEvent = (cancel2CompletedEventHandler)System.Delegate.Combine(this.cancel2CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.cancel2CompletedEvent = (cancel2CompletedEventHandler)System.Delegate.Remove(this.cancel2CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event cancel2_CompletedEventHandler cancel2_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.cancel2_CompletedEvent = (cancel2_CompletedEventHandler)System.Delegate.Combine(this.cancel2_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.cancel2_CompletedEvent = (cancel2_CompletedEventHandler)System.Delegate.Remove(this.cancel2_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event cancel_CompletedEventHandler cancel_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.cancel_CompletedEvent = (cancel_CompletedEventHandler)System.Delegate.Combine(this.cancel_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.cancel_CompletedEvent = (cancel_CompletedEventHandler)System.Delegate.Remove(this.cancel_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event completeCurrentTaskStepCompletedEventHandler completeCurrentTaskStepCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.completeCurrentTaskStepCompletedEvent = (completeCurrentTaskStepCompletedEventHandler)System.Delegate.Combine(this.completeCurrentTaskStepCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.completeCurrentTaskStepCompletedEvent = (completeCurrentTaskStepCompletedEventHandler)System.Delegate.Remove(this.completeCurrentTaskStepCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event completeCurrentTaskStep2CompletedEventHandler completeCurrentTaskStep2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.completeCurrentTaskStep2CompletedEvent = (completeCurrentTaskStep2CompletedEventHandler)System.Delegate.Combine(this.completeCurrentTaskStep2CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.completeCurrentTaskStep2CompletedEvent = (completeCurrentTaskStep2CompletedEventHandler)System.Delegate.Remove(this.completeCurrentTaskStep2CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event completeCurrentTaskStep2_CompletedEventHandler completeCurrentTaskStep2_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.completeCurrentTaskStep2_CompletedEvent = (completeCurrentTaskStep2_CompletedEventHandler)System.Delegate.Combine(this.completeCurrentTaskStep2_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.completeCurrentTaskStep2_CompletedEvent = (completeCurrentTaskStep2_CompletedEventHandler)System.Delegate.Remove(this.completeCurrentTaskStep2_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event completeCurrentTaskStep_CompletedEventHandler completeCurrentTaskStep_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.completeCurrentTaskStep_CompletedEvent = (completeCurrentTaskStep_CompletedEventHandler)System.Delegate.Combine(this.completeCurrentTaskStep_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.completeCurrentTaskStep_CompletedEvent = (completeCurrentTaskStep_CompletedEventHandler)System.Delegate.Remove(this.completeCurrentTaskStep_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getAssetTranslationCompletedEventHandler getAssetTranslationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAssetTranslationCompletedEvent = (getAssetTranslationCompletedEventHandler)System.Delegate.Combine(this.getAssetTranslationCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAssetTranslationCompletedEvent = (getAssetTranslationCompletedEventHandler)System.Delegate.Remove(this.getAssetTranslationCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getAssetTranslation_CompletedEventHandler getAssetTranslation_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAssetTranslation_CompletedEvent = (getAssetTranslation_CompletedEventHandler)System.Delegate.Combine(this.getAssetTranslation_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAssetTranslation_CompletedEvent = (getAssetTranslation_CompletedEventHandler)System.Delegate.Remove(this.getAssetTranslation_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getAttributeCompletedEventHandler getAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAttributeCompletedEvent = (getAttributeCompletedEventHandler)System.Delegate.Combine(this.getAttributeCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAttributeCompletedEvent = (getAttributeCompletedEventHandler)System.Delegate.Remove(this.getAttributeCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getAutomaticStepsCompletedEventHandler getAutomaticStepsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAutomaticStepsCompletedEvent = (getAutomaticStepsCompletedEventHandler)System.Delegate.Combine(this.getAutomaticStepsCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAutomaticStepsCompletedEvent = (getAutomaticStepsCompletedEventHandler)System.Delegate.Remove(this.getAutomaticStepsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getAutomaticSteps_CompletedEventHandler getAutomaticSteps_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAutomaticSteps_CompletedEvent = (getAutomaticSteps_CompletedEventHandler)System.Delegate.Combine(this.getAutomaticSteps_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAutomaticSteps_CompletedEvent = (getAutomaticSteps_CompletedEventHandler)System.Delegate.Remove(this.getAutomaticSteps_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getCompleteAssetTranslationCompletedEventHandler getCompleteAssetTranslationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCompleteAssetTranslationCompletedEvent = (getCompleteAssetTranslationCompletedEventHandler)System.Delegate.Combine(this.getCompleteAssetTranslationCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCompleteAssetTranslationCompletedEvent = (getCompleteAssetTranslationCompletedEventHandler)System.Delegate.Remove(this.getCompleteAssetTranslationCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getCompleteAssetTranslation_CompletedEventHandler getCompleteAssetTranslation_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCompleteAssetTranslation_CompletedEvent = (getCompleteAssetTranslation_CompletedEventHandler)System.Delegate.Combine(this.getCompleteAssetTranslation_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCompleteAssetTranslation_CompletedEvent = (getCompleteAssetTranslation_CompletedEventHandler)System.Delegate.Remove(this.getCompleteAssetTranslation_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getDurationCompletedEventHandler getDurationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDurationCompletedEvent = (getDurationCompletedEventHandler)System.Delegate.Combine(this.getDurationCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDurationCompletedEvent = (getDurationCompletedEventHandler)System.Delegate.Remove(this.getDurationCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getDuration_CompletedEventHandler getDuration_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDuration_CompletedEvent = (getDuration_CompletedEventHandler)System.Delegate.Combine(this.getDuration_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDuration_CompletedEvent = (getDuration_CompletedEventHandler)System.Delegate.Remove(this.getDuration_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getExpectedDurationCompletedEventHandler getExpectedDurationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getExpectedDurationCompletedEvent = (getExpectedDurationCompletedEventHandler)System.Delegate.Combine(this.getExpectedDurationCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getExpectedDurationCompletedEvent = (getExpectedDurationCompletedEventHandler)System.Delegate.Remove(this.getExpectedDurationCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getExpectedDuration_CompletedEventHandler getExpectedDuration_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getExpectedDuration_CompletedEvent = (getExpectedDuration_CompletedEventHandler)System.Delegate.Combine(this.getExpectedDuration_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getExpectedDuration_CompletedEvent = (getExpectedDuration_CompletedEventHandler)System.Delegate.Remove(this.getExpectedDuration_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getHumanStepsCompletedEventHandler getHumanStepsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getHumanStepsCompletedEvent = (getHumanStepsCompletedEventHandler)System.Delegate.Combine(this.getHumanStepsCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getHumanStepsCompletedEvent = (getHumanStepsCompletedEventHandler)System.Delegate.Remove(this.getHumanStepsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getHumanSteps_CompletedEventHandler getHumanSteps_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getHumanSteps_CompletedEvent = (getHumanSteps_CompletedEventHandler)System.Delegate.Combine(this.getHumanSteps_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getHumanSteps_CompletedEvent = (getHumanSteps_CompletedEventHandler)System.Delegate.Remove(this.getHumanSteps_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getIncludeInCostCompletedEventHandler getIncludeInCostCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getIncludeInCostCompletedEvent = (getIncludeInCostCompletedEventHandler)System.Delegate.Combine(this.getIncludeInCostCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getIncludeInCostCompletedEvent = (getIncludeInCostCompletedEventHandler)System.Delegate.Remove(this.getIncludeInCostCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getIncludeInCost_CompletedEventHandler getIncludeInCost_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getIncludeInCost_CompletedEvent = (getIncludeInCost_CompletedEventHandler)System.Delegate.Combine(this.getIncludeInCost_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getIncludeInCost_CompletedEvent = (getIncludeInCost_CompletedEventHandler)System.Delegate.Remove(this.getIncludeInCost_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getIssuesCompletedEventHandler getIssuesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getIssuesCompletedEvent = (getIssuesCompletedEventHandler)System.Delegate.Combine(this.getIssuesCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getIssuesCompletedEvent = (getIssuesCompletedEventHandler)System.Delegate.Remove(this.getIssuesCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getIssues_CompletedEventHandler getIssues_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getIssues_CompletedEvent = (getIssues_CompletedEventHandler)System.Delegate.Combine(this.getIssues_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getIssues_CompletedEvent = (getIssues_CompletedEventHandler)System.Delegate.Remove(this.getIssues_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getParentTaskCompletedEventHandler getParentTaskCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getParentTaskCompletedEvent = (getParentTaskCompletedEventHandler)System.Delegate.Combine(this.getParentTaskCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getParentTaskCompletedEvent = (getParentTaskCompletedEventHandler)System.Delegate.Remove(this.getParentTaskCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getParentTask_CompletedEventHandler getParentTask_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getParentTask_CompletedEvent = (getParentTask_CompletedEventHandler)System.Delegate.Combine(this.getParentTask_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getParentTask_CompletedEvent = (getParentTask_CompletedEventHandler)System.Delegate.Remove(this.getParentTask_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getProjectCompletedEventHandler getProjectCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProjectCompletedEvent = (getProjectCompletedEventHandler)System.Delegate.Combine(this.getProjectCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProjectCompletedEvent = (getProjectCompletedEventHandler)System.Delegate.Remove(this.getProjectCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getProject_CompletedEventHandler getProject_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProject_CompletedEvent = (getProject_CompletedEventHandler)System.Delegate.Combine(this.getProject_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProject_CompletedEvent = (getProject_CompletedEventHandler)System.Delegate.Remove(this.getProject_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getStepsCompletedEventHandler getStepsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getStepsCompletedEvent = (getStepsCompletedEventHandler)System.Delegate.Combine(this.getStepsCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getStepsCompletedEvent = (getStepsCompletedEventHandler)System.Delegate.Remove(this.getStepsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getSteps_CompletedEventHandler getSteps_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getSteps_CompletedEvent = (getSteps_CompletedEventHandler)System.Delegate.Combine(this.getSteps_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getSteps_CompletedEvent = (getSteps_CompletedEventHandler)System.Delegate.Remove(this.getSteps_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getTaskHistoryCompletedEventHandler getTaskHistoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTaskHistoryCompletedEvent = (getTaskHistoryCompletedEventHandler)System.Delegate.Combine(this.getTaskHistoryCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTaskHistoryCompletedEvent = (getTaskHistoryCompletedEventHandler)System.Delegate.Remove(this.getTaskHistoryCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getTaskHistory_CompletedEventHandler getTaskHistory_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTaskHistory_CompletedEvent = (getTaskHistory_CompletedEventHandler)System.Delegate.Combine(this.getTaskHistory_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTaskHistory_CompletedEvent = (getTaskHistory_CompletedEventHandler)System.Delegate.Remove(this.getTaskHistory_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getTranslationProgressCompletedEventHandler getTranslationProgressCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTranslationProgressCompletedEvent = (getTranslationProgressCompletedEventHandler)System.Delegate.Combine(this.getTranslationProgressCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTranslationProgressCompletedEvent = (getTranslationProgressCompletedEventHandler)System.Delegate.Remove(this.getTranslationProgressCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event getTranslationProgress_CompletedEventHandler getTranslationProgress_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getTranslationProgress_CompletedEvent = (getTranslationProgress_CompletedEventHandler)System.Delegate.Combine(this.getTranslationProgress_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getTranslationProgress_CompletedEvent = (getTranslationProgress_CompletedEventHandler)System.Delegate.Remove(this.getTranslationProgress_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event isOnHoldCompletedEventHandler isOnHoldCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isOnHoldCompletedEvent = (isOnHoldCompletedEventHandler)System.Delegate.Combine(this.isOnHoldCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isOnHoldCompletedEvent = (isOnHoldCompletedEventHandler)System.Delegate.Remove(this.isOnHoldCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event isOnHold_CompletedEventHandler isOnHold_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isOnHold_CompletedEvent = (isOnHold_CompletedEventHandler)System.Delegate.Combine(this.isOnHold_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isOnHold_CompletedEvent = (isOnHold_CompletedEventHandler)System.Delegate.Remove(this.isOnHold_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event isSourceChangedCompletedEventHandler isSourceChangedCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isSourceChangedCompletedEvent = (isSourceChangedCompletedEventHandler)System.Delegate.Combine(this.isSourceChangedCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isSourceChangedCompletedEvent = (isSourceChangedCompletedEventHandler)System.Delegate.Remove(this.isSourceChangedCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event isSourceChanged_CompletedEventHandler isSourceChanged_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isSourceChanged_CompletedEvent = (isSourceChanged_CompletedEventHandler)System.Delegate.Combine(this.isSourceChanged_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isSourceChanged_CompletedEvent = (isSourceChanged_CompletedEventHandler)System.Delegate.Remove(this.isSourceChanged_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event isUpdatePendingCompletedEventHandler isUpdatePendingCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isUpdatePendingCompletedEvent = (isUpdatePendingCompletedEventHandler)System.Delegate.Combine(this.isUpdatePendingCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isUpdatePendingCompletedEvent = (isUpdatePendingCompletedEventHandler)System.Delegate.Remove(this.isUpdatePendingCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event isUpdatePending_CompletedEventHandler isUpdatePending_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.isUpdatePending_CompletedEvent = (isUpdatePending_CompletedEventHandler)System.Delegate.Combine(this.isUpdatePending_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.isUpdatePending_CompletedEvent = (isUpdatePending_CompletedEventHandler)System.Delegate.Remove(this.isUpdatePending_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event resumeExecutionCompletedEventHandler resumeExecutionCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.resumeExecutionCompletedEvent = (resumeExecutionCompletedEventHandler)System.Delegate.Combine(this.resumeExecutionCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.resumeExecutionCompletedEvent = (resumeExecutionCompletedEventHandler)System.Delegate.Remove(this.resumeExecutionCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event resumeExecution_CompletedEventHandler resumeExecution_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.resumeExecution_CompletedEvent = (resumeExecution_CompletedEventHandler)System.Delegate.Combine(this.resumeExecution_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.resumeExecution_CompletedEvent = (resumeExecution_CompletedEventHandler)System.Delegate.Remove(this.resumeExecution_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event setAttributeCompletedEventHandler setAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAttributeCompletedEvent = (setAttributeCompletedEventHandler)System.Delegate.Combine(this.setAttributeCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAttributeCompletedEvent = (setAttributeCompletedEventHandler)System.Delegate.Remove(this.setAttributeCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event setClaimantCompletedEventHandler setClaimantCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setClaimantCompletedEvent = (setClaimantCompletedEventHandler)System.Delegate.Combine(this.setClaimantCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setClaimantCompletedEvent = (setClaimantCompletedEventHandler)System.Delegate.Remove(this.setClaimantCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event setClaimant_CompletedEventHandler setClaimant_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setClaimant_CompletedEvent = (setClaimant_CompletedEventHandler)System.Delegate.Combine(this.setClaimant_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setClaimant_CompletedEvent = (setClaimant_CompletedEventHandler)System.Delegate.Remove(this.setClaimant_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event setFileAttributeCompletedEventHandler setFileAttributeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setFileAttributeCompletedEvent = (setFileAttributeCompletedEventHandler)System.Delegate.Combine(this.setFileAttributeCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setFileAttributeCompletedEvent = (setFileAttributeCompletedEventHandler)System.Delegate.Remove(this.setFileAttributeCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event setIncludeInCostCompletedEventHandler setIncludeInCostCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setIncludeInCostCompletedEvent = (setIncludeInCostCompletedEventHandler)System.Delegate.Combine(this.setIncludeInCostCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setIncludeInCostCompletedEvent = (setIncludeInCostCompletedEventHandler)System.Delegate.Remove(this.setIncludeInCostCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event setIncludeInCost_CompletedEventHandler setIncludeInCost_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setIncludeInCost_CompletedEvent = (setIncludeInCost_CompletedEventHandler)System.Delegate.Combine(this.setIncludeInCost_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setIncludeInCost_CompletedEvent = (setIncludeInCost_CompletedEventHandler)System.Delegate.Remove(this.setIncludeInCost_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event unsetClaimantCompletedEventHandler unsetClaimantCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unsetClaimantCompletedEvent = (unsetClaimantCompletedEventHandler)System.Delegate.Combine(this.unsetClaimantCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unsetClaimantCompletedEvent = (unsetClaimantCompletedEventHandler)System.Delegate.Remove(this.unsetClaimantCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event unsetClaimant_CompletedEventHandler unsetClaimant_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unsetClaimant_CompletedEvent = (unsetClaimant_CompletedEventHandler)System.Delegate.Combine(this.unsetClaimant_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unsetClaimant_CompletedEvent = (unsetClaimant_CompletedEventHandler)System.Delegate.Remove(this.unsetClaimant_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event updateCompletedEventHandler updateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateCompletedEvent = (updateCompletedEventHandler)System.Delegate.Combine(this.updateCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateCompletedEvent = (updateCompletedEventHandler)System.Delegate.Remove(this.updateCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event updateTaskCompletedEventHandler updateTaskCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateTaskCompletedEvent = (updateTaskCompletedEventHandler)System.Delegate.Combine(this.updateTaskCompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateTaskCompletedEvent = (updateTaskCompletedEventHandler)System.Delegate.Remove(this.updateTaskCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event updateTask_CompletedEventHandler updateTask_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateTask_CompletedEvent = (updateTask_CompletedEventHandler)System.Delegate.Combine(this.updateTask_CompletedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateTask_CompletedEvent = (updateTask_CompletedEventHandler)System.Delegate.Remove(this.updateTask_CompletedEvent, value);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void cancel(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.Invoke("cancel", new object[] {
                        token,
                        wSQuoteTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult Begincancel(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endcancel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void cancelAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.cancelAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void cancelAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.cancelOperationCompleted == null)) {
                this.cancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelOperationCompleted);
            }
            this.InvokeAsync("cancel", new object[] {
                        token,
                        wSQuoteTask}, this.cancelOperationCompleted, userState);
        }
        
        private void OncancelOperationCompleted(object arg) {
            if ((this.cancelCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void cancel2(string token, QuoteWSQuoteTask wSQuoteTask, string userComment) {
            this.Invoke("cancel2", new object[] {
                        token,
                        wSQuoteTask,
                        userComment});
        }
        
        /// <remarks/>
        public System.IAsyncResult Begincancel2(string token, QuoteWSQuoteTask wSQuoteTask, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel2", new object[] {
                        token,
                        wSQuoteTask,
                        userComment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endcancel2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void cancel2Async(string token, QuoteWSQuoteTask wSQuoteTask, string userComment) {
            this.cancel2Async(token, wSQuoteTask, userComment, null);
        }
        
        /// <remarks/>
        public void cancel2Async(string token, QuoteWSQuoteTask wSQuoteTask, string userComment, object userState) {
            if ((this.cancel2OperationCompleted == null)) {
                this.cancel2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel2OperationCompleted);
            }
            this.InvokeAsync("cancel2", new object[] {
                        token,
                        wSQuoteTask,
                        userComment}, this.cancel2OperationCompleted, userState);
        }
        
        private void Oncancel2OperationCompleted(object arg) {
            if ((this.cancel2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void cancel2_(string token, int wSTask, string userComment) {
            this.Invoke("cancel2_", new object[] {
                        token,
                        wSTask,
                        userComment});
        }
        
        /// <remarks/>
        public System.IAsyncResult Begincancel2_(string token, int wSTask, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel2_", new object[] {
                        token,
                        wSTask,
                        userComment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endcancel2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void cancel2_Async(string token, int wSTask, string userComment) {
            this.cancel2_Async(token, wSTask, userComment, null);
        }
        
        /// <remarks/>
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
            if ((this.cancel2_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel2_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void cancel_(string token, int wSTask) {
            this.Invoke("cancel_", new object[] {
                        token,
                        wSTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult Begincancel_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endcancel_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void cancel_Async(string token, int wSTask) {
            this.cancel_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void cancel_Async(string token, int wSTask, object userState) {
            if ((this.cancel_OperationCompleted == null)) {
                this.cancel_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel_OperationCompleted);
            }
            this.InvokeAsync("cancel_", new object[] {
                        token,
                        wSTask}, this.cancel_OperationCompleted, userState);
        }
        
        private void Oncancel_OperationCompleted(object arg) {
            if ((this.cancel_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void completeCurrentTaskStep(string token, QuoteWSQuoteTask wSQuoteTask, WorkflowWSWorkflowTransition completionTransition, string userComment) {
            this.Invoke("completeCurrentTaskStep", new object[] {
                        token,
                        wSQuoteTask,
                        completionTransition,
                        userComment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincompleteCurrentTaskStep(string token, QuoteWSQuoteTask wSQuoteTask, WorkflowWSWorkflowTransition completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("completeCurrentTaskStep", new object[] {
                        token,
                        wSQuoteTask,
                        completionTransition,
                        userComment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcompleteCurrentTaskStep(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void completeCurrentTaskStepAsync(string token, QuoteWSQuoteTask wSQuoteTask, WorkflowWSWorkflowTransition completionTransition, string userComment) {
            this.completeCurrentTaskStepAsync(token, wSQuoteTask, completionTransition, userComment, null);
        }
        
        /// <remarks/>
        public void completeCurrentTaskStepAsync(string token, QuoteWSQuoteTask wSQuoteTask, WorkflowWSWorkflowTransition completionTransition, string userComment, object userState) {
            if ((this.completeCurrentTaskStepOperationCompleted == null)) {
                this.completeCurrentTaskStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStepOperationCompleted);
            }
            this.InvokeAsync("completeCurrentTaskStep", new object[] {
                        token,
                        wSQuoteTask,
                        completionTransition,
                        userComment}, this.completeCurrentTaskStepOperationCompleted, userState);
        }
        
        private void OncompleteCurrentTaskStepOperationCompleted(object arg) {
            if ((this.completeCurrentTaskStepCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.completeCurrentTaskStepCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void completeCurrentTaskStep2(string token, QuoteWSQuoteTask wSQuoteTask, string completionTransition, string userComment) {
            this.Invoke("completeCurrentTaskStep2", new object[] {
                        token,
                        wSQuoteTask,
                        completionTransition,
                        userComment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincompleteCurrentTaskStep2(string token, QuoteWSQuoteTask wSQuoteTask, string completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("completeCurrentTaskStep2", new object[] {
                        token,
                        wSQuoteTask,
                        completionTransition,
                        userComment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcompleteCurrentTaskStep2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void completeCurrentTaskStep2Async(string token, QuoteWSQuoteTask wSQuoteTask, string completionTransition, string userComment) {
            this.completeCurrentTaskStep2Async(token, wSQuoteTask, completionTransition, userComment, null);
        }
        
        /// <remarks/>
        public void completeCurrentTaskStep2Async(string token, QuoteWSQuoteTask wSQuoteTask, string completionTransition, string userComment, object userState) {
            if ((this.completeCurrentTaskStep2OperationCompleted == null)) {
                this.completeCurrentTaskStep2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStep2OperationCompleted);
            }
            this.InvokeAsync("completeCurrentTaskStep2", new object[] {
                        token,
                        wSQuoteTask,
                        completionTransition,
                        userComment}, this.completeCurrentTaskStep2OperationCompleted, userState);
        }
        
        private void OncompleteCurrentTaskStep2OperationCompleted(object arg) {
            if ((this.completeCurrentTaskStep2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.completeCurrentTaskStep2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void completeCurrentTaskStep2_(string token, int wSTask, string completionTransition, string userComment) {
            this.Invoke("completeCurrentTaskStep2_", new object[] {
                        token,
                        wSTask,
                        completionTransition,
                        userComment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincompleteCurrentTaskStep2_(string token, int wSTask, string completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("completeCurrentTaskStep2_", new object[] {
                        token,
                        wSTask,
                        completionTransition,
                        userComment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcompleteCurrentTaskStep2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void completeCurrentTaskStep2_Async(string token, int wSTask, string completionTransition, string userComment) {
            this.completeCurrentTaskStep2_Async(token, wSTask, completionTransition, userComment, null);
        }
        
        /// <remarks/>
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
            if ((this.completeCurrentTaskStep2_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.completeCurrentTaskStep2_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void completeCurrentTaskStep_(string token, int wSTask, int completionTransition, string userComment) {
            this.Invoke("completeCurrentTaskStep_", new object[] {
                        token,
                        wSTask,
                        completionTransition,
                        userComment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincompleteCurrentTaskStep_(string token, int wSTask, int completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("completeCurrentTaskStep_", new object[] {
                        token,
                        wSTask,
                        completionTransition,
                        userComment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcompleteCurrentTaskStep_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void completeCurrentTaskStep_Async(string token, int wSTask, int completionTransition, string userComment) {
            this.completeCurrentTaskStep_Async(token, wSTask, completionTransition, userComment, null);
        }
        
        /// <remarks/>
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
            if ((this.completeCurrentTaskStep_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.completeCurrentTaskStep_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAssetTranslation getAssetTranslation(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getAssetTranslation", new object[] {
                        token,
                        wSQuoteTask});
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssetTranslation(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssetTranslation", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAssetTranslation EndgetAssetTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void getAssetTranslationAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getAssetTranslationAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getAssetTranslationAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getAssetTranslationOperationCompleted == null)) {
                this.getAssetTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetTranslationOperationCompleted);
            }
            this.InvokeAsync("getAssetTranslation", new object[] {
                        token,
                        wSQuoteTask}, this.getAssetTranslationOperationCompleted, userState);
        }
        
        private void OngetAssetTranslationOperationCompleted(object arg) {
            if ((this.getAssetTranslationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssetTranslationCompletedEvent(this, new getAssetTranslationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAssetTranslation getAssetTranslation_(string token, int wSTask) {
            object[] results = this.Invoke("getAssetTranslation_", new object[] {
                        token,
                        wSTask});
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssetTranslation_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssetTranslation_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAssetTranslation EndgetAssetTranslation_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void getAssetTranslation_Async(string token, int wSTask) {
            this.getAssetTranslation_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getAssetTranslation_Async(string token, int wSTask, object userState) {
            if ((this.getAssetTranslation_OperationCompleted == null)) {
                this.getAssetTranslation_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetTranslation_OperationCompleted);
            }
            this.InvokeAsync("getAssetTranslation_", new object[] {
                        token,
                        wSTask}, this.getAssetTranslation_OperationCompleted, userState);
        }
        
        private void OngetAssetTranslation_OperationCompleted(object arg) {
            if ((this.getAssetTranslation_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssetTranslation_CompletedEvent(this, new getAssetTranslation_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName) {
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        attributeName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAttribute(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        attributeName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName) {
            this.getAttributeAsync(token, wSQuoteTask, attributeName, null);
        }
        
        /// <remarks/>
        public void getAttributeAsync(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttributeCompletedEvent(this, new getAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSAutomaticTaskStep[] getAutomaticSteps(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getAutomaticSteps", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSAutomaticTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAutomaticSteps(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAutomaticSteps", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSAutomaticTaskStep[] EndgetAutomaticSteps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSAutomaticTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getAutomaticStepsAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getAutomaticStepsAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getAutomaticStepsAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getAutomaticStepsOperationCompleted == null)) {
                this.getAutomaticStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAutomaticStepsOperationCompleted);
            }
            this.InvokeAsync("getAutomaticSteps", new object[] {
                        token,
                        wSQuoteTask}, this.getAutomaticStepsOperationCompleted, userState);
        }
        
        private void OngetAutomaticStepsOperationCompleted(object arg) {
            if ((this.getAutomaticStepsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAutomaticStepsCompletedEvent(this, new getAutomaticStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSAutomaticTaskStep[] getAutomaticSteps_(string token, int wSTask) {
            object[] results = this.Invoke("getAutomaticSteps_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSAutomaticTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAutomaticSteps_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAutomaticSteps_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSAutomaticTaskStep[] EndgetAutomaticSteps_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSAutomaticTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getAutomaticSteps_Async(string token, int wSTask) {
            this.getAutomaticSteps_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getAutomaticSteps_Async(string token, int wSTask, object userState) {
            if ((this.getAutomaticSteps_OperationCompleted == null)) {
                this.getAutomaticSteps_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAutomaticSteps_OperationCompleted);
            }
            this.InvokeAsync("getAutomaticSteps_", new object[] {
                        token,
                        wSTask}, this.getAutomaticSteps_OperationCompleted, userState);
        }
        
        private void OngetAutomaticSteps_OperationCompleted(object arg) {
            if ((this.getAutomaticSteps_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAutomaticSteps_CompletedEvent(this, new getAutomaticSteps_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAssetTranslation getCompleteAssetTranslation(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getCompleteAssetTranslation", new object[] {
                        token,
                        wSQuoteTask});
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompleteAssetTranslation(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCompleteAssetTranslation", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAssetTranslation EndgetCompleteAssetTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void getCompleteAssetTranslationAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getCompleteAssetTranslationAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getCompleteAssetTranslationAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getCompleteAssetTranslationOperationCompleted == null)) {
                this.getCompleteAssetTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCompleteAssetTranslationOperationCompleted);
            }
            this.InvokeAsync("getCompleteAssetTranslation", new object[] {
                        token,
                        wSQuoteTask}, this.getCompleteAssetTranslationOperationCompleted, userState);
        }
        
        private void OngetCompleteAssetTranslationOperationCompleted(object arg) {
            if ((this.getCompleteAssetTranslationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCompleteAssetTranslationCompletedEvent(this, new getCompleteAssetTranslationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public AssetWSAssetTranslation getCompleteAssetTranslation_(string token, int wSTask) {
            object[] results = this.Invoke("getCompleteAssetTranslation_", new object[] {
                        token,
                        wSTask});
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompleteAssetTranslation_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCompleteAssetTranslation_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssetWSAssetTranslation EndgetCompleteAssetTranslation_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssetWSAssetTranslation)(results[0]));
        }
        
        /// <remarks/>
        public void getCompleteAssetTranslation_Async(string token, int wSTask) {
            this.getCompleteAssetTranslation_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getCompleteAssetTranslation_Async(string token, int wSTask, object userState) {
            if ((this.getCompleteAssetTranslation_OperationCompleted == null)) {
                this.getCompleteAssetTranslation_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCompleteAssetTranslation_OperationCompleted);
            }
            this.InvokeAsync("getCompleteAssetTranslation_", new object[] {
                        token,
                        wSTask}, this.getCompleteAssetTranslation_OperationCompleted, userState);
        }
        
        private void OngetCompleteAssetTranslation_OperationCompleted(object arg) {
            if ((this.getCompleteAssetTranslation_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCompleteAssetTranslation_CompletedEvent(this, new getCompleteAssetTranslation_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getDuration(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getDuration", new object[] {
                        token,
                        wSQuoteTask});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDuration(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDuration", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getDurationAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getDurationAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getDurationAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getDurationOperationCompleted == null)) {
                this.getDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDurationOperationCompleted);
            }
            this.InvokeAsync("getDuration", new object[] {
                        token,
                        wSQuoteTask}, this.getDurationOperationCompleted, userState);
        }
        
        private void OngetDurationOperationCompleted(object arg) {
            if ((this.getDurationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDurationCompletedEvent(this, new getDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getDuration_(string token, int wSTask) {
            object[] results = this.Invoke("getDuration_", new object[] {
                        token,
                        wSTask});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDuration_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDuration_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetDuration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getDuration_Async(string token, int wSTask) {
            this.getDuration_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getDuration_Async(string token, int wSTask, object userState) {
            if ((this.getDuration_OperationCompleted == null)) {
                this.getDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDuration_OperationCompleted);
            }
            this.InvokeAsync("getDuration_", new object[] {
                        token,
                        wSTask}, this.getDuration_OperationCompleted, userState);
        }
        
        private void OngetDuration_OperationCompleted(object arg) {
            if ((this.getDuration_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDuration_CompletedEvent(this, new getDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getExpectedDuration(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getExpectedDuration", new object[] {
                        token,
                        wSQuoteTask});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetExpectedDuration(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getExpectedDuration", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetExpectedDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getExpectedDurationAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getExpectedDurationAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getExpectedDurationAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getExpectedDurationOperationCompleted == null)) {
                this.getExpectedDurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDurationOperationCompleted);
            }
            this.InvokeAsync("getExpectedDuration", new object[] {
                        token,
                        wSQuoteTask}, this.getExpectedDurationOperationCompleted, userState);
        }
        
        private void OngetExpectedDurationOperationCompleted(object arg) {
            if ((this.getExpectedDurationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExpectedDurationCompletedEvent(this, new getExpectedDurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getExpectedDuration_(string token, int wSTask) {
            object[] results = this.Invoke("getExpectedDuration_", new object[] {
                        token,
                        wSTask});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetExpectedDuration_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getExpectedDuration_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetExpectedDuration_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getExpectedDuration_Async(string token, int wSTask) {
            this.getExpectedDuration_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getExpectedDuration_Async(string token, int wSTask, object userState) {
            if ((this.getExpectedDuration_OperationCompleted == null)) {
                this.getExpectedDuration_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetExpectedDuration_OperationCompleted);
            }
            this.InvokeAsync("getExpectedDuration_", new object[] {
                        token,
                        wSTask}, this.getExpectedDuration_OperationCompleted, userState);
        }
        
        private void OngetExpectedDuration_OperationCompleted(object arg) {
            if ((this.getExpectedDuration_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getExpectedDuration_CompletedEvent(this, new getExpectedDuration_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSHumanTaskStep[] getHumanSteps(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getHumanSteps", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSHumanTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetHumanSteps(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHumanSteps", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSHumanTaskStep[] EndgetHumanSteps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSHumanTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getHumanStepsAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getHumanStepsAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getHumanStepsAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getHumanStepsOperationCompleted == null)) {
                this.getHumanStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanStepsOperationCompleted);
            }
            this.InvokeAsync("getHumanSteps", new object[] {
                        token,
                        wSQuoteTask}, this.getHumanStepsOperationCompleted, userState);
        }
        
        private void OngetHumanStepsOperationCompleted(object arg) {
            if ((this.getHumanStepsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHumanStepsCompletedEvent(this, new getHumanStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSHumanTaskStep[] getHumanSteps_(string token, int wSTask) {
            object[] results = this.Invoke("getHumanSteps_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSHumanTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetHumanSteps_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHumanSteps_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSHumanTaskStep[] EndgetHumanSteps_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSHumanTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getHumanSteps_Async(string token, int wSTask) {
            this.getHumanSteps_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getHumanSteps_Async(string token, int wSTask, object userState) {
            if ((this.getHumanSteps_OperationCompleted == null)) {
                this.getHumanSteps_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanSteps_OperationCompleted);
            }
            this.InvokeAsync("getHumanSteps_", new object[] {
                        token,
                        wSTask}, this.getHumanSteps_OperationCompleted, userState);
        }
        
        private void OngetHumanSteps_OperationCompleted(object arg) {
            if ((this.getHumanSteps_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHumanSteps_CompletedEvent(this, new getHumanSteps_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool getIncludeInCost(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getIncludeInCost", new object[] {
                        token,
                        wSQuoteTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetIncludeInCost(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIncludeInCost", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndgetIncludeInCost(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void getIncludeInCostAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getIncludeInCostAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getIncludeInCostAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getIncludeInCostOperationCompleted == null)) {
                this.getIncludeInCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIncludeInCostOperationCompleted);
            }
            this.InvokeAsync("getIncludeInCost", new object[] {
                        token,
                        wSQuoteTask}, this.getIncludeInCostOperationCompleted, userState);
        }
        
        private void OngetIncludeInCostOperationCompleted(object arg) {
            if ((this.getIncludeInCostCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIncludeInCostCompletedEvent(this, new getIncludeInCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool getIncludeInCost_(string token, int wSTask) {
            object[] results = this.Invoke("getIncludeInCost_", new object[] {
                        token,
                        wSTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetIncludeInCost_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIncludeInCost_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndgetIncludeInCost_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void getIncludeInCost_Async(string token, int wSTask) {
            this.getIncludeInCost_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getIncludeInCost_Async(string token, int wSTask, object userState) {
            if ((this.getIncludeInCost_OperationCompleted == null)) {
                this.getIncludeInCost_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIncludeInCost_OperationCompleted);
            }
            this.InvokeAsync("getIncludeInCost_", new object[] {
                        token,
                        wSTask}, this.getIncludeInCost_OperationCompleted, userState);
        }
        
        private void OngetIncludeInCost_OperationCompleted(object arg) {
            if ((this.getIncludeInCost_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIncludeInCost_CompletedEvent(this, new getIncludeInCost_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSDependentIssue[] getIssues(string token, QuoteWSQuoteTask wSQuoteTask, bool includeClosed) {
            object[] results = this.Invoke("getIssues", new object[] {
                        token,
                        wSQuoteTask,
                        includeClosed});
            return ((IssueWSDependentIssue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetIssues(string token, QuoteWSQuoteTask wSQuoteTask, bool includeClosed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIssues", new object[] {
                        token,
                        wSQuoteTask,
                        includeClosed}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSDependentIssue[] EndgetIssues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSDependentIssue[])(results[0]));
        }
        
        /// <remarks/>
        public void getIssuesAsync(string token, QuoteWSQuoteTask wSQuoteTask, bool includeClosed) {
            this.getIssuesAsync(token, wSQuoteTask, includeClosed, null);
        }
        
        /// <remarks/>
        public void getIssuesAsync(string token, QuoteWSQuoteTask wSQuoteTask, bool includeClosed, object userState) {
            if ((this.getIssuesOperationCompleted == null)) {
                this.getIssuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIssuesOperationCompleted);
            }
            this.InvokeAsync("getIssues", new object[] {
                        token,
                        wSQuoteTask,
                        includeClosed}, this.getIssuesOperationCompleted, userState);
        }
        
        private void OngetIssuesOperationCompleted(object arg) {
            if ((this.getIssuesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIssuesCompletedEvent(this, new getIssuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public IssueWSDependentIssue[] getIssues_(string token, int wSTask, bool includeClosed) {
            object[] results = this.Invoke("getIssues_", new object[] {
                        token,
                        wSTask,
                        includeClosed});
            return ((IssueWSDependentIssue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetIssues_(string token, int wSTask, bool includeClosed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIssues_", new object[] {
                        token,
                        wSTask,
                        includeClosed}, callback, asyncState);
        }
        
        /// <remarks/>
        public IssueWSDependentIssue[] EndgetIssues_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IssueWSDependentIssue[])(results[0]));
        }
        
        /// <remarks/>
        public void getIssues_Async(string token, int wSTask, bool includeClosed) {
            this.getIssues_Async(token, wSTask, includeClosed, null);
        }
        
        /// <remarks/>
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
            if ((this.getIssues_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIssues_CompletedEvent(this, new getIssues_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask getParentTask(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getParentTask", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSTask)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParentTask(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParentTask", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTask EndgetParentTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask)(results[0]));
        }
        
        /// <remarks/>
        public void getParentTaskAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getParentTaskAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getParentTaskAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getParentTaskOperationCompleted == null)) {
                this.getParentTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentTaskOperationCompleted);
            }
            this.InvokeAsync("getParentTask", new object[] {
                        token,
                        wSQuoteTask}, this.getParentTaskOperationCompleted, userState);
        }
        
        private void OngetParentTaskOperationCompleted(object arg) {
            if ((this.getParentTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParentTaskCompletedEvent(this, new getParentTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask getParentTask_(string token, int wSTask) {
            object[] results = this.Invoke("getParentTask_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSTask)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParentTask_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParentTask_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTask EndgetParentTask_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask)(results[0]));
        }
        
        /// <remarks/>
        public void getParentTask_Async(string token, int wSTask) {
            this.getParentTask_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getParentTask_Async(string token, int wSTask, object userState) {
            if ((this.getParentTask_OperationCompleted == null)) {
                this.getParentTask_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentTask_OperationCompleted);
            }
            this.InvokeAsync("getParentTask_", new object[] {
                        token,
                        wSTask}, this.getParentTask_OperationCompleted, userState);
        }
        
        private void OngetParentTask_OperationCompleted(object arg) {
            if ((this.getParentTask_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParentTask_CompletedEvent(this, new getParentTask_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject getProject(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getProject", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSProject)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProject(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProject", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProject EndgetProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getProjectAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getProjectAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getProjectOperationCompleted == null)) {
                this.getProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectOperationCompleted);
            }
            this.InvokeAsync("getProject", new object[] {
                        token,
                        wSQuoteTask}, this.getProjectOperationCompleted, userState);
        }
        
        private void OngetProjectOperationCompleted(object arg) {
            if ((this.getProjectCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectCompletedEvent(this, new getProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject getProject_(string token, int wSTask) {
            object[] results = this.Invoke("getProject_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSProject)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProject_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProject_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProject EndgetProject_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject)(results[0]));
        }
        
        /// <remarks/>
        public void getProject_Async(string token, int wSTask) {
            this.getProject_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getProject_Async(string token, int wSTask, object userState) {
            if ((this.getProject_OperationCompleted == null)) {
                this.getProject_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProject_OperationCompleted);
            }
            this.InvokeAsync("getProject_", new object[] {
                        token,
                        wSTask}, this.getProject_OperationCompleted, userState);
        }
        
        private void OngetProject_OperationCompleted(object arg) {
            if ((this.getProject_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProject_CompletedEvent(this, new getProject_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskStep[] getSteps(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getSteps", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSteps(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSteps", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskStep[] EndgetSteps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getStepsAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getStepsAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getStepsAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getStepsOperationCompleted == null)) {
                this.getStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStepsOperationCompleted);
            }
            this.InvokeAsync("getSteps", new object[] {
                        token,
                        wSQuoteTask}, this.getStepsOperationCompleted, userState);
        }
        
        private void OngetStepsOperationCompleted(object arg) {
            if ((this.getStepsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStepsCompletedEvent(this, new getStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskStep[] getSteps_(string token, int wSTask) {
            object[] results = this.Invoke("getSteps_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSteps_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSteps_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskStep[] EndgetSteps_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getSteps_Async(string token, int wSTask) {
            this.getSteps_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getSteps_Async(string token, int wSTask, object userState) {
            if ((this.getSteps_OperationCompleted == null)) {
                this.getSteps_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSteps_OperationCompleted);
            }
            this.InvokeAsync("getSteps_", new object[] {
                        token,
                        wSTask}, this.getSteps_OperationCompleted, userState);
        }
        
        private void OngetSteps_OperationCompleted(object arg) {
            if ((this.getSteps_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSteps_CompletedEvent(this, new getSteps_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskHistory getTaskHistory(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getTaskHistory", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSTaskHistory)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTaskHistory(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTaskHistory", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskHistory EndgetTaskHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskHistory)(results[0]));
        }
        
        /// <remarks/>
        public void getTaskHistoryAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getTaskHistoryAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getTaskHistoryAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getTaskHistoryOperationCompleted == null)) {
                this.getTaskHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskHistoryOperationCompleted);
            }
            this.InvokeAsync("getTaskHistory", new object[] {
                        token,
                        wSQuoteTask}, this.getTaskHistoryOperationCompleted, userState);
        }
        
        private void OngetTaskHistoryOperationCompleted(object arg) {
            if ((this.getTaskHistoryCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaskHistoryCompletedEvent(this, new getTaskHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskHistory getTaskHistory_(string token, int wSTask) {
            object[] results = this.Invoke("getTaskHistory_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSTaskHistory)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTaskHistory_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTaskHistory_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskHistory EndgetTaskHistory_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskHistory)(results[0]));
        }
        
        /// <remarks/>
        public void getTaskHistory_Async(string token, int wSTask) {
            this.getTaskHistory_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getTaskHistory_Async(string token, int wSTask, object userState) {
            if ((this.getTaskHistory_OperationCompleted == null)) {
                this.getTaskHistory_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskHistory_OperationCompleted);
            }
            this.InvokeAsync("getTaskHistory_", new object[] {
                        token,
                        wSTask}, this.getTaskHistory_OperationCompleted, userState);
        }
        
        private void OngetTaskHistory_OperationCompleted(object arg) {
            if ((this.getTaskHistory_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaskHistory_CompletedEvent(this, new getTaskHistory_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskTranslationProgress getTranslationProgress(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("getTranslationProgress", new object[] {
                        token,
                        wSQuoteTask});
            return ((WorkflowWSTaskTranslationProgress)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTranslationProgress(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTranslationProgress", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskTranslationProgress EndgetTranslationProgress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskTranslationProgress)(results[0]));
        }
        
        /// <remarks/>
        public void getTranslationProgressAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.getTranslationProgressAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void getTranslationProgressAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.getTranslationProgressOperationCompleted == null)) {
                this.getTranslationProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTranslationProgressOperationCompleted);
            }
            this.InvokeAsync("getTranslationProgress", new object[] {
                        token,
                        wSQuoteTask}, this.getTranslationProgressOperationCompleted, userState);
        }
        
        private void OngetTranslationProgressOperationCompleted(object arg) {
            if ((this.getTranslationProgressCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTranslationProgressCompletedEvent(this, new getTranslationProgressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTaskTranslationProgress getTranslationProgress_(string token, int wSTask) {
            object[] results = this.Invoke("getTranslationProgress_", new object[] {
                        token,
                        wSTask});
            return ((WorkflowWSTaskTranslationProgress)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTranslationProgress_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTranslationProgress_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSTaskTranslationProgress EndgetTranslationProgress_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTaskTranslationProgress)(results[0]));
        }
        
        /// <remarks/>
        public void getTranslationProgress_Async(string token, int wSTask) {
            this.getTranslationProgress_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void getTranslationProgress_Async(string token, int wSTask, object userState) {
            if ((this.getTranslationProgress_OperationCompleted == null)) {
                this.getTranslationProgress_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTranslationProgress_OperationCompleted);
            }
            this.InvokeAsync("getTranslationProgress_", new object[] {
                        token,
                        wSTask}, this.getTranslationProgress_OperationCompleted, userState);
        }
        
        private void OngetTranslationProgress_OperationCompleted(object arg) {
            if ((this.getTranslationProgress_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTranslationProgress_CompletedEvent(this, new getTranslationProgress_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isOnHold(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("isOnHold", new object[] {
                        token,
                        wSQuoteTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisOnHold(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isOnHold", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisOnHold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isOnHoldAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.isOnHoldAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void isOnHoldAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.isOnHoldOperationCompleted == null)) {
                this.isOnHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisOnHoldOperationCompleted);
            }
            this.InvokeAsync("isOnHold", new object[] {
                        token,
                        wSQuoteTask}, this.isOnHoldOperationCompleted, userState);
        }
        
        private void OnisOnHoldOperationCompleted(object arg) {
            if ((this.isOnHoldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isOnHoldCompletedEvent(this, new isOnHoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isOnHold_(string token, int wSTask) {
            object[] results = this.Invoke("isOnHold_", new object[] {
                        token,
                        wSTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisOnHold_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isOnHold_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisOnHold_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isOnHold_Async(string token, int wSTask) {
            this.isOnHold_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void isOnHold_Async(string token, int wSTask, object userState) {
            if ((this.isOnHold_OperationCompleted == null)) {
                this.isOnHold_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisOnHold_OperationCompleted);
            }
            this.InvokeAsync("isOnHold_", new object[] {
                        token,
                        wSTask}, this.isOnHold_OperationCompleted, userState);
        }
        
        private void OnisOnHold_OperationCompleted(object arg) {
            if ((this.isOnHold_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isOnHold_CompletedEvent(this, new isOnHold_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isSourceChanged(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("isSourceChanged", new object[] {
                        token,
                        wSQuoteTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisSourceChanged(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isSourceChanged", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisSourceChanged(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isSourceChangedAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.isSourceChangedAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void isSourceChangedAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.isSourceChangedOperationCompleted == null)) {
                this.isSourceChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisSourceChangedOperationCompleted);
            }
            this.InvokeAsync("isSourceChanged", new object[] {
                        token,
                        wSQuoteTask}, this.isSourceChangedOperationCompleted, userState);
        }
        
        private void OnisSourceChangedOperationCompleted(object arg) {
            if ((this.isSourceChangedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isSourceChangedCompletedEvent(this, new isSourceChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isSourceChanged_(string token, int wSTask) {
            object[] results = this.Invoke("isSourceChanged_", new object[] {
                        token,
                        wSTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisSourceChanged_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isSourceChanged_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisSourceChanged_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isSourceChanged_Async(string token, int wSTask) {
            this.isSourceChanged_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void isSourceChanged_Async(string token, int wSTask, object userState) {
            if ((this.isSourceChanged_OperationCompleted == null)) {
                this.isSourceChanged_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisSourceChanged_OperationCompleted);
            }
            this.InvokeAsync("isSourceChanged_", new object[] {
                        token,
                        wSTask}, this.isSourceChanged_OperationCompleted, userState);
        }
        
        private void OnisSourceChanged_OperationCompleted(object arg) {
            if ((this.isSourceChanged_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isSourceChanged_CompletedEvent(this, new isSourceChanged_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isUpdatePending(string token, QuoteWSQuoteTask wSQuoteTask) {
            object[] results = this.Invoke("isUpdatePending", new object[] {
                        token,
                        wSQuoteTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisUpdatePending(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isUpdatePending", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisUpdatePending(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isUpdatePendingAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.isUpdatePendingAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void isUpdatePendingAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.isUpdatePendingOperationCompleted == null)) {
                this.isUpdatePendingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisUpdatePendingOperationCompleted);
            }
            this.InvokeAsync("isUpdatePending", new object[] {
                        token,
                        wSQuoteTask}, this.isUpdatePendingOperationCompleted, userState);
        }
        
        private void OnisUpdatePendingOperationCompleted(object arg) {
            if ((this.isUpdatePendingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isUpdatePendingCompletedEvent(this, new isUpdatePendingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool isUpdatePending_(string token, int wSTask) {
            object[] results = this.Invoke("isUpdatePending_", new object[] {
                        token,
                        wSTask});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginisUpdatePending_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isUpdatePending_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndisUpdatePending_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isUpdatePending_Async(string token, int wSTask) {
            this.isUpdatePending_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void isUpdatePending_Async(string token, int wSTask, object userState) {
            if ((this.isUpdatePending_OperationCompleted == null)) {
                this.isUpdatePending_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnisUpdatePending_OperationCompleted);
            }
            this.InvokeAsync("isUpdatePending_", new object[] {
                        token,
                        wSTask}, this.isUpdatePending_OperationCompleted, userState);
        }
        
        private void OnisUpdatePending_OperationCompleted(object arg) {
            if ((this.isUpdatePending_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isUpdatePending_CompletedEvent(this, new isUpdatePending_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void resumeExecution(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.Invoke("resumeExecution", new object[] {
                        token,
                        wSQuoteTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginresumeExecution(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resumeExecution", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndresumeExecution(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void resumeExecutionAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.resumeExecutionAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void resumeExecutionAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.resumeExecutionOperationCompleted == null)) {
                this.resumeExecutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresumeExecutionOperationCompleted);
            }
            this.InvokeAsync("resumeExecution", new object[] {
                        token,
                        wSQuoteTask}, this.resumeExecutionOperationCompleted, userState);
        }
        
        private void OnresumeExecutionOperationCompleted(object arg) {
            if ((this.resumeExecutionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resumeExecutionCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void resumeExecution_(string token, int wSTask) {
            this.Invoke("resumeExecution_", new object[] {
                        token,
                        wSTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginresumeExecution_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resumeExecution_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndresumeExecution_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void resumeExecution_Async(string token, int wSTask) {
            this.resumeExecution_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void resumeExecution_Async(string token, int wSTask, object userState) {
            if ((this.resumeExecution_OperationCompleted == null)) {
                this.resumeExecution_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnresumeExecution_OperationCompleted);
            }
            this.InvokeAsync("resumeExecution_", new object[] {
                        token,
                        wSTask}, this.resumeExecution_OperationCompleted, userState);
        }
        
        private void OnresumeExecution_OperationCompleted(object arg) {
            if ((this.resumeExecution_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resumeExecution_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void setAttribute(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName, string attributeValue) {
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        attributeName,
                        attributeValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttribute(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName, string attributeValue) {
            this.setAttributeAsync(token, wSQuoteTask, attributeName, attributeValue, null);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, QuoteWSQuoteTask wSQuoteTask, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttributeCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void setClaimant(string token, QuoteWSQuoteTask wSQuoteTask, UserWSUser user) {
            this.Invoke("setClaimant", new object[] {
                        token,
                        wSQuoteTask,
                        user});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetClaimant(string token, QuoteWSQuoteTask wSQuoteTask, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setClaimant", new object[] {
                        token,
                        wSQuoteTask,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetClaimant(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setClaimantAsync(string token, QuoteWSQuoteTask wSQuoteTask, UserWSUser user) {
            this.setClaimantAsync(token, wSQuoteTask, user, null);
        }
        
        /// <remarks/>
        public void setClaimantAsync(string token, QuoteWSQuoteTask wSQuoteTask, UserWSUser user, object userState) {
            if ((this.setClaimantOperationCompleted == null)) {
                this.setClaimantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetClaimantOperationCompleted);
            }
            this.InvokeAsync("setClaimant", new object[] {
                        token,
                        wSQuoteTask,
                        user}, this.setClaimantOperationCompleted, userState);
        }
        
        private void OnsetClaimantOperationCompleted(object arg) {
            if ((this.setClaimantCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setClaimantCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void setClaimant_(string token, int wSTask, string user) {
            this.Invoke("setClaimant_", new object[] {
                        token,
                        wSTask,
                        user});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetClaimant_(string token, int wSTask, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setClaimant_", new object[] {
                        token,
                        wSTask,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetClaimant_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setClaimant_Async(string token, int wSTask, string user) {
            this.setClaimant_Async(token, wSTask, user, null);
        }
        
        /// <remarks/>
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
            if ((this.setClaimant_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setClaimant_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void setFileAttribute(string token, QuoteWSQuoteTask wSQuoteTask, string name, string attachedFile) {
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        name,
                        attachedFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFileAttribute(string token, QuoteWSQuoteTask wSQuoteTask, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, QuoteWSQuoteTask wSQuoteTask, string name, string attachedFile) {
            this.setFileAttributeAsync(token, wSQuoteTask, name, attachedFile, null);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, QuoteWSQuoteTask wSQuoteTask, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSQuoteTask,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFileAttributeCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void setIncludeInCost(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost) {
            this.Invoke("setIncludeInCost", new object[] {
                        token,
                        wSQuoteTask,
                        includeInCost});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIncludeInCost(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setIncludeInCost", new object[] {
                        token,
                        wSQuoteTask,
                        includeInCost}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetIncludeInCost(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setIncludeInCostAsync(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost) {
            this.setIncludeInCostAsync(token, wSQuoteTask, includeInCost, null);
        }
        
        /// <remarks/>
        public void setIncludeInCostAsync(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost, object userState) {
            if ((this.setIncludeInCostOperationCompleted == null)) {
                this.setIncludeInCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIncludeInCostOperationCompleted);
            }
            this.InvokeAsync("setIncludeInCost", new object[] {
                        token,
                        wSQuoteTask,
                        includeInCost}, this.setIncludeInCostOperationCompleted, userState);
        }
        
        private void OnsetIncludeInCostOperationCompleted(object arg) {
            if ((this.setIncludeInCostCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIncludeInCostCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void setIncludeInCost_(string token, int wSTask, bool includeInCost) {
            this.Invoke("setIncludeInCost_", new object[] {
                        token,
                        wSTask,
                        includeInCost});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetIncludeInCost_(string token, int wSTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setIncludeInCost_", new object[] {
                        token,
                        wSTask,
                        includeInCost}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetIncludeInCost_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setIncludeInCost_Async(string token, int wSTask, bool includeInCost) {
            this.setIncludeInCost_Async(token, wSTask, includeInCost, null);
        }
        
        /// <remarks/>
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
            if ((this.setIncludeInCost_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIncludeInCost_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void unsetClaimant(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.Invoke("unsetClaimant", new object[] {
                        token,
                        wSQuoteTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetClaimant(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetClaimant", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetClaimant(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetClaimantAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.unsetClaimantAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void unsetClaimantAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.unsetClaimantOperationCompleted == null)) {
                this.unsetClaimantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetClaimantOperationCompleted);
            }
            this.InvokeAsync("unsetClaimant", new object[] {
                        token,
                        wSQuoteTask}, this.unsetClaimantOperationCompleted, userState);
        }
        
        private void OnunsetClaimantOperationCompleted(object arg) {
            if ((this.unsetClaimantCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetClaimantCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void unsetClaimant_(string token, int wSTask) {
            this.Invoke("unsetClaimant_", new object[] {
                        token,
                        wSTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunsetClaimant_(string token, int wSTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unsetClaimant_", new object[] {
                        token,
                        wSTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndunsetClaimant_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void unsetClaimant_Async(string token, int wSTask) {
            this.unsetClaimant_Async(token, wSTask, null);
        }
        
        /// <remarks/>
        public void unsetClaimant_Async(string token, int wSTask, object userState) {
            if ((this.unsetClaimant_OperationCompleted == null)) {
                this.unsetClaimant_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsetClaimant_OperationCompleted);
            }
            this.InvokeAsync("unsetClaimant_", new object[] {
                        token,
                        wSTask}, this.unsetClaimant_OperationCompleted, userState);
        }
        
        private void OnunsetClaimant_OperationCompleted(object arg) {
            if ((this.unsetClaimant_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsetClaimant_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void update(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.Invoke("update", new object[] {
                        token,
                        wSQuoteTask});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupdate(string token, QuoteWSQuoteTask wSQuoteTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        token,
                        wSQuoteTask}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateAsync(string token, QuoteWSQuoteTask wSQuoteTask) {
            this.updateAsync(token, wSQuoteTask, null);
        }
        
        /// <remarks/>
        public void updateAsync(string token, QuoteWSQuoteTask wSQuoteTask, object userState) {
            if ((this.updateOperationCompleted == null)) {
                this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
            }
            this.InvokeAsync("update", new object[] {
                        token,
                        wSQuoteTask}, this.updateOperationCompleted, userState);
        }
        
        private void OnupdateOperationCompleted(object arg) {
            if ((this.updateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void updateTask(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost) {
            this.Invoke("updateTask", new object[] {
                        token,
                        wSQuoteTask,
                        includeInCost});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateTask(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateTask", new object[] {
                        token,
                        wSQuoteTask,
                        includeInCost}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateTaskAsync(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost) {
            this.updateTaskAsync(token, wSQuoteTask, includeInCost, null);
        }
        
        /// <remarks/>
        public void updateTaskAsync(string token, QuoteWSQuoteTask wSQuoteTask, bool includeInCost, object userState) {
            if ((this.updateTaskOperationCompleted == null)) {
                this.updateTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTaskOperationCompleted);
            }
            this.InvokeAsync("updateTask", new object[] {
                        token,
                        wSQuoteTask,
                        includeInCost}, this.updateTaskOperationCompleted, userState);
        }
        
        private void OnupdateTaskOperationCompleted(object arg) {
            if ((this.updateTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTaskCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.QuoteWSQuoteTask")]
        public void updateTask_(string token, int wSTask, bool includeInCost) {
            this.Invoke("updateTask_", new object[] {
                        token,
                        wSTask,
                        includeInCost});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateTask_(string token, int wSTask, bool includeInCost, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateTask_", new object[] {
                        token,
                        wSTask,
                        includeInCost}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateTask_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateTask_Async(string token, int wSTask, bool includeInCost) {
            this.updateTask_Async(token, wSTask, includeInCost, null);
        }
        
        /// <remarks/>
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
            if ((this.updateTask_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTask_CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
