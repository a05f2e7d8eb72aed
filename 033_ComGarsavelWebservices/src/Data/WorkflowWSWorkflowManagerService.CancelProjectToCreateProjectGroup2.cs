/*
 * Client-side proxy for a SOAP workflow manager service that cancels projects and tasks, completes
 * task steps and creates project groups. Each remote operation is exposed in three call styles
 * that all reach the same wire call: a blocking method, a Begin/End pair, and an Async method
 * whose result arrives through a completion event. Every style packs the arguments into an object
 * array in parameter order and names the operation by a string, and the base protocol class
 * serializes the call from the attributes on the matching method. The styles share per-operation
 * SendOrPostCallback fields, created on first use, and the public completion events. A Begin call
 * must precede its End call, and a completion event needs its handler attached before the response
 * arrives.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol
    {
        /// <summary>
        /// Each of these events is raised from the matching On...OperationCompleted callback after
        /// the matching ...Async call finishes. The event is read only when the response comes
        /// back, so a handler must be attached by then; one attached later never sees that call's
        /// outcome.
        /// </summary>
        public event getProjectGroupsCreatedByUser_CompletedEventHandler getProjectGroupsCreatedByUser_Completed;

        public event getProjectTypeCompletedEventHandler getProjectTypeCompleted;

        public event getProjectType2CompletedEventHandler getProjectType2Completed;

        public event getProjectTypesCompletedEventHandler getProjectTypesCompleted;

        public event getProjectsCompletedEventHandler getProjectsCompleted;

        public event getProjects2CompletedEventHandler getProjects2Completed;

        public event getProjects2_CompletedEventHandler getProjects2_Completed;

        public event getProjectsCreatedByUserCompletedEventHandler getProjectsCreatedByUserCompleted;

        public event getProjectsCreatedByUser_CompletedEventHandler getProjectsCreatedByUser_Completed;

        public event getProjectsForClientCompletedEventHandler getProjectsForClientCompleted;

        public event getProjectsForClient_CompletedEventHandler getProjectsForClient_Completed;

        public event getProjectsForLocaleCompletedEventHandler getProjectsForLocaleCompleted;

        public event getProjectsForLocaleAndStatusCompletedEventHandler getProjectsForLocaleAndStatusCompleted;

        public event getProjectsForLocaleAndStatus_CompletedEventHandler getProjectsForLocaleAndStatus_Completed;

        public event getProjectsForLocale_CompletedEventHandler getProjectsForLocale_Completed;

        public event getProjectsForStatusCompletedEventHandler getProjectsForStatusCompleted;

        public event getProjectsForStatus_CompletedEventHandler getProjectsForStatus_Completed;

        public event getTaskCompletedEventHandler3 getTaskCompleted;

        public event getTasksForAssetsCompletedEventHandler getTasksForAssetsCompleted;

        public event getWorkflowCompletedEventHandler1 getWorkflowCompleted;

        public event getWorkflow2CompletedEventHandler getWorkflow2Completed;

        public event getWorkflowPhaseCompletedEventHandler getWorkflowPhaseCompleted;

        public event getWorkflowPhase2CompletedEventHandler getWorkflowPhase2Completed;

        public event getWorkflowPhasesCompletedEventHandler getWorkflowPhasesCompleted;

        public event getWorkflowsCompletedEventHandler getWorkflowsCompleted;

        public event getWorkflowsByTypeCompletedEventHandler getWorkflowsByTypeCompleted;

        public event setDefaultWorkflowCompletedEventHandler setDefaultWorkflowCompleted;

        public event setDefaultWorkflow_CompletedEventHandler setDefaultWorkflow_Completed;

        public event waitForHumanStepCompletedEventHandler waitForHumanStepCompleted;

        public event waitForProjectGroupCancellationCompletedEventHandler waitForProjectGroupCancellationCompleted;

        public event waitForProjectGroupCompletionCompletedEventHandler waitForProjectGroupCompletionCompleted;

        public event waitForProjectGroupCompletionOrCancellationCompletedEventHandler waitForProjectGroupCompletionOrCancellationCompleted;

        /// <summary>
        /// RPC-style SOAP: the request and response are wrapped in elements in the given namespace,
        /// and the return attribute below maps the response element named result onto this method's
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool cancelProject(string token, int projectId) {
            // Invoke blocks the calling thread until the response or a fault arrives, and a SOAP
            // fault surfaces as an exception thrown from here. The string names this C# method,
            // whose attributes and parameter list drive serialization, so the array must list the
            // arguments in the same order as the method signature.
            object[] results = this.Invoke("cancelProject", new object[] {
                        token,
                        projectId});
            // The first entry of the returned array is the deserialized result element; unboxing a
            // null entry here would throw instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same remote call without blocking and returns at once. The callback is
        /// invoked when the call ends, and it is not marshalled back to the caller's
        /// synchronization context as the Async variant's event is.
        /// </summary>
        public System.IAsyncResult BegincancelProject(string token, int projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelProject", new object[] {
                        token,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BegincancelProject. EndInvoke waits if the
        /// call is still running and rethrows any failure from the call, so the bool is only read
        /// after a successful response.
        /// </summary>
        public bool EndcancelProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the call cannot later be told
        /// apart from other null-state calls or targeted by CancelAsync.
        /// </summary>
        public void cancelProjectAsync(string token, int projectId) {
            this.cancelProjectAsync(token, projectId, null);
        }
        
        /// <summary>
        /// Event-based variant: returns immediately, and the outcome is delivered through
        /// cancelProjectCompleted on the synchronization context that was current when this method
        /// was called, such as a UI thread.
        /// </summary>
        public void cancelProjectAsync(string token, int projectId, object userState) {
            // The callback delegate is created once per client instance, on the first async call,
            // and every later call reuses the same delegate.
            if ((this.cancelProjectOperationCompleted == null)) {
                this.cancelProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelProjectOperationCompleted);
            }
            // userState comes back unchanged in the completed event args and is the key
            // CancelAsync accepts to abort this particular call.
            this.InvokeAsync("cancelProject", new object[] {
                        token,
                        projectId}, this.cancelProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished cancelProjectAsync call with an InvokeCompletedEventArgs as arg.
        /// If no handler is attached, the result and any error are discarded without notice.
        /// </summary>
        private void OncancelProjectOperationCompleted(object arg) {
            if ((this.cancelProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args along with Error and
                // Cancelled. Nothing is thrown here, so a handler has to check Error and Cancelled
                // before reading the result.
                this.cancelProjectCompleted(this, new cancelProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as cancelProject: a token plus one int, a bool returned in the element named
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool cancelTask(string token, int taskId) {
            // The string must match this C# method's name so that Invoke picks up its attributes
            // and parameters.
            object[] results = this.Invoke("cancelTask", new object[] {
                        token,
                        taskId});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of cancelTask. Pair it with EndcancelTask using the IAsyncResult
        /// returned here.
        /// </summary>
        public System.IAsyncResult BegincancelTask(string token, int taskId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelTask", new object[] {
                        token,
                        taskId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows a failed call before unboxing the first result entry as
        /// bool.
        /// </summary>
        public bool EndcancelTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void cancelTaskAsync(string token, int taskId) {
            this.cancelTaskAsync(token, taskId, null);
        }
        
        /// <summary>
        /// The completion is raised as cancelTaskCompleted on the caller's captured synchronization
        /// context, with userState passed through.
        /// </summary>
        public void cancelTaskAsync(string token, int taskId, object userState) {
            // Created lazily on the first call and then shared by all later cancelTaskAsync calls
            // on this instance.
            if ((this.cancelTaskOperationCompleted == null)) {
                this.cancelTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelTaskOperationCompleted);
            }
            this.InvokeAsync("cancelTask", new object[] {
                        token,
                        taskId}, this.cancelTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler on cancelTaskCompleted, the outcome of the call, including an error,
        /// is silently dropped.
        /// </summary>
        private void OncancelTaskOperationCompleted(object arg) {
            if ((this.cancelTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelTaskCompleted(this, new cancelTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute: the operation yields nothing, so only the request wrapper and its
        /// four arguments matter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void completeCurrentTaskStep(string token, WorkflowWSTask[] tasks, WorkflowWSWorkflowTransition completionTransition, string userComment) {
            // The returned array is ignored, but the call still blocks until the service answers,
            // and a fault still throws from here.
            this.Invoke("completeCurrentTaskStep", new object[] {
                        token,
                        tasks,
                        completionTransition,
                        userComment});
        }
        
        /// <summary>
        /// Arguments go in the same order as in completeCurrentTaskStep, followed by the callback
        /// and the state object.
        /// </summary>
        public System.IAsyncResult BegincompleteCurrentTaskStep(string token, WorkflowWSTask[] tasks, WorkflowWSWorkflowTransition completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("completeCurrentTaskStep", new object[] {
                        token,
                        tasks,
                        completionTransition,
                        userComment}, callback, asyncState);
        }
        
        /// <summary>
        /// With no result to return, EndInvoke serves only to wait for the call to finish and to
        /// rethrow any failure.
        /// </summary>
        public void EndcompleteCurrentTaskStep(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void completeCurrentTaskStepAsync(string token, WorkflowWSTask[] tasks, WorkflowWSWorkflowTransition completionTransition, string userComment) {
            this.completeCurrentTaskStepAsync(token, tasks, completionTransition, userComment, null);
        }
        
        /// <summary>
        /// The outcome is reported through completeCurrentTaskStepCompleted once the service
        /// answers.
        /// </summary>
        public void completeCurrentTaskStepAsync(string token, WorkflowWSTask[] tasks, WorkflowWSWorkflowTransition completionTransition, string userComment, object userState) {
            if ((this.completeCurrentTaskStepOperationCompleted == null)) {
                this.completeCurrentTaskStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStepOperationCompleted);
            }
            this.InvokeAsync("completeCurrentTaskStep", new object[] {
                        token,
                        tasks,
                        completionTransition,
                        userComment}, this.completeCurrentTaskStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing to pass on beyond the outcome, so plain AsyncCompletedEventArgs are used instead
        /// of a typed args class with Results.
        /// </summary>
        private void OncompleteCurrentTaskStepOperationCompleted(object arg) {
            if ((this.completeCurrentTaskStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any fault from the call; a handler that ignores it cannot tell
                // success from failure.
                this.completeCurrentTaskStepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of completeCurrentTaskStep that takes plain int values instead of WorkflowWSTask
        /// objects and a WorkflowWSWorkflowTransition; the trailing underscore is part of the
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void completeCurrentTaskStep_(string token, int[] tasks, int completionTransition, string userComment) {
            // The string keeps the trailing underscore so it names this method and not
            // completeCurrentTaskStep, whose parameters would not match.
            this.Invoke("completeCurrentTaskStep_", new object[] {
                        token,
                        tasks,
                        completionTransition,
                        userComment});
        }
        
        /// <summary>
        /// Same argument order as completeCurrentTaskStep_, then the callback and the state object.
        /// </summary>
        public System.IAsyncResult BegincompleteCurrentTaskStep_(string token, int[] tasks, int completionTransition, string userComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("completeCurrentTaskStep_", new object[] {
                        token,
                        tasks,
                        completionTransition,
                        userComment}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and surfaces a failure; nothing is returned.
        /// </summary>
        public void EndcompleteCurrentTaskStep_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void completeCurrentTaskStep_Async(string token, int[] tasks, int completionTransition, string userComment) {
            this.completeCurrentTaskStep_Async(token, tasks, completionTransition, userComment, null);
        }
        
        /// <summary>
        /// The completion is raised as completeCurrentTaskStep_Completed; it uses its own callback
        /// field, separate from the one for completeCurrentTaskStep.
        /// </summary>
        public void completeCurrentTaskStep_Async(string token, int[] tasks, int completionTransition, string userComment, object userState) {
            if ((this.completeCurrentTaskStep_OperationCompleted == null)) {
                this.completeCurrentTaskStep_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncompleteCurrentTaskStep_OperationCompleted);
            }
            this.InvokeAsync("completeCurrentTaskStep_", new object[] {
                        token,
                        tasks,
                        completionTransition,
                        userComment}, this.completeCurrentTaskStep_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other void operations, an absent handler means the outcome, error included, is
        /// lost.
        /// </summary>
        private void OncompleteCurrentTaskStep_OperationCompleted(object arg) {
            if ((this.completeCurrentTaskStep_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.completeCurrentTaskStep_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The fullest project group creation call: object-typed workgroup, locales, assets,
        /// workflow and cost model, plus an int assetsMode passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, int assetsMode, CostmodelWSCostModel costModel) {
            // Nine arguments in signature order; reordering either the array or the parameters
            // alone would send values under the wrong parameter names.
            object[] results = this.Invoke("createProjectGroup", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel});
            // A reference cast, so a null result comes back as null, while an entry of another
            // type throws InvalidCastException.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; EndcreateProjectGroup must receive the IAsyncResult returned here to
        /// obtain the group.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, int assetsMode, CostmodelWSCostModel costModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the call before the first result entry is cast to
        /// WorkflowWSProjectGroup.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        public void createProjectGroupAsync(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, int assetsMode, CostmodelWSCostModel costModel) {
            this.createProjectGroupAsync(token, name, description, workgroup, locales, assets, workflow, assetsMode, costModel, null);
        }
        
        /// <summary>
        /// The resulting group reaches createProjectGroupCompleted through the typed args built
        /// from Results.
        /// </summary>
        public void createProjectGroupAsync(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, int assetsMode, CostmodelWSCostModel costModel, object userState) {
            // Shared by every createProjectGroupAsync call on this instance once it has been
            // created.
            if ((this.createProjectGroupOperationCompleted == null)) {
                this.createProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroupOperationCompleted);
            }
            this.InvokeAsync("createProjectGroup", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel}, this.createProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only Results, Error, Cancelled and UserState are passed on; with no handler attached,
        /// the new group returned by the service is discarded.
        /// </summary>
        private void OncreateProjectGroupOperationCompleted(object arg) {
            if ((this.createProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroupCompleted(this, new createProjectGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as createProjectGroup without assetsMode and costModel, as a separately named
        /// remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup2(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            // Seven arguments in signature order, matching the parameter list of
            // createProjectGroup2.
            object[] results = this.Invoke("createProjectGroup2", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow});
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of createProjectGroup2; finish it with EndcreateProjectGroup2.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup2(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup2", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the call, then casts the first result entry to
        /// WorkflowWSProjectGroup.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        public void createProjectGroup2Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            this.createProjectGroup2Async(token, name, description, workgroup, locales, assets, workflow, null);
        }
        
        /// <summary>
        /// Reports the new group through createProjectGroup2Completed on the captured
        /// synchronization context.
        /// </summary>
        public void createProjectGroup2Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, AisWSNode[] assets, WorkflowWSWorkflow workflow, object userState) {
            if ((this.createProjectGroup2OperationCompleted == null)) {
                this.createProjectGroup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup2OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup2", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow}, this.createProjectGroup2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The new group is lost if no handler is attached to createProjectGroup2Completed.
        /// </summary>
        private void OncreateProjectGroup2OperationCompleted(object arg) {
            if ((this.createProjectGroup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup2Completed(this, new createProjectGroup2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-typed variant of createProjectGroup2: the workgroup, locales, assets and workflow
        /// are sent as strings instead of objects, and the result is still a
        /// WorkflowWSProjectGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup2_(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow) {
            // The string keeps the trailing underscore so that it names this method with its
            // string parameters.
            object[] results = this.Invoke("createProjectGroup2_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow});
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Same argument order as createProjectGroup2_, followed by the callback and the state
        /// object.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup2_(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup2_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BegincreateProjectGroup2_. It rethrows any failure,
        /// then casts the first result entry.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the eight-argument overload, which raises the completion
        /// event for this call.
        /// </summary>
        public void createProjectGroup2_Async(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow) {
            this.createProjectGroup2_Async(token, name, description, workgroup, locales, assets, workflow, null);
        }
    }
}
