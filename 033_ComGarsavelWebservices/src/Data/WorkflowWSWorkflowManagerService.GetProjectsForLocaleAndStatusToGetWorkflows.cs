/*
 * Client-side SOAP proxy members for a workflow manager web service, built on the WSE 2 client
 * protocol base class. Each remote operation is offered in up to three calling styles that send
 * the same request. The blocking style packs the arguments into an object array, hands it with the
 * operation name to Invoke, and casts element 0 of the reply. Begin/End pairs split that work
 * across an IAsyncResult. The ...Async overloads go through InvokeAsync with a per-operation
 * SendOrPostCallback field that raises a matching Completed event. Every call sends a token as its
 * first argument, followed by the filters that select projects, tasks, workflows or workflow
 * phases.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Threading;
    using Microsoft.Web.Services2;
    
    
    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {

        /// <summary>
        /// Starts the getProjectsForLocale request without blocking the caller. The returned
        /// IAsyncResult must later be passed to EndgetProjectsForLocale on this same instance to
        /// get the projects or the error. Status here is a single int, unlike the AndStatus
        /// variants below, which take an array of WorkflowWSProjectStatus values.
        /// </summary>
        public System.IAsyncResult BegingetProjectsForLocale(string token, UserWSLocale locale, int status, System.AsyncCallback callback, object asyncState) {
            // Elements are serialized by position into the RPC request, so the order token,
            // locale, status must match the parameter order of the method that the base class
            // resolves from this operation name.
            return this.BeginInvoke("getProjectsForLocale", new object[] {
                        token,
                        locale,
                        status}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BegingetProjectsForLocale has finished. A SOAP fault or
        /// transport failure from that call is thrown here, not from the Begin method.
        /// </summary>
        public WorkflowWSProject[] EndgetProjectsForLocale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Invoke-style results hold the return value at index 0, followed by any out or ref
            // values; with none, the array has one element. A null reply passes the cast as null,
            // and a value of another type throws InvalidCastException.
            return ((WorkflowWSProject[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so a Completed handler cannot use that value to tell apart
        /// overlapping calls of this operation started through this overload.
        /// </summary>
        public void getProjectsForLocaleAsync(string token, UserWSLocale locale, int status) {
            this.getProjectsForLocaleAsync(token, locale, status, null);
        }
        
        public void getProjectsForLocaleAsync(string token, UserWSLocale locale, int status, object userState) {
            // The delegate is created on the first async call and stored in the field. Later calls
            // reuse the same instance instead of allocating a new one each time.
            if ((this.getProjectsForLocaleOperationCompleted == null)) {
                this.getProjectsForLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForLocaleOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the base class
            // invokes the stored callback with an InvokeCompletedEventArgs, normally on the
            // synchronization context captured when the call started, such as a UI thread.
            this.InvokeAsync("getProjectsForLocale", new object[] {
                        token,
                        locale,
                        status}, this.getProjectsForLocaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for every getProjectsForLocale call started through InvokeAsync. If no
        /// handler is attached to getProjectsForLocaleCompleted when the call ends, the result and
        /// any error are dropped without notice.
        /// </summary>
        private void OngetProjectsForLocaleOperationCompleted(object arg) {
            if ((this.getProjectsForLocaleCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. Its results, error, cancelled flag and userState are
                // passed on to the operation-specific event args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForLocaleCompleted(this, new getProjectsForLocaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// RPC-style SOAP binding. The empty first argument sends an empty SOAPAction, and the
        /// request and response wrappers use the service's XML namespace. The return attribute
        /// reads the reply value from an element named result. This method filters projects by a
        /// UserWSLocale object and an array of statuses.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getProjectsForLocaleAndStatus(string token, UserWSLocale locale, WorkflowWSProjectStatus[] statuses) {
            // Blocks until the reply arrives. The statuses array goes out as given, with no check
            // for null or empty here, so one request can filter on several statuses at once.
            object[] results = this.Invoke("getProjectsForLocaleAndStatus", new object[] {
                        token,
                        locale,
                        statuses});
            // The reply is expected to be a WorkflowWSProject array; an empty reply element may
            // deserialize to null, so callers iterating the result should allow for that.
            return ((WorkflowWSProject[])(results[0]));
        }
        
        /// <summary>
        /// Same three arguments as the blocking call, with a callback and state object added. The
        /// callback runs on whatever thread completes the request, not on a captured context.
        /// </summary>
        public System.IAsyncResult BegingetProjectsForLocaleAndStatus(string token, UserWSLocale locale, WorkflowWSProjectStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForLocaleAndStatus", new object[] {
                        token,
                        locale,
                        statuses}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BegingetProjectsForLocaleAndStatus; passing an IAsyncResult from another
        /// Begin method or another instance fails inside EndInvoke.
        /// </summary>
        public WorkflowWSProject[] EndgetProjectsForLocaleAndStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        /// <summary>
        /// Overload without userState; forwards null as the state object.
        /// </summary>
        public void getProjectsForLocaleAndStatusAsync(string token, UserWSLocale locale, WorkflowWSProjectStatus[] statuses) {
            this.getProjectsForLocaleAndStatusAsync(token, locale, statuses, null);
        }
        
        /// <summary>
        /// Event-based variant. Its result comes back only through
        /// getProjectsForLocaleAndStatusCompleted, never as a return value.
        /// </summary>
        public void getProjectsForLocaleAndStatusAsync(string token, UserWSLocale locale, WorkflowWSProjectStatus[] statuses, object userState) {
            // Lazy creation as for the other operations; the field is shared by all async calls of
            // this operation on this instance.
            if ((this.getProjectsForLocaleAndStatusOperationCompleted == null)) {
                this.getProjectsForLocaleAndStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForLocaleAndStatusOperationCompleted);
            }
            this.InvokeAsync("getProjectsForLocaleAndStatus", new object[] {
                        token,
                        locale,
                        statuses}, this.getProjectsForLocaleAndStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after each async getProjectsForLocaleAndStatus call. An error or cancellation still
        /// reaches the handler, carried inside the event args rather than thrown.
        /// </summary>
        private void OngetProjectsForLocaleAndStatusOperationCompleted(object arg) {
            if ((this.getProjectsForLocaleAndStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForLocaleAndStatusCompleted(this, new getProjectsForLocaleAndStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request shape as getProjectsForLocaleAndStatus, except that the locale is a plain
        /// string instead of a UserWSLocale. The operation name carries a trailing underscore, so
        /// the RPC request element is named differently from the object-locale form.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getProjectsForLocaleAndStatus_(string token, string locale, WorkflowWSProjectStatus[] statuses) {
            // The underscore in the operation name is required; it must equal this method's name
            // for the base class to find the SOAP binding from the attribute above.
            object[] results = this.Invoke("getProjectsForLocaleAndStatus_", new object[] {
                        token,
                        locale,
                        statuses});
            // Same cast rules as the other project lookups: null passes through, and a mismatched
            // type throws.
            return ((WorkflowWSProject[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start for the string-locale variant; finish it with
        /// EndgetProjectsForLocaleAndStatus_.
        /// </summary>
        public System.IAsyncResult BegingetProjectsForLocaleAndStatus_(string token, string locale, WorkflowWSProjectStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForLocaleAndStatus_", new object[] {
                        token,
                        locale,
                        statuses}, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is read with the same index-0 rule as the blocking call.
        /// </summary>
        public WorkflowWSProject[] EndgetProjectsForLocaleAndStatus_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        /// <summary>
        /// Forwards a null userState to the full overload below.
        /// </summary>
        public void getProjectsForLocaleAndStatus_Async(string token, string locale, WorkflowWSProjectStatus[] statuses) {
            this.getProjectsForLocaleAndStatus_Async(token, locale, statuses, null);
        }
        
        /// <summary>
        /// Raises getProjectsForLocaleAndStatus_Completed when done. That event is separate from
        /// the one for the UserWSLocale form, so a handler on one never sees the other's results.
        /// </summary>
        public void getProjectsForLocaleAndStatus_Async(string token, string locale, WorkflowWSProjectStatus[] statuses, object userState) {
            // Separate callback field from the object-locale variant, created once on first use.
            if ((this.getProjectsForLocaleAndStatus_OperationCompleted == null)) {
                this.getProjectsForLocaleAndStatus_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForLocaleAndStatus_OperationCompleted);
            }
            this.InvokeAsync("getProjectsForLocaleAndStatus_", new object[] {
                        token,
                        locale,
                        statuses}, this.getProjectsForLocaleAndStatus_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for the string-locale variant. As with the other operations, nothing
        /// happens when no handler is attached.
        /// </summary>
        private void OngetProjectsForLocaleAndStatus_OperationCompleted(object arg) {
            if ((this.getProjectsForLocaleAndStatus_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in getProjectsForLocaleAndStatus_CompletedEventArgs and raises
                // the event with this proxy as the sender.
                this.getProjectsForLocaleAndStatus_Completed(this, new getProjectsForLocaleAndStatus_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// String-locale counterpart of getProjectsForLocale. It takes one int status, not an
        /// array, so filtering on two statuses needs two calls or the AndStatus variant.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getProjectsForLocale_(string token, string locale, int status) {
            // Example: getProjectsForLocale_(t, "x", 3) sends the array {t, "x", 3}. The int is
            // written as a SOAP integer in the request.
            object[] results = this.Invoke("getProjectsForLocale_", new object[] {
                        token,
                        locale,
                        status});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; EndgetProjectsForLocale_ on this instance returns the projects or
        /// throws the call's error.
        /// </summary>
        public System.IAsyncResult BegingetProjectsForLocale_(string token, string locale, int status, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForLocale_", new object[] {
                        token,
                        locale,
                        status}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call is still running, then returns element 0 cast to a WorkflowWSProject
        /// array.
        /// </summary>
        public WorkflowWSProject[] EndgetProjectsForLocale_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getProjectsForLocale_Async(string token, string locale, int status) {
            this.getProjectsForLocale_Async(token, locale, status, null);
        }
        
        /// <summary>
        /// Shares the lazy callback pattern; the field for this operation is independent of the
        /// others.
        /// </summary>
        public void getProjectsForLocale_Async(string token, string locale, int status, object userState) {
            if ((this.getProjectsForLocale_OperationCompleted == null)) {
                this.getProjectsForLocale_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForLocale_OperationCompleted);
            }
            this.InvokeAsync("getProjectsForLocale_", new object[] {
                        token,
                        locale,
                        status}, this.getProjectsForLocale_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProjectsForLocale_Completed with the wrapped outcome, but only if a handler is
        /// attached.
        /// </summary>
        private void OngetProjectsForLocale_OperationCompleted(object arg) {
            if ((this.getProjectsForLocale_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForLocale_Completed(this, new getProjectsForLocale_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Filters projects only by an array of statuses, with no locale argument, so the request
        /// carries two parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getProjectsForStatus(string token, WorkflowWSProjectStatus[] statuses) {
            // Two-element argument array: token, then statuses.
            object[] results = this.Invoke("getProjectsForStatus", new object[] {
                        token,
                        statuses});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        /// <summary>
        /// Start of the status-only lookup; the result comes from EndgetProjectsForStatus.
        /// </summary>
        public System.IAsyncResult BegingetProjectsForStatus(string token, WorkflowWSProjectStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForStatus", new object[] {
                        token,
                        statuses}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element 0 of the finished call's results, cast to a WorkflowWSProject array.
        /// </summary>
        public WorkflowWSProject[] EndgetProjectsForStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getProjectsForStatusAsync(string token, WorkflowWSProjectStatus[] statuses) {
            this.getProjectsForStatusAsync(token, statuses, null);
        }
        
        /// <summary>
        /// Event-based status-only lookup, reported through getProjectsForStatusCompleted.
        /// </summary>
        public void getProjectsForStatusAsync(string token, WorkflowWSProjectStatus[] statuses, object userState) {
            if ((this.getProjectsForStatusOperationCompleted == null)) {
                this.getProjectsForStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForStatusOperationCompleted);
            }
            this.InvokeAsync("getProjectsForStatus", new object[] {
                        token,
                        statuses}, this.getProjectsForStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in getProjectsForStatusCompletedEventArgs for the handler.
        /// </summary>
        private void OngetProjectsForStatusOperationCompleted(object arg) {
            if ((this.getProjectsForStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForStatusCompleted(this, new getProjectsForStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameter list and return type as getProjectsForStatus; only the operation name
        /// sent, with its trailing underscore, differs between the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getProjectsForStatus_(string token, WorkflowWSProjectStatus[] statuses) {
            // The name string must keep the underscore so the request targets this operation
            // rather than getProjectsForStatus.
            object[] results = this.Invoke("getProjectsForStatus_", new object[] {
                        token,
                        statuses});
            return ((WorkflowWSProject[])(results[0]));
        }
        
        /// <summary>
        /// Start of the underscore status lookup; finish with EndgetProjectsForStatus_.
        /// </summary>
        public System.IAsyncResult BegingetProjectsForStatus_(string token, WorkflowWSProjectStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForStatus_", new object[] {
                        token,
                        statuses}, callback, asyncState);
        }
        
        /// <summary>
        /// Same index-0 cast as the blocking form.
        /// </summary>
        public WorkflowWSProject[] EndgetProjectsForStatus_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getProjectsForStatus_Async(string token, WorkflowWSProjectStatus[] statuses) {
            this.getProjectsForStatus_Async(token, statuses, null);
        }
        
        /// <summary>
        /// Reported through getProjectsForStatus_Completed, separate from the event of the form
        /// without the underscore.
        /// </summary>
        public void getProjectsForStatus_Async(string token, WorkflowWSProjectStatus[] statuses, object userState) {
            if ((this.getProjectsForStatus_OperationCompleted == null)) {
                this.getProjectsForStatus_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForStatus_OperationCompleted);
            }
            this.InvokeAsync("getProjectsForStatus_", new object[] {
                        token,
                        statuses}, this.getProjectsForStatus_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProjectsForStatus_Completed only when a handler is attached.
        /// </summary>
        private void OngetProjectsForStatus_OperationCompleted(object arg) {
            if ((this.getProjectsForStatus_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForStatus_Completed(this, new getProjectsForStatus_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a single task by its int id. The reply is one WorkflowWSTask, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask getTask(string token, int id) {
            // Example: getTask(t, 42) sends {t, 42}, and results then holds the task at index 0
            // with no trailing out values.
            object[] results = this.Invoke("getTask", new object[] {
                        token,
                        id});
            // A reply with no task element yields null here rather than an exception, since a null
            // reference passes the cast.
            return ((WorkflowWSTask)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking task lookup; the task is obtained through EndgetTask.
        /// </summary>
        public System.IAsyncResult BegingetTask(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTask", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single task from element 0 of the finished call.
        /// </summary>
        public WorkflowWSTask EndgetTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask)(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getTaskAsync(string token, int id) {
            this.getTaskAsync(token, id, null);
        }
        
        /// <summary>
        /// Event-based task lookup, reported through getTaskCompleted.
        /// </summary>
        public void getTaskAsync(string token, int id, object userState) {
            if ((this.getTaskOperationCompleted == null)) {
                this.getTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskOperationCompleted);
            }
            this.InvokeAsync("getTask", new object[] {
                        token,
                        id}, this.getTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers of getTaskCompleted receive a getTaskCompletedEventArgs3 built from the
        /// InvokeCompletedEventArgs fields.
        /// </summary>
        private void OngetTaskOperationCompleted(object arg) {
            if ((this.getTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaskCompleted(this, new getTaskCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches tasks matching a source and a target asset path. The two strings are sent in
        /// that order, and swapping them changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask[] getTasksForAssets(string token, string sourceAssetPath, string targetAssetPath) {
            // Three-element array: token, sourceAssetPath, targetAssetPath.
            object[] results = this.Invoke("getTasksForAssets", new object[] {
                        token,
                        sourceAssetPath,
                        targetAssetPath});
            // Unlike getTask, the reply is cast to a WorkflowWSTask array.
            return ((WorkflowWSTask[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the asset-path task lookup.
        /// </summary>
        public System.IAsyncResult BegingetTasksForAssets(string token, string sourceAssetPath, string targetAssetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTasksForAssets", new object[] {
                        token,
                        sourceAssetPath,
                        targetAssetPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the task array from element 0 of the finished call.
        /// </summary>
        public WorkflowWSTask[] EndgetTasksForAssets(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask[])(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getTasksForAssetsAsync(string token, string sourceAssetPath, string targetAssetPath) {
            this.getTasksForAssetsAsync(token, sourceAssetPath, targetAssetPath, null);
        }
        
        /// <summary>
        /// Event-based asset-path lookup, reported through getTasksForAssetsCompleted.
        /// </summary>
        public void getTasksForAssetsAsync(string token, string sourceAssetPath, string targetAssetPath, object userState) {
            if ((this.getTasksForAssetsOperationCompleted == null)) {
                this.getTasksForAssetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTasksForAssetsOperationCompleted);
            }
            this.InvokeAsync("getTasksForAssets", new object[] {
                        token,
                        sourceAssetPath,
                        targetAssetPath}, this.getTasksForAssetsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds getTasksForAssetsCompletedEventArgs for the handler, if one is attached.
        /// </summary>
        private void OngetTasksForAssetsOperationCompleted(object arg) {
            if ((this.getTasksForAssetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTasksForAssetsCompleted(this, new getTasksForAssetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one workflow by a string name; getWorkflow2 below does the same lookup by int
        /// id and returns the same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow getWorkflow(string token, string name) {
            // Token first, then name; a null name is sent without a check here.
            object[] results = this.Invoke("getWorkflow", new object[] {
                        token,
                        name});
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the name lookup.
        /// </summary>
        public System.IAsyncResult BegingetWorkflow(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflow", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts element 0 to WorkflowWSWorkflow.
        /// </summary>
        public WorkflowWSWorkflow EndgetWorkflow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getWorkflowAsync(string token, string name) {
            this.getWorkflowAsync(token, name, null);
        }
        
        /// <summary>
        /// Reported through getWorkflowCompleted.
        /// </summary>
        public void getWorkflowAsync(string token, string name, object userState) {
            if ((this.getWorkflowOperationCompleted == null)) {
                this.getWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowOperationCompleted);
            }
            this.InvokeAsync("getWorkflow", new object[] {
                        token,
                        name}, this.getWorkflowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers receive getWorkflowCompletedEventArgs1 wrapping the outcome.
        /// </summary>
        private void OngetWorkflowOperationCompleted(object arg) {
            if ((this.getWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowCompleted(this, new getWorkflowCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one workflow by int id rather than by name. Overloading getWorkflow is avoided,
        /// so each operation name is tied to exactly one method.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow getWorkflow2(string token, int id) {
            // Example: getWorkflow2(t, 7) sends {t, 7} under the operation name getWorkflow2.
            object[] results = this.Invoke("getWorkflow2", new object[] {
                        token,
                        id});
            return ((WorkflowWSWorkflow)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the id lookup.
        /// </summary>
        public System.IAsyncResult BegingetWorkflow2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflow2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as getWorkflow.
        /// </summary>
        public WorkflowWSWorkflow EndgetWorkflow2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getWorkflow2Async(string token, int id) {
            this.getWorkflow2Async(token, id, null);
        }
        
        /// <summary>
        /// Reported through getWorkflow2Completed, separate from the by-name event.
        /// </summary>
        public void getWorkflow2Async(string token, int id, object userState) {
            if ((this.getWorkflow2OperationCompleted == null)) {
                this.getWorkflow2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflow2OperationCompleted);
            }
            this.InvokeAsync("getWorkflow2", new object[] {
                        token,
                        id}, this.getWorkflow2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in getWorkflow2CompletedEventArgs.
        /// </summary>
        private void OngetWorkflow2OperationCompleted(object arg) {
            if ((this.getWorkflow2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflow2Completed(this, new getWorkflow2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one workflow phase by string name; getWorkflowPhase2 is the int id form.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowPhase getWorkflowPhase(string token, string name) {
            // Token first, then name.
            object[] results = this.Invoke("getWorkflowPhase", new object[] {
                        token,
                        name});
            return ((WorkflowWSWorkflowPhase)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the phase-by-name lookup.
        /// </summary>
        public System.IAsyncResult BegingetWorkflowPhase(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflowPhase", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts element 0 to a single WorkflowWSWorkflowPhase.
        /// </summary>
        public WorkflowWSWorkflowPhase EndgetWorkflowPhase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowPhase)(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getWorkflowPhaseAsync(string token, string name) {
            this.getWorkflowPhaseAsync(token, name, null);
        }
        
        /// <summary>
        /// Reported through getWorkflowPhaseCompleted.
        /// </summary>
        public void getWorkflowPhaseAsync(string token, string name, object userState) {
            if ((this.getWorkflowPhaseOperationCompleted == null)) {
                this.getWorkflowPhaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowPhaseOperationCompleted);
            }
            this.InvokeAsync("getWorkflowPhase", new object[] {
                        token,
                        name}, this.getWorkflowPhaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the phase event only when a handler is attached.
        /// </summary>
        private void OngetWorkflowPhaseOperationCompleted(object arg) {
            if ((this.getWorkflowPhaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowPhaseCompleted(this, new getWorkflowPhaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one workflow phase by int id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowPhase getWorkflowPhase2(string token, int id) {
            // Two-element array: token, then the id.
            object[] results = this.Invoke("getWorkflowPhase2", new object[] {
                        token,
                        id});
            return ((WorkflowWSWorkflowPhase)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the phase-by-id lookup.
        /// </summary>
        public System.IAsyncResult BegingetWorkflowPhase2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflowPhase2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Same single-phase cast as getWorkflowPhase.
        /// </summary>
        public WorkflowWSWorkflowPhase EndgetWorkflowPhase2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowPhase)(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getWorkflowPhase2Async(string token, int id) {
            this.getWorkflowPhase2Async(token, id, null);
        }
        
        /// <summary>
        /// Reported through getWorkflowPhase2Completed.
        /// </summary>
        public void getWorkflowPhase2Async(string token, int id, object userState) {
            if ((this.getWorkflowPhase2OperationCompleted == null)) {
                this.getWorkflowPhase2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowPhase2OperationCompleted);
            }
            this.InvokeAsync("getWorkflowPhase2", new object[] {
                        token,
                        id}, this.getWorkflowPhase2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in getWorkflowPhase2CompletedEventArgs.
        /// </summary>
        private void OngetWorkflowPhase2OperationCompleted(object arg) {
            if ((this.getWorkflowPhase2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowPhase2Completed(this, new getWorkflowPhase2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches every workflow phase the service returns for this token. The token is the only
        /// argument, so no filter is applied on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflowPhase[] getWorkflowPhases(string token) {
            // One-element argument array holding just the token.
            object[] results = this.Invoke("getWorkflowPhases", new object[] {
                        token});
            // The reply is a phase array; null is passed through if the service sends none.
            return ((WorkflowWSWorkflowPhase[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the all-phases request.
        /// </summary>
        public System.IAsyncResult BegingetWorkflowPhases(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflowPhases", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the phase array from element 0.
        /// </summary>
        public WorkflowWSWorkflowPhase[] EndgetWorkflowPhases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflowPhase[])(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getWorkflowPhasesAsync(string token) {
            this.getWorkflowPhasesAsync(token, null);
        }
        
        /// <summary>
        /// Reported through getWorkflowPhasesCompleted.
        /// </summary>
        public void getWorkflowPhasesAsync(string token, object userState) {
            if ((this.getWorkflowPhasesOperationCompleted == null)) {
                this.getWorkflowPhasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowPhasesOperationCompleted);
            }
            this.InvokeAsync("getWorkflowPhases", new object[] {
                        token}, this.getWorkflowPhasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds getWorkflowPhasesCompletedEventArgs for the handler.
        /// </summary>
        private void OngetWorkflowPhasesOperationCompleted(object arg) {
            if ((this.getWorkflowPhasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowPhasesCompleted(this, new getWorkflowPhasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches all workflows for the token. It is the array counterpart of getWorkflow and
        /// getWorkflow2, with no name or id filter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow[] getWorkflows(string token) {
            // One-element argument array holding just the token.
            object[] results = this.Invoke("getWorkflows", new object[] {
                        token});
            return ((WorkflowWSWorkflow[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the all-workflows request.
        /// </summary>
        public System.IAsyncResult BegingetWorkflows(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWorkflows", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the workflow array from element 0 of the finished call.
        /// </summary>
        public WorkflowWSWorkflow[] EndgetWorkflows(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow[])(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getWorkflowsAsync(string token) {
            this.getWorkflowsAsync(token, null);
        }
        
        /// <summary>
        /// Reported through getWorkflowsCompleted.
        /// </summary>
        public void getWorkflowsAsync(string token, object userState) {
            if ((this.getWorkflowsOperationCompleted == null)) {
                this.getWorkflowsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWorkflowsOperationCompleted);
            }
            this.InvokeAsync("getWorkflows", new object[] {
                        token}, this.getWorkflowsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion target in the class. As with the others, it raises the event only when a
        /// handler is attached, so a failed call with no handler goes unreported.
        /// </summary>
        private void OngetWorkflowsOperationCompleted(object arg) {
            if ((this.getWorkflowsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWorkflowsCompleted(this, new getWorkflowsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
