namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        /// <summary>
        /// Raised on the context InvokeAsync posts back to. With no subscriber, the result, error
        /// included, is dropped without notice.
        /// </summary>
        private void OngetAssignedProjectCount_OperationCompleted(object arg) {
            if ((this.getAssignedProjectCount_Completed != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs, so this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. The event args
                // decide when Result may be read.
                this.getAssignedProjectCount_Completed(this, new getAssignedProjectCount_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Empty SOAPAction, RPC style: request and response elements sit in the
        /// WorkflowWSWorkflowManager namespace, and the return value arrives in an element named
        /// result. Both namespaces must match what the service uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup[] getAssignedProjectGroupsForUser(string token, UserWSUser user) {
            // Invoke looks the method up on this class by the name given, so the string must equal
            // the C# method name. The array must list the arguments in parameter order.
            object[] results = this.Invoke("getAssignedProjectGroupsForUser", new object[] {
                        token,
                        user});
            // Invoke throws on a SOAP fault, so this line runs only for a reply. A null array in
            // the reply comes back as null, an empty one as empty.
            return ((WorkflowWSProjectGroup[])(results[0]));
        }

        /// <summary>
        /// Returns without blocking. Pair it with EndgetAssignedProjectGroupsForUser on the
        /// IAsyncResult it returns.
        /// </summary>
        public System.IAsyncResult BegingetAssignedProjectGroupsForUser(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedProjectGroupsForUser", new object[] {
                        token,
                        user}, callback, asyncState);
        }

        public WorkflowWSProjectGroup[] EndgetAssignedProjectGroupsForUser(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply if it has not arrived yet, and it rethrows any fault
            // here rather than in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup[])(results[0]));
        }

        /// <summary>
        /// Passes a null user state, which comes back unchanged in the event args.
        /// </summary>
        public void getAssignedProjectGroupsForUserAsync(string token, UserWSUser user) {
            this.getAssignedProjectGroupsForUserAsync(token, user, null);
        }

        public void getAssignedProjectGroupsForUserAsync(string token, UserWSUser user, object userState) {
            // The callback delegate is made on first use and kept in the field, so later calls
            // reuse it.
            if ((this.getAssignedProjectGroupsForUserOperationCompleted == null)) {
                this.getAssignedProjectGroupsForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedProjectGroupsForUserOperationCompleted);
            }
            // Completion is posted through the synchronization context current at this call, so
            // the Completed event runs there, for example on a UI thread.
            this.InvokeAsync("getAssignedProjectGroupsForUser", new object[] {
                        token,
                        user}, this.getAssignedProjectGroupsForUserOperationCompleted, userState);
        }

        private void OngetAssignedProjectGroupsForUserOperationCompleted(object arg) {
            if ((this.getAssignedProjectGroupsForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedProjectGroupsForUserCompleted(this, new getAssignedProjectGroupsForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The same query keyed by a plain string user instead of a UserWSUser. Invoke finds
        /// methods by name, so this one needs a name of its own, and the trailing underscore is
        /// part of the operation name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup[] getAssignedProjectGroupsForUser_(string token, string user) {
            // Keep this string equal to the method name, underscore included.
            object[] results = this.Invoke("getAssignedProjectGroupsForUser_", new object[] {
                        token,
                        user});
            return ((WorkflowWSProjectGroup[])(results[0]));
        }

        public System.IAsyncResult BegingetAssignedProjectGroupsForUser_(string token, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedProjectGroupsForUser_", new object[] {
                        token,
                        user}, callback, asyncState);
        }

        public WorkflowWSProjectGroup[] EndgetAssignedProjectGroupsForUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous form. Any fault has already been rethrown by EndInvoke.
            return ((WorkflowWSProjectGroup[])(results[0]));
        }

        public void getAssignedProjectGroupsForUser_Async(string token, string user) {
            this.getAssignedProjectGroupsForUser_Async(token, user, null);
        }

        /// <summary>
        /// It has its own cached callback and its own event, so completions of the two variants
        /// never reach each other's handlers.
        /// </summary>
        public void getAssignedProjectGroupsForUser_Async(string token, string user, object userState) {
            if ((this.getAssignedProjectGroupsForUser_OperationCompleted == null)) {
                this.getAssignedProjectGroupsForUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedProjectGroupsForUser_OperationCompleted);
            }
            this.InvokeAsync("getAssignedProjectGroupsForUser_", new object[] {
                        token,
                        user}, this.getAssignedProjectGroupsForUser_OperationCompleted, userState);
        }

        private void OngetAssignedProjectGroupsForUser_OperationCompleted(object arg) {
            if ((this.getAssignedProjectGroupsForUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedProjectGroupsForUser_Completed(this, new getAssignedProjectGroupsForUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Projects rather than project groups. Otherwise it has the same shape as
        /// getAssignedProjectGroupsForUser.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getAssignedProjectsForUser(string token, UserWSUser user) {
            object[] results = this.Invoke("getAssignedProjectsForUser", new object[] {
                        token,
                        user});
            return ((WorkflowWSProject[])(results[0]));
        }

        public System.IAsyncResult BegingetAssignedProjectsForUser(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedProjectsForUser", new object[] {
                        token,
                        user}, callback, asyncState);
        }

        public WorkflowWSProject[] EndgetAssignedProjectsForUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        public void getAssignedProjectsForUserAsync(string token, UserWSUser user) {
            this.getAssignedProjectsForUserAsync(token, user, null);
        }

        public void getAssignedProjectsForUserAsync(string token, UserWSUser user, object userState) {
            if ((this.getAssignedProjectsForUserOperationCompleted == null)) {
                this.getAssignedProjectsForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedProjectsForUserOperationCompleted);
            }
            this.InvokeAsync("getAssignedProjectsForUser", new object[] {
                        token,
                        user}, this.getAssignedProjectsForUserOperationCompleted, userState);
        }

        private void OngetAssignedProjectsForUserOperationCompleted(object arg) {
            if ((this.getAssignedProjectsForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedProjectsForUserCompleted(this, new getAssignedProjectsForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject[] getAssignedProjectsForUser_(string token, string user) {
            object[] results = this.Invoke("getAssignedProjectsForUser_", new object[] {
                        token,
                        user});
            return ((WorkflowWSProject[])(results[0]));
        }

        public System.IAsyncResult BegingetAssignedProjectsForUser_(string token, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedProjectsForUser_", new object[] {
                        token,
                        user}, callback, asyncState);
        }

        public WorkflowWSProject[] EndgetAssignedProjectsForUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProject[])(results[0]));
        }

        public void getAssignedProjectsForUser_Async(string token, string user) {
            this.getAssignedProjectsForUser_Async(token, user, null);
        }

        public void getAssignedProjectsForUser_Async(string token, string user, object userState) {
            if ((this.getAssignedProjectsForUser_OperationCompleted == null)) {
                this.getAssignedProjectsForUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedProjectsForUser_OperationCompleted);
            }
            this.InvokeAsync("getAssignedProjectsForUser_", new object[] {
                        token,
                        user}, this.getAssignedProjectsForUser_OperationCompleted, userState);
        }

        private void OngetAssignedProjectsForUser_OperationCompleted(object arg) {
            if ((this.getAssignedProjectsForUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedProjectsForUser_Completed(this, new getAssignedProjectsForUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The count comes back boxed in results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getAssignedTaskCount(string token, UserWSUser user) {
            object[] results = this.Invoke("getAssignedTaskCount", new object[] {
                        token,
                        user});
            // Unboxing: a null element throws NullReferenceException here rather than reading as
            // 0.
            return ((int)(results[0]));
        }

        public System.IAsyncResult BegingetAssignedTaskCount(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedTaskCount", new object[] {
                        token,
                        user}, callback, asyncState);
        }

        public int EndgetAssignedTaskCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as getAssignedTaskCount, after EndInvoke has rethrown any fault.
            return ((int)(results[0]));
        }

        public void getAssignedTaskCountAsync(string token, UserWSUser user) {
            this.getAssignedTaskCountAsync(token, user, null);
        }

        public void getAssignedTaskCountAsync(string token, UserWSUser user, object userState) {
            if ((this.getAssignedTaskCountOperationCompleted == null)) {
                this.getAssignedTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedTaskCountOperationCompleted);
            }
            this.InvokeAsync("getAssignedTaskCount", new object[] {
                        token,
                        user}, this.getAssignedTaskCountOperationCompleted, userState);
        }

        private void OngetAssignedTaskCountOperationCompleted(object arg) {
            if ((this.getAssignedTaskCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedTaskCountCompleted(this, new getAssignedTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getAssignedTaskCount_(string token, string user) {
            object[] results = this.Invoke("getAssignedTaskCount_", new object[] {
                        token,
                        user});
            return ((int)(results[0]));
        }

        public System.IAsyncResult BegingetAssignedTaskCount_(string token, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedTaskCount_", new object[] {
                        token,
                        user}, callback, asyncState);
        }

        public int EndgetAssignedTaskCount_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void getAssignedTaskCount_Async(string token, string user) {
            this.getAssignedTaskCount_Async(token, user, null);
        }

        public void getAssignedTaskCount_Async(string token, string user, object userState) {
            if ((this.getAssignedTaskCount_OperationCompleted == null)) {
                this.getAssignedTaskCount_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedTaskCount_OperationCompleted);
            }
            this.InvokeAsync("getAssignedTaskCount_", new object[] {
                        token,
                        user}, this.getAssignedTaskCount_OperationCompleted, userState);
        }

        private void OngetAssignedTaskCount_OperationCompleted(object arg) {
            if ((this.getAssignedTaskCount_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedTaskCount_Completed(this, new getAssignedTaskCount_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three arguments, serialized by position: the array order token, project, user must match
        /// the parameter order here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask[] getAssignedTasksForProjectAndUser(string token, WorkflowWSProject project, UserWSUser user) {
            object[] results = this.Invoke("getAssignedTasksForProjectAndUser", new object[] {
                        token,
                        project,
                        user});
            return ((WorkflowWSTask[])(results[0]));
        }

        public System.IAsyncResult BegingetAssignedTasksForProjectAndUser(string token, WorkflowWSProject project, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedTasksForProjectAndUser", new object[] {
                        token,
                        project,
                        user}, callback, asyncState);
        }

        public WorkflowWSTask[] EndgetAssignedTasksForProjectAndUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask[])(results[0]));
        }

        public void getAssignedTasksForProjectAndUserAsync(string token, WorkflowWSProject project, UserWSUser user) {
            this.getAssignedTasksForProjectAndUserAsync(token, project, user, null);
        }

        public void getAssignedTasksForProjectAndUserAsync(string token, WorkflowWSProject project, UserWSUser user, object userState) {
            if ((this.getAssignedTasksForProjectAndUserOperationCompleted == null)) {
                this.getAssignedTasksForProjectAndUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedTasksForProjectAndUserOperationCompleted);
            }
            this.InvokeAsync("getAssignedTasksForProjectAndUser", new object[] {
                        token,
                        project,
                        user}, this.getAssignedTasksForProjectAndUserOperationCompleted, userState);
        }

        private void OngetAssignedTasksForProjectAndUserOperationCompleted(object arg) {
            if ((this.getAssignedTasksForProjectAndUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedTasksForProjectAndUserCompleted(this, new getAssignedTasksForProjectAndUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Here the project goes as an int and the user as a string. This calls a different
        /// operation from the object form above, not a shortcut to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSTask[] getAssignedTasksForProjectAndUser_(string token, int project, string user) {
            object[] results = this.Invoke("getAssignedTasksForProjectAndUser_", new object[] {
                        token,
                        project,
                        user});
            return ((WorkflowWSTask[])(results[0]));
        }

        public System.IAsyncResult BegingetAssignedTasksForProjectAndUser_(string token, int project, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssignedTasksForProjectAndUser_", new object[] {
                        token,
                        project,
                        user}, callback, asyncState);
        }

        public WorkflowWSTask[] EndgetAssignedTasksForProjectAndUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSTask[])(results[0]));
        }

        public void getAssignedTasksForProjectAndUser_Async(string token, int project, string user) {
            this.getAssignedTasksForProjectAndUser_Async(token, project, user, null);
        }

        public void getAssignedTasksForProjectAndUser_Async(string token, int project, string user, object userState) {
            if ((this.getAssignedTasksForProjectAndUser_OperationCompleted == null)) {
                this.getAssignedTasksForProjectAndUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssignedTasksForProjectAndUser_OperationCompleted);
            }
            this.InvokeAsync("getAssignedTasksForProjectAndUser_", new object[] {
                        token,
                        project,
                        user}, this.getAssignedTasksForProjectAndUser_OperationCompleted, userState);
        }

        private void OngetAssignedTasksForProjectAndUser_OperationCompleted(object arg) {
            if ((this.getAssignedTasksForProjectAndUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssignedTasksForProjectAndUser_Completed(this, new getAssignedTasksForProjectAndUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The locale travels as a UserWSLocale object here and as a string in getDefaultWorkflow_.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow getDefaultWorkflow(string token, string sourcePath, UserWSLocale targetLocale) {
            object[] results = this.Invoke("getDefaultWorkflow", new object[] {
                        token,
                        sourcePath,
                        targetLocale});
            // A reference cast: a null reply gives a null workflow, which callers must allow for.
            return ((WorkflowWSWorkflow)(results[0]));
        }

        public System.IAsyncResult BegingetDefaultWorkflow(string token, string sourcePath, UserWSLocale targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultWorkflow", new object[] {
                        token,
                        sourcePath,
                        targetLocale}, callback, asyncState);
        }

        public WorkflowWSWorkflow EndgetDefaultWorkflow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Cast as in getDefaultWorkflow, so null passes through.
            return ((WorkflowWSWorkflow)(results[0]));
        }

        public void getDefaultWorkflowAsync(string token, string sourcePath, UserWSLocale targetLocale) {
            this.getDefaultWorkflowAsync(token, sourcePath, targetLocale, null);
        }

        public void getDefaultWorkflowAsync(string token, string sourcePath, UserWSLocale targetLocale, object userState) {
            if ((this.getDefaultWorkflowOperationCompleted == null)) {
                this.getDefaultWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultWorkflowOperationCompleted);
            }
            // Arguments go in parameter order: token, sourcePath, targetLocale.
            this.InvokeAsync("getDefaultWorkflow", new object[] {
                        token,
                        sourcePath,
                        targetLocale}, this.getDefaultWorkflowOperationCompleted, userState);
        }

        private void OngetDefaultWorkflowOperationCompleted(object arg) {
            if ((this.getDefaultWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultWorkflowCompleted(this, new getDefaultWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSWorkflow getDefaultWorkflow_(string token, string sourcePath, string targetLocale) {
            object[] results = this.Invoke("getDefaultWorkflow_", new object[] {
                        token,
                        sourcePath,
                        targetLocale});
            return ((WorkflowWSWorkflow)(results[0]));
        }

        public System.IAsyncResult BegingetDefaultWorkflow_(string token, string sourcePath, string targetLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultWorkflow_", new object[] {
                        token,
                        sourcePath,
                        targetLocale}, callback, asyncState);
        }

        public WorkflowWSWorkflow EndgetDefaultWorkflow_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSWorkflow)(results[0]));
        }

        public void getDefaultWorkflow_Async(string token, string sourcePath, string targetLocale) {
            this.getDefaultWorkflow_Async(token, sourcePath, targetLocale, null);
        }

        public void getDefaultWorkflow_Async(string token, string sourcePath, string targetLocale, object userState) {
            // This is its own cached callback, separate from the one for getDefaultWorkflow.
            if ((this.getDefaultWorkflow_OperationCompleted == null)) {
                this.getDefaultWorkflow_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultWorkflow_OperationCompleted);
            }
            this.InvokeAsync("getDefaultWorkflow_", new object[] {
                        token,
                        sourcePath,
                        targetLocale}, this.getDefaultWorkflow_OperationCompleted, userState);
        }

        private void OngetDefaultWorkflow_OperationCompleted(object arg) {
            if ((this.getDefaultWorkflow_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultWorkflow_Completed(this, new getDefaultWorkflow_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks a human action up by name. getHumanAction2 takes an int id instead and is a
        /// separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSHumanAction getHumanAction(string token, string name) {
            object[] results = this.Invoke("getHumanAction", new object[] {
                        token,
                        name});
            return ((WorkflowWSHumanAction)(results[0]));
        }

        public System.IAsyncResult BegingetHumanAction(string token, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHumanAction", new object[] {
                        token,
                        name}, callback, asyncState);
        }

        public WorkflowWSHumanAction EndgetHumanAction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSHumanAction)(results[0]));
        }

        public void getHumanActionAsync(string token, string name) {
            this.getHumanActionAsync(token, name, null);
        }

        public void getHumanActionAsync(string token, string name, object userState) {
            if ((this.getHumanActionOperationCompleted == null)) {
                this.getHumanActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanActionOperationCompleted);
            }
            this.InvokeAsync("getHumanAction", new object[] {
                        token,
                        name}, this.getHumanActionOperationCompleted, userState);
        }

        private void OngetHumanActionOperationCompleted(object arg) {
            if ((this.getHumanActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHumanActionCompleted(this, new getHumanActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The 2 in the name keeps it apart from getHumanAction for Invoke's lookup by name. It is
        /// also the operation name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSHumanAction getHumanAction2(string token, int id) {
            object[] results = this.Invoke("getHumanAction2", new object[] {
                        token,
                        id});
            return ((WorkflowWSHumanAction)(results[0]));
        }

        public System.IAsyncResult BegingetHumanAction2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHumanAction2", new object[] {
                        token,
                        id}, callback, asyncState);
        }

        public WorkflowWSHumanAction EndgetHumanAction2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSHumanAction)(results[0]));
        }

        public void getHumanAction2Async(string token, int id) {
            this.getHumanAction2Async(token, id, null);
        }

        public void getHumanAction2Async(string token, int id, object userState) {
            if ((this.getHumanAction2OperationCompleted == null)) {
                this.getHumanAction2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanAction2OperationCompleted);
            }
            // id is boxed into the object array, and the serializer writes it as an int.
            this.InvokeAsync("getHumanAction2", new object[] {
                        token,
                        id}, this.getHumanAction2OperationCompleted, userState);
        }

        private void OngetHumanAction2OperationCompleted(object arg) {
            if ((this.getHumanAction2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHumanAction2Completed(this, new getHumanAction2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSHumanAction[] getHumanActions(string token) {
            // Only the token is sent.
            object[] results = this.Invoke("getHumanActions", new object[] {
                        token});
            // The whole array comes back in one reply, and nothing here pages it.
            return ((WorkflowWSHumanAction[])(results[0]));
        }

        public System.IAsyncResult BegingetHumanActions(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHumanActions", new object[] {
                        token}, callback, asyncState);
        }

        public WorkflowWSHumanAction[] EndgetHumanActions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSHumanAction[])(results[0]));
        }

        public void getHumanActionsAsync(string token) {
            this.getHumanActionsAsync(token, null);
        }

        public void getHumanActionsAsync(string token, object userState) {
            if ((this.getHumanActionsOperationCompleted == null)) {
                this.getHumanActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHumanActionsOperationCompleted);
            }
            this.InvokeAsync("getHumanActions", new object[] {
                        token}, this.getHumanActionsOperationCompleted, userState);
        }

        private void OngetHumanActionsOperationCompleted(object arg) {
            if ((this.getHumanActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHumanActionsCompleted(this, new getHumanActionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns whatever results[0] holds, null included. The proxy adds no check of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace = "http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProject getProject(string token, int id) {
            object[] results = this.Invoke("getProject", new object[] {
                        token,
                        id});
            return ((WorkflowWSProject)(results[0]));
        }

        /// <summary>
        /// Returns at once. The reply is read later through EndInvoke on the IAsyncResult returned
        /// here.
        /// </summary>
        public System.IAsyncResult BegingetProject(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProject", new object[] {
                        token,
                        id}, callback, asyncState);
        }
    }
}
