namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {

        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject EndgetProject(System.IAsyncResult asyncResult) {
            // This ends a call started with BegingetProject and must get that call's IAsyncResult.
            // A SOAP fault or transport error from the call is thrown here, not when the call was
            // started.
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke returns the response values with the return value first, so index 0 holds
            // the project. A null response passes through the cast as null. A value of any other
            // type throws InvalidCastException.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectAsync(string token, int id) {
            // With a null userState, the completed event cannot tell this call apart from other
            // pending getProject calls. Use the three-argument overload with a distinct state
            // object to match results to calls or to cancel one call through CancelAsync.
            this.getProjectAsync(token, id, null);
        }
        
        /// <remarks/>
        public void getProjectAsync(string token, int id, object userState) {
            // The completion delegate is built on first use. Every later getProjectAsync call on
            // this instance reuses it, so each call reports through the same handler method.
            if ((this.getProjectOperationCompleted == null)) {
                // SendOrPostCallback is the delegate shape that InvokeAsync needs, so the handler
                // takes a plain object and casts it back.
                this.getProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when it starts. The
            // completion callback is posted back there, so on a UI thread the getProjectCompleted
            // handlers run on that UI thread.
            this.InvokeAsync("getProject", new object[] {
                        token,
                        id}, this.getProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once for each finished getProjectAsync call, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OngetProjectOperationCompleted(object arg) {
            // If no handler is subscribed when the response arrives, the result and any error are
            // dropped without a trace.
            if ((this.getProjectCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs to the callback registered
                // above, so this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged. Handlers should check
                // Error and Cancelled before they use the result.
                this.getProjectCompleted(this, new getProjectCompletedEventArgs5(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup getProjectGroup(string token, int id) {
            // The string must match this method's own name. The protocol finds the method's SOAP
            // metadata by that name, so renaming only the method or only the string makes the call
            // fail. The array order must follow the parameter order of the signature. The RPC
            // attribute has an empty action, so the operation is identified by the request element
            // name in the given namespace.
            object[] results = this.Invoke("getProjectGroup", new object[] {
                        token,
                        id});
            // In RPC style the return value travels as the element named result, as the return
            // attribute declares. It arrives as the first entry of the results array.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectGroup(string token, int id, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once without a synchronization context, so the callback may
            // run on any thread. The returned IAsyncResult must be passed to EndgetProjectGroup
            // once to collect the result or the error.
            return this.BeginInvoke("getProjectGroup", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup EndgetProjectGroup(System.IAsyncResult asyncResult) {
            // Pass in the IAsyncResult from BegingetProjectGroup. Errors raised by the call
            // surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the returned group, or null if the service sent none.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectGroupAsync(string token, int id) {
            // This forwards a null userState, so concurrent group lookups started this way cannot
            // be told apart in the completed event.
            this.getProjectGroupAsync(token, id, null);
        }
        
        /// <remarks/>
        public void getProjectGroupAsync(string token, int id, object userState) {
            // The callback is created once per instance and shared by all getProjectGroupAsync
            // calls.
            if ((this.getProjectGroupOperationCompleted == null)) {
                this.getProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupOperationCompleted);
            }
            // The synchronous, Begin and Async paths all name the same getProjectGroup operation.
            // Changing the name in one path only would send that path to a different operation.
            this.InvokeAsync("getProjectGroup", new object[] {
                        token,
                        id}, this.getProjectGroupOperationCompleted, userState);
        }
        
        private void OngetProjectGroupOperationCompleted(object arg) {
            // Without a subscriber the response is discarded.
            if ((this.getProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the raw results array together with the error, cancel flag
                // and caller state.
                this.getProjectGroupCompleted(this, new getProjectGroupCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] getProjectGroupsCreatedByUser(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses) {
            // Here user is sent as a whole UserWSUser object, and statuses as an array of
            // WorkflowWSProjectGroupStatus values, in that order after the token.
            object[] results = this.Invoke("getProjectGroupsCreatedByUser", new object[] {
                        token,
                        user,
                        statuses});
            // The cast targets the array type. A null response gives null rather than an empty
            // array, so callers must check for null before iterating.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectGroupsCreatedByUser(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            // This takes the same three arguments as the synchronous call, followed by the
            // callback and state.
            return this.BeginInvoke("getProjectGroupsCreatedByUser", new object[] {
                        token,
                        user,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] EndgetProjectGroupsCreatedByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This is the same array cast as the synchronous call, so a null response also yields
            // null here.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectGroupsCreatedByUserAsync(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses) {
            this.getProjectGroupsCreatedByUserAsync(token, user, statuses, null);
        }
        
        /// <remarks/>
        public void getProjectGroupsCreatedByUserAsync(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses, object userState) {
            if ((this.getProjectGroupsCreatedByUserOperationCompleted == null)) {
                // This delegate is built lazily and reused, as in the other Async methods.
                this.getProjectGroupsCreatedByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupsCreatedByUserOperationCompleted);
            }
            // The operation name and argument order must stay in step with
            // getProjectGroupsCreatedByUser.
            this.InvokeAsync("getProjectGroupsCreatedByUser", new object[] {
                        token,
                        user,
                        statuses}, this.getProjectGroupsCreatedByUserOperationCompleted, userState);
        }
        
        private void OngetProjectGroupsCreatedByUserOperationCompleted(object arg) {
            if ((this.getProjectGroupsCreatedByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should read Error before they touch the group array.
                this.getProjectGroupsCreatedByUserCompleted(this, new getProjectGroupsCreatedByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] getProjectGroupsCreatedByUser_(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses) {
            // The trailing underscore marks a separate wire operation that takes the user as a
            // string instead of a UserWSUser. RPC dispatch goes by operation name, so the two
            // forms cannot share one.
            object[] results = this.Invoke("getProjectGroupsCreatedByUser_", new object[] {
                        token,
                        user,
                        statuses});
            // This gives null, not an empty array, when the service returns nothing.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectGroupsCreatedByUser_(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            // The underscore form must be used here too. Sending a string under
            // getProjectGroupsCreatedByUser would not match that operation's UserWSUser parameter.
            return this.BeginInvoke("getProjectGroupsCreatedByUser_", new object[] {
                        token,
                        user,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] EndgetProjectGroupsCreatedByUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectGroupsCreatedByUser_Async(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses) {
            // A null userState is forwarded, so concurrent calls through this overload share no
            // distinguishing state.
            this.getProjectGroupsCreatedByUser_Async(token, user, statuses, null);
        }
        
        /// <remarks/>
        public void getProjectGroupsCreatedByUser_Async(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses, object userState) {
            if ((this.getProjectGroupsCreatedByUser_OperationCompleted == null)) {
                this.getProjectGroupsCreatedByUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupsCreatedByUser_OperationCompleted);
            }
            // The operation name keeps its underscore so it reaches the string-based variant.
            this.InvokeAsync("getProjectGroupsCreatedByUser_", new object[] {
                        token,
                        user,
                        statuses}, this.getProjectGroupsCreatedByUser_OperationCompleted, userState);
        }
        
        private void OngetProjectGroupsCreatedByUser_OperationCompleted(object arg) {
            if ((this.getProjectGroupsCreatedByUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This event is separate from getProjectGroupsCreatedByUserCompleted, so handlers
                // must subscribe to the variant they call.
                this.getProjectGroupsCreatedByUser_Completed(this, new getProjectGroupsCreatedByUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType getProjectType(string token, string name) {
            // getProjectType looks up a type by string name, while getProjectType2 takes an int
            // id. The numeric suffix keeps the two operation names distinct.
            object[] results = this.Invoke("getProjectType", new object[] {
                        token,
                        name});
            // The cast gives null when no type is returned for the name.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectType(string token, string name, System.AsyncCallback callback, object asyncState) {
            // This starts the name-based lookup. Collect its result with EndgetProjectType.
            return this.BeginInvoke("getProjectType", new object[] {
                        token,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType EndgetProjectType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectTypeAsync(string token, string name) {
            this.getProjectTypeAsync(token, name, null);
        }
        
        /// <remarks/>
        public void getProjectTypeAsync(string token, string name, object userState) {
            if ((this.getProjectTypeOperationCompleted == null)) {
                this.getProjectTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectTypeOperationCompleted);
            }
            // This posts to getProjectTypeCompleted, not to the event of the id-based variant.
            this.InvokeAsync("getProjectType", new object[] {
                        token,
                        name}, this.getProjectTypeOperationCompleted, userState);
        }
        
        private void OngetProjectTypeOperationCompleted(object arg) {
            if ((this.getProjectTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectTypeCompleted(this, new getProjectTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType getProjectType2(string token, int id) {
            // This is the id-based lookup. The int is sent as is, with no range check on this
            // side.
            object[] results = this.Invoke("getProjectType2", new object[] {
                        token,
                        id});
            // The cast gives null when no type is returned for the id.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectType2(string token, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectType2", new object[] {
                        token,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType EndgetProjectType2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectType2Async(string token, int id) {
            this.getProjectType2Async(token, id, null);
        }
        
        /// <remarks/>
        public void getProjectType2Async(string token, int id, object userState) {
            if ((this.getProjectType2OperationCompleted == null)) {
                this.getProjectType2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectType2OperationCompleted);
            }
            // This reports through getProjectType2Completed, which is separate from the name-based
            // event.
            this.InvokeAsync("getProjectType2", new object[] {
                        token,
                        id}, this.getProjectType2OperationCompleted, userState);
        }
        
        private void OngetProjectType2OperationCompleted(object arg) {
            if ((this.getProjectType2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectType2Completed(this, new getProjectType2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] getProjectTypes(string token) {
            // Only the token is sent, so no filter is applied on this side.
            object[] results = this.Invoke("getProjectTypes", new object[] {
                        token});
            // A null response gives null, not an empty array.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectTypes(string token, System.AsyncCallback callback, object asyncState) {
            // The callback may run on any thread, because BeginInvoke captures no context.
            return this.BeginInvoke("getProjectTypes", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] EndgetProjectTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectTypesAsync(string token) {
            this.getProjectTypesAsync(token, null);
        }
        
        /// <remarks/>
        public void getProjectTypesAsync(string token, object userState) {
            if ((this.getProjectTypesOperationCompleted == null)) {
                this.getProjectTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectTypesOperationCompleted);
            }
            // This uses the two-element form of the call because the operation has a single
            // argument besides the state.
            this.InvokeAsync("getProjectTypes", new object[] {
                        token}, this.getProjectTypesOperationCompleted, userState);
        }
        
        private void OngetProjectTypesOperationCompleted(object arg) {
            if ((this.getProjectTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectTypesCompleted(this, new getProjectTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjects(string token, int status) {
            // status is sent as a plain int. The CreatedByUser operations send typed status arrays
            // instead, so the caller must pass the numeric value the service expects.
            object[] results = this.Invoke("getProjects", new object[] {
                        token,
                        status});
            // Callers must check the project array for null.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjects(string token, int status, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes the same int status. Pair it with EndgetProjects.
            return this.BeginInvoke("getProjects", new object[] {
                        token,
                        status}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectsAsync(string token, int status) {
            this.getProjectsAsync(token, status, null);
        }
        
        /// <remarks/>
        public void getProjectsAsync(string token, int status, object userState) {
            if ((this.getProjectsOperationCompleted == null)) {
                this.getProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsOperationCompleted);
            }
            // The argument order is token then status, matching the synchronous call.
            this.InvokeAsync("getProjects", new object[] {
                        token,
                        status}, this.getProjectsOperationCompleted, userState);
        }
        
        private void OngetProjectsOperationCompleted(object arg) {
            if ((this.getProjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsCompleted(this, new getProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjects2(string token, Com.Garsavel.Webservices.Data.WorkflowWSProjectType projectType) {
            // projectType is sent as a full WorkflowWSProjectType object. getProjects2_ below
            // takes just a string.
            object[] results = this.Invoke("getProjects2", new object[] {
                        token,
                        projectType});
            // The cast gives null when the service returns no array.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjects2(string token, Com.Garsavel.Webservices.Data.WorkflowWSProjectType projectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjects2", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjects2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjects2Async(string token, Com.Garsavel.Webservices.Data.WorkflowWSProjectType projectType) {
            this.getProjects2Async(token, projectType, null);
        }
        
        /// <remarks/>
        public void getProjects2Async(string token, Com.Garsavel.Webservices.Data.WorkflowWSProjectType projectType, object userState) {
            if ((this.getProjects2OperationCompleted == null)) {
                this.getProjects2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjects2OperationCompleted);
            }
            // This posts to getProjects2Completed, not to the event of the string variant.
            this.InvokeAsync("getProjects2", new object[] {
                        token,
                        projectType}, this.getProjects2OperationCompleted, userState);
        }
        
        private void OngetProjects2OperationCompleted(object arg) {
            if ((this.getProjects2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjects2Completed(this, new getProjects2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjects2_(string token, string projectType) {
            // This is the string form of getProjects2. The underscore keeps its operation name
            // distinct on the wire.
            object[] results = this.Invoke("getProjects2_", new object[] {
                        token,
                        projectType});
            // This is the same null-or-array result as the object form.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjects2_(string token, string projectType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjects2_", new object[] {
                        token,
                        projectType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjects2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjects2_Async(string token, string projectType) {
            this.getProjects2_Async(token, projectType, null);
        }
        
        /// <remarks/>
        public void getProjects2_Async(string token, string projectType, object userState) {
            if ((this.getProjects2_OperationCompleted == null)) {
                this.getProjects2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjects2_OperationCompleted);
            }
            // The name with the underscore must be kept so the call reaches the string-based
            // operation.
            this.InvokeAsync("getProjects2_", new object[] {
                        token,
                        projectType}, this.getProjects2_OperationCompleted, userState);
        }
        
        private void OngetProjects2_OperationCompleted(object arg) {
            if ((this.getProjects2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjects2_Completed(this, new getProjects2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjectsCreatedByUser(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses) {
            // statuses here are WorkflowWSProjectStatus values, not the group status type used by
            // the project-group operations, so the two cannot be swapped.
            object[] results = this.Invoke("getProjectsCreatedByUser", new object[] {
                        token,
                        user,
                        statuses});
            // The result is a project array, or null.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectsCreatedByUser(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsCreatedByUser", new object[] {
                        token,
                        user,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjectsCreatedByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectsCreatedByUserAsync(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses) {
            this.getProjectsCreatedByUserAsync(token, user, statuses, null);
        }
        
        /// <remarks/>
        public void getProjectsCreatedByUserAsync(string token, Com.Garsavel.Webservices.Data.UserWSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses, object userState) {
            if ((this.getProjectsCreatedByUserOperationCompleted == null)) {
                this.getProjectsCreatedByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsCreatedByUserOperationCompleted);
            }
            // The argument order is token, user, statuses, matching the synchronous call.
            this.InvokeAsync("getProjectsCreatedByUser", new object[] {
                        token,
                        user,
                        statuses}, this.getProjectsCreatedByUserOperationCompleted, userState);
        }
        
        private void OngetProjectsCreatedByUserOperationCompleted(object arg) {
            if ((this.getProjectsCreatedByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsCreatedByUserCompleted(this, new getProjectsCreatedByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjectsCreatedByUser_(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses) {
            // The user is sent as a string. Otherwise this matches getProjectsCreatedByUser.
            object[] results = this.Invoke("getProjectsCreatedByUser_", new object[] {
                        token,
                        user,
                        statuses});
            // Callers must check the array for null.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectsCreatedByUser_(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsCreatedByUser_", new object[] {
                        token,
                        user,
                        statuses}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjectsCreatedByUser_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectsCreatedByUser_Async(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses) {
            this.getProjectsCreatedByUser_Async(token, user, statuses, null);
        }
        
        /// <remarks/>
        public void getProjectsCreatedByUser_Async(string token, string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses, object userState) {
            if ((this.getProjectsCreatedByUser_OperationCompleted == null)) {
                this.getProjectsCreatedByUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsCreatedByUser_OperationCompleted);
            }
            // The operation name keeps its underscore so it reaches the string-user variant.
            this.InvokeAsync("getProjectsCreatedByUser_", new object[] {
                        token,
                        user,
                        statuses}, this.getProjectsCreatedByUser_OperationCompleted, userState);
        }
        
        private void OngetProjectsCreatedByUser_OperationCompleted(object arg) {
            if ((this.getProjectsCreatedByUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsCreatedByUser_Completed(this, new getProjectsCreatedByUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjectsForClient(string token, Com.Garsavel.Webservices.Data.UserWSClient client) {
            // client is sent as a whole UserWSClient object. getProjectsForClient_ takes a string
            // instead.
            object[] results = this.Invoke("getProjectsForClient", new object[] {
                        token,
                        client});
            // The cast gives null when nothing is returned.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectsForClient(string token, Com.Garsavel.Webservices.Data.UserWSClient client, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForClient", new object[] {
                        token,
                        client}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjectsForClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectsForClientAsync(string token, Com.Garsavel.Webservices.Data.UserWSClient client) {
            this.getProjectsForClientAsync(token, client, null);
        }
        
        /// <remarks/>
        public void getProjectsForClientAsync(string token, Com.Garsavel.Webservices.Data.UserWSClient client, object userState) {
            if ((this.getProjectsForClientOperationCompleted == null)) {
                this.getProjectsForClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForClientOperationCompleted);
            }
            // This posts to getProjectsForClientCompleted.
            this.InvokeAsync("getProjectsForClient", new object[] {
                        token,
                        client}, this.getProjectsForClientOperationCompleted, userState);
        }
        
        private void OngetProjectsForClientOperationCompleted(object arg) {
            if ((this.getProjectsForClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForClientCompleted(this, new getProjectsForClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjectsForClient_(string token, string client) {
            // This is the string-client variant, kept apart by the underscore in the operation
            // name.
            object[] results = this.Invoke("getProjectsForClient_", new object[] {
                        token,
                        client});
            // This is the same null-or-array result as the object form.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectsForClient_(string token, string client, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectsForClient_", new object[] {
                        token,
                        client}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] EndgetProjectsForClient_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
        
        /// <remarks/>
        public void getProjectsForClient_Async(string token, string client) {
            this.getProjectsForClient_Async(token, client, null);
        }
        
        /// <remarks/>
        public void getProjectsForClient_Async(string token, string client, object userState) {
            if ((this.getProjectsForClient_OperationCompleted == null)) {
                this.getProjectsForClient_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForClient_OperationCompleted);
            }
            // The operation name keeps its underscore to reach the string variant.
            this.InvokeAsync("getProjectsForClient_", new object[] {
                        token,
                        client}, this.getProjectsForClient_OperationCompleted, userState);
        }
        
        private void OngetProjectsForClient_OperationCompleted(object arg) {
            if ((this.getProjectsForClient_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectsForClient_Completed(this, new getProjectsForClient_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] getProjectsForLocale(string token, Com.Garsavel.Webservices.Data.UserWSLocale locale, int status) {
            // This sends three arguments in the order token, locale object, int status. Reordering
            // them would bind the values to the wrong parameters.
            object[] results = this.Invoke("getProjectsForLocale", new object[] {
                        token,
                        locale,
                        status});
            // The project array is returned, or null when the service sends none.
            return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(results[0]));
        }
    }
}
