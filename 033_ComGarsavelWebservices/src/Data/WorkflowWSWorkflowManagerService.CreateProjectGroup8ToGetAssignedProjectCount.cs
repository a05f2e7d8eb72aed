/*
 * Client-side calls into a remote SOAP RPC workflow manager service, covering project group and
 * project type creation, task and workflow phase creation, deletions, and the count of projects
 * assigned to a user. Each operation is offered in three forms: a blocking call, a Begin/End pair
 * built on IAsyncResult, and an event-based Async call with an optional userState. Every form
 * packs the arguments into an object array in signature order, names the operation by the
 * synchronous method's name, and reads any answer from index 0 of the returned array. The
 * event-based forms share per-operation callback fields that are created on first use, and they
 * report through per-operation Completed events.
 */
namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup8_(string token, string name, string description, string workgroup, int quote, string workflow) {
            // Invoke uses the string "createProjectGroup8_" to find this method's SOAP RPC
            // metadata, so the string must equal the method name exactly. The array is matched to
            // the parameters by position, so its order must follow the signature. Here quote is an
            // int, unlike createProjectGroup9, whose quote is a QuoteWSQuote object.
            object[] results = this.Invoke("createProjectGroup8_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        quote,
                        workflow});
            // The response element named "result" by the return attribute is decoded into
            // results[0]. A SOAP fault makes Invoke throw before this line runs. If the decoded
            // value is of another type, the cast throws InvalidCastException.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateProjectGroup8_(string token, string name, string description, string workgroup, int quote, string workflow, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking and returns the IAsyncResult that
            // EndcreateProjectGroup8_ needs. The callback runs when the response arrives, and
            // asyncState comes back as IAsyncResult.AsyncState. Passing the synchronous method's
            // name reuses its metadata, so the wire format matches the blocking call.
            return this.BeginInvoke("createProjectGroup8_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        quote,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProjectGroup EndcreateProjectGroup8_(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BegincreateProjectGroup8_ ends, then
            // returns the decoded values or rethrows the fault or transport error. Only the
            // IAsyncResult returned by that Begin call may be passed in.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the project group, unpacked exactly as on the blocking path.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createProjectGroup8_Async(string token, string name, string description, string workgroup, int quote, string workflow) {
            // Forwards with a null userState. Because of that, a Completed handler cannot tell
            // apart several calls started through this overload.
            this.createProjectGroup8_Async(token, name, description, workgroup, quote, workflow, null);
        }
        
        /// <remarks/>
        public void createProjectGroup8_Async(string token, string name, string description, string workgroup, int quote, string workflow, object userState) {
            // The callback delegate is built once, on the first async call, and kept in the field.
            // Later calls reuse that one instance instead of allocating a new delegate each time.
            if ((this.createProjectGroup8_OperationCompleted == null)) {
                // The delegate targets OncreateProjectGroup8_OperationCompleted, which InvokeAsync
                // calls once the request ends.
                this.createProjectGroup8_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup8_OperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, it posts the callback through the
            // synchronization context captured at this point, so in a UI app the handler runs on
            // the starting thread. userState is returned unchanged in the event args.
            this.InvokeAsync("createProjectGroup8_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        quote,
                        workflow}, this.createProjectGroup8_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per createProjectGroup8_Async call, whether that call succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OncreateProjectGroup8_OperationCompleted(object arg) {
            // If no handler is subscribed, the outcome of the call, including any error, is
            // dropped without notice.
            if ((this.createProjectGroup8_Completed != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the plain object argument. The
                // cast recovers its Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array and the status flags are wrapped in the operation's typed
                // event args. The handler is raised with this proxy as sender.
                this.createProjectGroup8_Completed(this, new createProjectGroup8_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup9(string token, string name, string description, QuoteWSQuote quote) {
            // The quote is passed as a whole QuoteWSQuote object, so it is serialized as a SOAP
            // structure and not as a number. For example, createProjectGroup9("tok", "Group A",
            // "desc", q) sends the array {"tok", "Group A", "desc", q}.
            object[] results = this.Invoke("createProjectGroup9", new object[] {
                        token,
                        name,
                        description,
                        quote});
            // The cast expects the server to answer with a WorkflowWSProjectGroup in the first
            // result slot.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateProjectGroup9(string token, string name, string description, QuoteWSQuote quote, System.AsyncCallback callback, object asyncState) {
            // Same four arguments in the same order as createProjectGroup9. Reordering them here
            // alone would make the asynchronous path send different data than the blocking one.
            return this.BeginInvoke("createProjectGroup9", new object[] {
                        token,
                        name,
                        description,
                        quote}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProjectGroup EndcreateProjectGroup9(System.IAsyncResult asyncResult) {
            // Waits for and completes the request begun by BegincreateProjectGroup9. Any server
            // fault surfaces here, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the single decoded return value from the first slot.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createProjectGroup9Async(string token, string name, string description, QuoteWSQuote quote) {
            // Shorthand overload that supplies a null userState.
            this.createProjectGroup9Async(token, name, description, quote, null);
        }
        
        /// <remarks/>
        public void createProjectGroup9Async(string token, string name, string description, QuoteWSQuote quote, object userState) {
            // Lazily creates the per-operation callback. The field keeps one delegate for every
            // later createProjectGroup9Async call on this proxy instance.
            if ((this.createProjectGroup9OperationCompleted == null)) {
                // Binds the callback to OncreateProjectGroup9OperationCompleted, which turns the
                // raw completion into the typed event.
                this.createProjectGroup9OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup9OperationCompleted);
            }
            // The callback stored just above is what InvokeAsync invokes on completion, so this
            // line must run after the null check.
            this.InvokeAsync("createProjectGroup9", new object[] {
                        token,
                        name,
                        description,
                        quote}, this.createProjectGroup9OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for createProjectGroup9Async. It raises createProjectGroup9Completed if
        /// anyone listens.
        /// </summary>
        private void OncreateProjectGroup9OperationCompleted(object arg) {
            // A missing subscriber means results and errors of this call are silently discarded.
            if ((this.createProjectGroup9Completed != null)) {
                // Unwraps the library's completion record to reach Results, Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event, carrying the userState that the caller gave to
                // createProjectGroup9Async.
                this.createProjectGroup9Completed(this, new createProjectGroup9CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup9_(string token, string name, string description, int quote) {
            // "createProjectGroup9_" is a separate remote operation from "createProjectGroup9":
            // the trailing underscore selects the form whose quote is an int. Mixing up the two
            // names would send arguments that do not match the target's parameter types.
            object[] results = this.Invoke("createProjectGroup9_", new object[] {
                        token,
                        name,
                        description,
                        quote});
            // The same WorkflowWSProjectGroup cast as in the object-quote form.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateProjectGroup9_(string token, string name, string description, int quote, System.AsyncCallback callback, object asyncState) {
            // Starts createProjectGroup9_ asynchronously. The int quote is boxed into the argument
            // array.
            return this.BeginInvoke("createProjectGroup9_", new object[] {
                        token,
                        name,
                        description,
                        quote}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProjectGroup EndcreateProjectGroup9_(System.IAsyncResult asyncResult) {
            // Blocks until the createProjectGroup9_ call finishes and rethrows any error it
            // produced.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the created group from slot 0.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createProjectGroup9_Async(string token, string name, string description, int quote) {
            // Delegates to the userState overload with null.
            this.createProjectGroup9_Async(token, name, description, quote, null);
        }
        
        /// <remarks/>
        public void createProjectGroup9_Async(string token, string name, string description, int quote, object userState) {
            // First use creates the callback, and every later use reuses the stored one.
            if ((this.createProjectGroup9_OperationCompleted == null)) {
                // Points the callback at OncreateProjectGroup9_OperationCompleted.
                this.createProjectGroup9_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup9_OperationCompleted);
            }
            // Queues the request with the shared callback and the caller's userState, and returns
            // without waiting.
            this.InvokeAsync("createProjectGroup9_", new object[] {
                        token,
                        name,
                        description,
                        quote}, this.createProjectGroup9_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Fired when a createProjectGroup9_Async call completes in any way.
        /// </summary>
        private void OncreateProjectGroup9_OperationCompleted(object arg) {
            // Without subscribers nothing is reported.
            if ((this.createProjectGroup9_Completed != null)) {
                // Recovers the completion details from the untyped argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards everything to createProjectGroup9_Completed handlers.
                this.createProjectGroup9_Completed(this, new createProjectGroup9_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup_(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel) {
            // Nine arguments are packed by position. Several of them are strings (name,
            // description, workgroup, workflow, costModel), so swapping two of them still compiles
            // but sends each value to the wrong remote parameter. The locales and assets arrays
            // are serialized as SOAP arrays, and assetsMode as an int.
            object[] results = this.Invoke("createProjectGroup_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel});
            // The created group is decoded from the "result" element into slot 0.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateProjectGroup_(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel, System.AsyncCallback callback, object asyncState) {
            // The argument order must stay identical to createProjectGroup_ so that both paths
            // send the same message.
            return this.BeginInvoke("createProjectGroup_", new object[] {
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
        
        /// <remarks/>
        public WorkflowWSProjectGroup EndcreateProjectGroup_(System.IAsyncResult asyncResult) {
            // Completes the asynchronous createProjectGroup_ call and surfaces any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the group from the first decoded value.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public void createProjectGroup_Async(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel) {
            // Passes all nine values through unchanged, adding a null userState.
            this.createProjectGroup_Async(token, name, description, workgroup, locales, assets, workflow, assetsMode, costModel, null);
        }
        
        /// <remarks/>
        public void createProjectGroup_Async(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel, object userState) {
            // Creates the completion callback only on the first call of this operation.
            if ((this.createProjectGroup_OperationCompleted == null)) {
                // Wires the callback to OncreateProjectGroup_OperationCompleted.
                this.createProjectGroup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup_OperationCompleted);
            }
            // Sends the same nine-value array as the blocking call, then returns immediately.
            this.InvokeAsync("createProjectGroup_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel}, this.createProjectGroup_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports createProjectGroup_Async completions.
        /// </summary>
        private void OncreateProjectGroup_OperationCompleted(object arg) {
            // Skips reporting when no handler is attached.
            if ((this.createProjectGroup_Completed != null)) {
                // Turns the untyped callback argument back into the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises createProjectGroup_Completed with the raw Results array and status.
                this.createProjectGroup_Completed(this, new createProjectGroup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectType createProjectType(string token, string name, string description, UserWSLocale sourceLocale, UserWSWorkgroup workgroup, WorkflowWSWorkflow defaultWorkflow, LinguisticWSFilterConfiguration defaultConfig, TmWSTm defaultTm, TdWSTd defaultTd) {
            // Unlike the string-based calls, every argument after description is a complex object
            // (locale, workgroup, workflow, filter configuration, TM, TD). Each one is serialized
            // as a SOAP structure in the order listed.
            object[] results = this.Invoke("createProjectType", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        workgroup,
                        defaultWorkflow,
                        defaultConfig,
                        defaultTm,
                        defaultTd});
            // The server answers with a WorkflowWSProjectType, not a project group.
            return ((WorkflowWSProjectType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateProjectType(string token, string name, string description, UserWSLocale sourceLocale, UserWSWorkgroup workgroup, WorkflowWSWorkflow defaultWorkflow, LinguisticWSFilterConfiguration defaultConfig, TmWSTm defaultTm, TdWSTd defaultTd, System.AsyncCallback callback, object asyncState) {
            // Mirrors createProjectType's argument order so the asynchronous message matches the
            // blocking one.
            return this.BeginInvoke("createProjectType", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        workgroup,
                        defaultWorkflow,
                        defaultConfig,
                        defaultTm,
                        defaultTd}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSProjectType EndcreateProjectType(System.IAsyncResult asyncResult) {
            // Finishes the pending createProjectType request and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first result to the new project type.
            return ((WorkflowWSProjectType)(results[0]));
        }
        
        /// <remarks/>
        public void createProjectTypeAsync(string token, string name, string description, UserWSLocale sourceLocale, UserWSWorkgroup workgroup, WorkflowWSWorkflow defaultWorkflow, LinguisticWSFilterConfiguration defaultConfig, TmWSTm defaultTm, TdWSTd defaultTd) {
            // Forwards the nine arguments and supplies null as userState.
            this.createProjectTypeAsync(token, name, description, sourceLocale, workgroup, defaultWorkflow, defaultConfig, defaultTm, defaultTd, null);
        }
        
        /// <remarks/>
        public void createProjectTypeAsync(string token, string name, string description, UserWSLocale sourceLocale, UserWSWorkgroup workgroup, WorkflowWSWorkflow defaultWorkflow, LinguisticWSFilterConfiguration defaultConfig, TmWSTm defaultTm, TdWSTd defaultTd, object userState) {
            // Builds the callback once and keeps it for later createProjectTypeAsync calls.
            if ((this.createProjectTypeOperationCompleted == null)) {
                // Targets OncreateProjectTypeOperationCompleted.
                this.createProjectTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectTypeOperationCompleted);
            }
            // Starts the request without waiting, using the stored callback.
            this.InvokeAsync("createProjectType", new object[] {
                        token,
                        name,
                        description,
                        sourceLocale,
                        workgroup,
                        defaultWorkflow,
                        defaultConfig,
                        defaultTm,
                        defaultTd}, this.createProjectTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for createProjectTypeAsync.
        /// </summary>
        private void OncreateProjectTypeOperationCompleted(object arg) {
            // No event is raised when nothing subscribes.
            if ((this.createProjectTypeCompleted != null)) {
                // Extracts the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises createProjectTypeCompleted for listeners.
                this.createProjectTypeCompleted(this, new createProjectTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string createTask(string token, int projectId, string asset, string workflow) {
            // projectId is an int and is boxed into the array, while asset and workflow are
            // strings. For example, createTask("tok", 42, "file.xml", "wf") sends {"tok", 42,
            // "file.xml", "wf"}.
            object[] results = this.Invoke("createTask", new object[] {
                        token,
                        projectId,
                        asset,
                        workflow});
            // The single task result comes back as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTask(string token, int projectId, string asset, string workflow, System.AsyncCallback callback, object asyncState) {
            // Same argument order as createTask.
            return this.BeginInvoke("createTask", new object[] {
                        token,
                        projectId,
                        asset,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcreateTask(System.IAsyncResult asyncResult) {
            // Waits for the createTask call and surfaces errors.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string result from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void createTaskAsync(string token, int projectId, string asset, string workflow) {
            // Forwards with a null userState.
            this.createTaskAsync(token, projectId, asset, workflow, null);
        }
        
        /// <remarks/>
        public void createTaskAsync(string token, int projectId, string asset, string workflow, object userState) {
            // Creates the callback lazily, once per proxy instance.
            if ((this.createTaskOperationCompleted == null)) {
                // Binds it to OncreateTaskOperationCompleted.
                this.createTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTaskOperationCompleted);
            }
            // Queues the createTask request.
            this.InvokeAsync("createTask", new object[] {
                        token,
                        projectId,
                        asset,
                        workflow}, this.createTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of createTaskAsync calls.
        /// </summary>
        private void OncreateTaskOperationCompleted(object arg) {
            // Ignored when there are no handlers.
            if ((this.createTaskCompleted != null)) {
                // Casts back the library's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in createTaskCompletedEventArgs1 for createTaskCompleted
                // handlers.
                this.createTaskCompleted(this, new createTaskCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] createTasks(string token, int projectId, string[] assets, string workflow) {
            // Takes several assets in one call instead of the single asset that createTask takes.
            // The array travels as one SOAP array parameter.
            object[] results = this.Invoke("createTasks", new object[] {
                        token,
                        projectId,
                        assets,
                        workflow});
            // The answer is a string array, cast as a whole from slot 0.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTasks(string token, int projectId, string[] assets, string workflow, System.AsyncCallback callback, object asyncState) {
            // Keeps createTasks' argument order for the asynchronous request.
            return this.BeginInvoke("createTasks", new object[] {
                        token,
                        projectId,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndcreateTasks(System.IAsyncResult asyncResult) {
            // Finishes the createTasks call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the decoded string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void createTasksAsync(string token, int projectId, string[] assets, string workflow) {
            // Shorthand that supplies a null userState.
            this.createTasksAsync(token, projectId, assets, workflow, null);
        }
        
        /// <remarks/>
        public void createTasksAsync(string token, int projectId, string[] assets, string workflow, object userState) {
            // Callback creation happens only on the first call.
            if ((this.createTasksOperationCompleted == null)) {
                // Targets OncreateTasksOperationCompleted.
                this.createTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTasksOperationCompleted);
            }
            // Starts createTasks without blocking.
            this.InvokeAsync("createTasks", new object[] {
                        token,
                        projectId,
                        assets,
                        workflow}, this.createTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for createTasksAsync.
        /// </summary>
        private void OncreateTasksOperationCompleted(object arg) {
            // Nothing is reported without subscribers.
            if ((this.createTasksCompleted != null)) {
                // Recovers Results and status from the argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises createTasksCompleted with createTasksCompletedEventArgs1.
                this.createTasksCompleted(this, new createTasksCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowPhase createWorkflowPhase(string token, string name, string description) {
            // Only three arguments (token, name and description) make up the request.
            object[] results = this.Invoke("createWorkflowPhase", new object[] {
                        token,
                        name,
                        description});
            // Returns the new phase as a WorkflowWSWorkflowPhase.
            return ((WorkflowWSWorkflowPhase)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateWorkflowPhase(string token, string name, string description, System.AsyncCallback callback, object asyncState) {
            // Sends the same three values asynchronously.
            return this.BeginInvoke("createWorkflowPhase", new object[] {
                        token,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowWSWorkflowPhase EndcreateWorkflowPhase(System.IAsyncResult asyncResult) {
            // Completes the phase creation and surfaces errors.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first result to the phase type.
            return ((WorkflowWSWorkflowPhase)(results[0]));
        }
        
        /// <remarks/>
        public void createWorkflowPhaseAsync(string token, string name, string description) {
            // Uses null as userState.
            this.createWorkflowPhaseAsync(token, name, description, null);
        }
        
        /// <remarks/>
        public void createWorkflowPhaseAsync(string token, string name, string description, object userState) {
            // Creates the callback once.
            if ((this.createWorkflowPhaseOperationCompleted == null)) {
                // Binds it to OncreateWorkflowPhaseOperationCompleted.
                this.createWorkflowPhaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateWorkflowPhaseOperationCompleted);
            }
            // Sends the request and returns immediately.
            this.InvokeAsync("createWorkflowPhase", new object[] {
                        token,
                        name,
                        description}, this.createWorkflowPhaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports createWorkflowPhaseAsync completions.
        /// </summary>
        private void OncreateWorkflowPhaseOperationCompleted(object arg) {
            // Skipped with no subscribers.
            if ((this.createWorkflowPhaseCompleted != null)) {
                // Extracts the completion details.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises createWorkflowPhaseCompleted.
                this.createWorkflowPhaseCompleted(this, new createWorkflowPhaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void deleteProjectType(string token, WorkflowWSProjectType projectType) {
            // The method declares no return attribute and ignores Invoke's array. Success is
            // signalled only by Invoke returning without throwing.
            this.Invoke("deleteProjectType", new object[] {
                        token,
                        projectType});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteProjectType(string token, WorkflowWSProjectType projectType, System.AsyncCallback callback, object asyncState) {
            // Begins the deletion. The caller still has to call EnddeleteProjectType to learn
            // whether it worked.
            return this.BeginInvoke("deleteProjectType", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteProjectType(System.IAsyncResult asyncResult) {
            // EndInvoke is called for its error reporting alone: it rethrows any fault from the
            // deletion.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteProjectTypeAsync(string token, WorkflowWSProjectType projectType) {
            // Forwards with a null userState.
            this.deleteProjectTypeAsync(token, projectType, null);
        }
        
        /// <remarks/>
        public void deleteProjectTypeAsync(string token, WorkflowWSProjectType projectType, object userState) {
            // Builds the callback on the first deletion request.
            if ((this.deleteProjectTypeOperationCompleted == null)) {
                // Targets OndeleteProjectTypeOperationCompleted.
                this.deleteProjectTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProjectTypeOperationCompleted);
            }
            // Queues the deletion without waiting.
            this.InvokeAsync("deleteProjectType", new object[] {
                        token,
                        projectType}, this.deleteProjectTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of deleteProjectTypeAsync.
        /// </summary>
        private void OndeleteProjectTypeOperationCompleted(object arg) {
            // Dropped if nobody listens.
            if ((this.deleteProjectTypeCompleted != null)) {
                // Recovers the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are enough here because there is no result value,
                // only Error, Cancelled and UserState.
                this.deleteProjectTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void deleteProjectType_(string token, string projectType) {
            // A separate operation from deleteProjectType that identifies the project type by a
            // string instead of a WorkflowWSProjectType object.
            this.Invoke("deleteProjectType_", new object[] {
                        token,
                        projectType});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteProjectType_(string token, string projectType, System.AsyncCallback callback, object asyncState) {
            // Begins the string-based deletion.
            return this.BeginInvoke("deleteProjectType_", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteProjectType_(System.IAsyncResult asyncResult) {
            // Completes the deletion and surfaces any fault, returning nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteProjectType_Async(string token, string projectType) {
            // Uses null as userState.
            this.deleteProjectType_Async(token, projectType, null);
        }
        
        /// <remarks/>
        public void deleteProjectType_Async(string token, string projectType, object userState) {
            // Creates the callback on first use.
            if ((this.deleteProjectType_OperationCompleted == null)) {
                // Binds it to OndeleteProjectType_OperationCompleted.
                this.deleteProjectType_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProjectType_OperationCompleted);
            }
            // Sends the deletion asynchronously.
            this.InvokeAsync("deleteProjectType_", new object[] {
                        token,
                        projectType}, this.deleteProjectType_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when deleteProjectType_Async finishes.
        /// </summary>
        private void OndeleteProjectType_OperationCompleted(object arg) {
            // No notification without subscribers.
            if ((this.deleteProjectType_Completed != null)) {
                // Casts the argument to reach the status fields.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with status only, since the operation returns nothing.
                this.deleteProjectType_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        public void deleteWorkflowPhase(string token, WorkflowWSWorkflowPhase workflowPhase) {
            // Deletes by passing the whole WorkflowWSWorkflowPhase object. Nothing is returned.
            this.Invoke("deleteWorkflowPhase", new object[] {
                        token,
                        workflowPhase});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteWorkflowPhase(string token, WorkflowWSWorkflowPhase workflowPhase, System.AsyncCallback callback, object asyncState) {
            // Begins the phase deletion.
            return this.BeginInvoke("deleteWorkflowPhase", new object[] {
                        token,
                        workflowPhase}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteWorkflowPhase(System.IAsyncResult asyncResult) {
            // Finishes it and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteWorkflowPhaseAsync(string token, WorkflowWSWorkflowPhase workflowPhase) {
            // Supplies a null userState.
            this.deleteWorkflowPhaseAsync(token, workflowPhase, null);
        }
        
        /// <remarks/>
        public void deleteWorkflowPhaseAsync(string token, WorkflowWSWorkflowPhase workflowPhase, object userState) {
            // Creates the callback lazily.
            if ((this.deleteWorkflowPhaseOperationCompleted == null)) {
                // Targets OndeleteWorkflowPhaseOperationCompleted.
                this.deleteWorkflowPhaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteWorkflowPhaseOperationCompleted);
            }
            // Queues the request.
            this.InvokeAsync("deleteWorkflowPhase", new object[] {
                        token,
                        workflowPhase}, this.deleteWorkflowPhaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of deleteWorkflowPhaseAsync.
        /// </summary>
        private void OndeleteWorkflowPhaseOperationCompleted(object arg) {
            // Skipped without handlers.
            if ((this.deleteWorkflowPhaseCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with status only.
                this.deleteWorkflowPhaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getAssignedProjectCount(string token, UserWSUser user) {
            // The user is sent as a full UserWSUser object.
            object[] results = this.Invoke("getAssignedProjectCount", new object[] {
                        token,
                        user});
            // The cast unboxes the value, so the response must carry an int. Any other type, or
            // null, makes the unboxing throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssignedProjectCount(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            // Starts the count request asynchronously.
            return this.BeginInvoke("getAssignedProjectCount", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetAssignedProjectCount(System.IAsyncResult asyncResult) {
            // Waits for the count request and surfaces errors.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the count from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getAssignedProjectCountAsync(string token, UserWSUser user) {
            // Forwards with a null userState.
            this.getAssignedProjectCountAsync(token, user, null);
        }
        
        /// <remarks/>
        public void getAssignedProjectCountAsync(string token, UserWSUser user, object userState) {
            // Callback creation happens once per proxy instance.
            if ((this.getAssignedProjectCountOperationCompleted == null)) {
                // Targets OngetAssignedProjectCountOperationCompleted.
                this.getAssignedProjectCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedProjectCountOperationCompleted);
            }
            // Sends the count request without blocking.
            this.InvokeAsync("getAssignedProjectCount", new object[] {
                        token,
                        user}, this.getAssignedProjectCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of getAssignedProjectCountAsync.
        /// </summary>
        private void OngetAssignedProjectCountOperationCompleted(object arg) {
            // Dropped with no subscribers.
            if ((this.getAssignedProjectCountCompleted != null)) {
                // Recovers Results and status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getAssignedProjectCountCompleted with the typed args.
                this.getAssignedProjectCountCompleted(this, new getAssignedProjectCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getAssignedProjectCount_(string token, string user) {
            // This form identifies the user by a string instead of a UserWSUser object. The
            // trailing underscore makes it a distinct remote operation.
            object[] results = this.Invoke("getAssignedProjectCount_", new object[] {
                        token,
                        user});
            // The result is unboxed to int, as in the object-based variant.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssignedProjectCount_(string token, string user, System.AsyncCallback callback, object asyncState) {
            // Begins the string-based count request.
            return this.BeginInvoke("getAssignedProjectCount_", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetAssignedProjectCount_(System.IAsyncResult asyncResult) {
            // Completes it and surfaces any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the returned count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getAssignedProjectCount_Async(string token, string user) {
            // Uses null as userState.
            this.getAssignedProjectCount_Async(token, user, null);
        }
        
        /// <remarks/>
        public void getAssignedProjectCount_Async(string token, string user, object userState) {
            // Creates the callback on first use.
            if ((this.getAssignedProjectCount_OperationCompleted == null)) {
                // Targets OngetAssignedProjectCount_OperationCompleted.
                this.getAssignedProjectCount_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedProjectCount_OperationCompleted);
            }
            // Queues the request with the stored callback and returns immediately.
            this.InvokeAsync("getAssignedProjectCount_", new object[] {
                        token,
                        user}, this.getAssignedProjectCount_OperationCompleted, userState);
        }
    }
}
