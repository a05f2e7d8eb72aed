/*
 * Client proxy methods that call the remote project-group creation operations over SOAP. Each
 * operation comes in three forms: a blocking call, a Begin/End pair and an event-based
 * asynchronous call. In every form the operation name is passed as a string along with an object
 * array, and the element order of that array must match the remote signature. The base client
 * protocol serializes the array, sends it and returns the response parts, and element 0 is the
 * operation's result. The event-based path caches one SendOrPostCallback per operation in a field,
 * which repackages the completion data and raises the matching Completed event when a handler is
 * attached.
 */
#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    public partial class WorkflowWSWorkflowManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Starts createProjectGroup2_ without blocking. The caller's userState comes back
        /// unchanged as UserState in the completion event args, so one handler can tell several
        /// outstanding calls apart.
        /// </summary>
        public void createProjectGroup2_Async(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, object userState) {
            // The callback delegate is created on first use and stored, so later calls of this
            // operation reuse it instead of allocating a new one. The field stays null until the
            // first asynchronous call is made.
            if ((this.createProjectGroup2_OperationCompleted == null)) {
                this.createProjectGroup2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup2_OperationCompleted);
            }
            // The seven values are packed by position. Because the array is typed object, swapping
            // two of them compiles cleanly but sends each value into the wrong SOAP parameter.
            this.InvokeAsync("createProjectGroup2_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow}, this.createProjectGroup2_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, with arg expected to be an InvokeCompletedEventArgs. The
        /// event-based pattern posts it through the synchronization context captured when the call
        /// started, so on a UI thread the handler may touch controls directly.
        /// </summary>
        private void OncreateProjectGroup2_OperationCompleted(object arg) {
            // With no subscriber the result, any error and the cancelled flag are dropped
            // silently, and nothing is thrown to the code that started the call.
            if ((this.createProjectGroup2_Completed != null)) {
                // A direct cast rather than 'as', so an argument of another type raises
                // InvalidCastException instead of quietly passing null on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args in that order, and this proxy instance is the sender.
                this.createProjectGroup2_Completed(this, new createProjectGroup2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP with an empty SOAPAction value. Request and response elements share one
        /// namespace, and the return value is read from the response element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string createProjectGroup3(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel) {
            // Blocks until the response is received and deserialized, and a SOAP fault from the
            // server surfaces here as an exception. assetsMode is an int and is boxed into the
            // array, and costModel is the ninth and last positional value.
            object[] results = this.Invoke("createProjectGroup3", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel});
            // Element 0 of the response holds the result. The cast yields null when no value comes
            // back and throws InvalidCastException if the deserialized value is not a string.
            // Among the operations here, this one alone returns a plain string rather than a
            // WorkflowWSProjectGroup.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the request for the IAsyncResult pattern and returns a handle that must later go
        /// to EndcreateProjectGroup3 to obtain the value. The callback, when given, fires once the
        /// response arrives, and asyncState is exposed as AsyncState on the handle without being
        /// sent to the server.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup3(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel, System.AsyncCallback callback, object asyncState) {
            // The argument order is the same as in the blocking method. A change to one of the
            // three arrays for this operation has to be repeated in the other two.
            return this.BeginInvoke("createProjectGroup3", new object[] {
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
        /// Waits for the call begun by BegincreateProjectGroup3 if it has not finished yet. An
        /// exception raised during the remote call is thrown here rather than from Begin, so this
        /// is where callers must catch faults.
        /// </summary>
        public string EndcreateProjectGroup3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking form: the first response element cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, which suits callers that never need to distinguish
        /// concurrent calls in the completion handler.
        /// </summary>
        public void createProjectGroup3Async(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel) {
            this.createProjectGroup3Async(token, name, description, workgroup, locales, assets, workflow, assetsMode, costModel, null);
        }
        
        /// <summary>
        /// Returns immediately and reports the outcome only through createProjectGroup3Completed. A
        /// handler has to be attached before the response arrives, or the result is discarded.
        /// </summary>
        public void createProjectGroup3Async(string token, string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel, object userState) {
            // Binds the delegate to OncreateProjectGroup3OperationCompleted once and keeps it for
            // every later asynchronous call of this operation.
            if ((this.createProjectGroup3OperationCompleted == null)) {
                this.createProjectGroup3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup3OperationCompleted);
            }
            // The nine values follow the same order as in the other entry points, and userState
            // travels alongside the request so it can be handed back on completion.
            this.InvokeAsync("createProjectGroup3", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        assets,
                        workflow,
                        assetsMode,
                        costModel}, this.createProjectGroup3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into createProjectGroup3CompletedEventArgs for
        /// subscribers of createProjectGroup3Completed.
        /// </summary>
        private void OncreateProjectGroup3OperationCompleted(object arg) {
            // No handler means the finished call, including an error, leaves no trace.
            if ((this.createProjectGroup3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup3Completed(this, new createProjectGroup3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Object-typed variant. Workgroup, locale, asset nodes and workflow are sent as
        /// SOAP-encoded complex types rather than identifier strings, and only a single locale is
        /// accepted.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup4(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            // Seven values. locale is one UserWSLocale rather than an array, unlike the locales
            // parameters of createProjectGroup3, 5 and 6.
            object[] results = this.Invoke("createProjectGroup4", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locale,
                        assets,
                        workflow});
            // The response element is cast to WorkflowWSProjectGroup, and a null result passes
            // through as null.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begins createProjectGroup4 without blocking. The value is obtained only by passing the
        /// returned handle to EndcreateProjectGroup4.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup4(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup4", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locale,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the handle returned by BegincreateProjectGroup4, and rethrows any exception raised
        /// by the remote call.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup4Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow) {
            this.createProjectGroup4Async(token, name, description, workgroup, locale, assets, workflow, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome arrives through createProjectGroup4Completed after
        /// OncreateProjectGroup4OperationCompleted has run.
        /// </summary>
        public void createProjectGroup4Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale locale, AisWSNode[] assets, WorkflowWSWorkflow workflow, object userState) {
            // Caches the delegate on first use so the same instance serves every later
            // asynchronous call of createProjectGroup4.
            if ((this.createProjectGroup4OperationCompleted == null)) {
                this.createProjectGroup4OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup4OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup4", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locale,
                        assets,
                        workflow}, this.createProjectGroup4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createProjectGroup4Completed only when a handler is attached. Otherwise the
        /// finished call's result and error are dropped.
        /// </summary>
        private void OncreateProjectGroup4OperationCompleted(object arg) {
            if ((this.createProjectGroup4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup4Completed(this, new createProjectGroup4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies workgroup, locale, assets and workflow by strings instead of full objects,
        /// but still returns a WorkflowWSProjectGroup. On the wire it is a separate remote
        /// operation named with a trailing underscore.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup4_(string token, string name, string description, string workgroup, string locale, string[] assets, string workflow) {
            // The operation name string keeps its trailing underscore. Without it the request
            // would go to createProjectGroup4, which expects complex types, and the server would
            // reject or misread the string values.
            object[] results = this.Invoke("createProjectGroup4_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locale,
                        assets,
                        workflow});
            // Same result handling as the object-typed form: element 0 cast to
            // WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the string-typed variant. asyncState stays on the client and is exposed on
        /// the returned handle.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup4_(string token, string name, string description, string workgroup, string locale, string[] assets, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup4_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locale,
                        assets,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BegincreateProjectGroup4_. A handle from a different Begin
        /// method does not belong to this operation.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup4_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup4_Async(string token, string name, string description, string workgroup, string locale, string[] assets, string workflow) {
            this.createProjectGroup4_Async(token, name, description, workgroup, locale, assets, workflow, null);
        }
        
        /// <summary>
        /// Event-based form. The result is delivered only through createProjectGroup4_Completed.
        /// </summary>
        public void createProjectGroup4_Async(string token, string name, string description, string workgroup, string locale, string[] assets, string workflow, object userState) {
            // The delegate for this variant is cached in its own field, separate from the one for
            // createProjectGroup4, so the two operations raise different events.
            if ((this.createProjectGroup4_OperationCompleted == null)) {
                this.createProjectGroup4_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup4_OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup4_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locale,
                        assets,
                        workflow}, this.createProjectGroup4_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the generic completion data into createProjectGroup4_CompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OncreateProjectGroup4_OperationCompleted(object arg) {
            if ((this.createProjectGroup4_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup4_Completed(this, new createProjectGroup4_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Builds the group from terms instead of assets. Terms are TdWSTdTerm objects, locales is
        /// an array of UserWSLocale, and workgroup and workflow are sent as objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup5(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdTerm[] terms, WorkflowWSWorkflow workflow) {
            // The sixth position carries the terms, where createProjectGroup4 carries asset nodes,
            // so the server tells the two apart by operation name.
            object[] results = this.Invoke("createProjectGroup5", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        terms,
                        workflow});
            // Element 0 cast to WorkflowWSProjectGroup, with null passed through.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup5. Pair it with EndcreateProjectGroup5 to receive the
        /// created group.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup5(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdTerm[] terms, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup5", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        terms,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call completes, and rethrows a fault raised by the
        /// server.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup5(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup5Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdTerm[] terms, WorkflowWSWorkflow workflow) {
            this.createProjectGroup5Async(token, name, description, workgroup, locales, terms, workflow, null);
        }
        
        /// <summary>
        /// Returns immediately and reports through createProjectGroup5Completed.
        /// </summary>
        public void createProjectGroup5Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdTerm[] terms, WorkflowWSWorkflow workflow, object userState) {
            // Delegate created on the first asynchronous call and reused afterwards.
            if ((this.createProjectGroup5OperationCompleted == null)) {
                this.createProjectGroup5OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup5OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup5", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        terms,
                        workflow}, this.createProjectGroup5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createProjectGroup5Completed with the results, error, cancelled flag and
        /// userState when subscribed.
        /// </summary>
        private void OncreateProjectGroup5OperationCompleted(object arg) {
            if ((this.createProjectGroup5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup5Completed(this, new createProjectGroup5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String and integer form of createProjectGroup5. Locales are strings and terms are int
        /// values, while workgroup and workflow are single strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup5_(string token, string name, string description, string workgroup, string[] locales, int[] terms, string workflow) {
            // The int array is sent in sixth position exactly as the caller passed it, with no
            // local checks on length or contents.
            object[] results = this.Invoke("createProjectGroup5_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        terms,
                        workflow});
            // Element 0 cast to WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup5_. Its asyncState is returned on the handle and not
        /// sent to the server.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup5_(string token, string name, string description, string workgroup, string[] locales, int[] terms, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup5_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        terms,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BegincreateProjectGroup5_, and any exception from the call
        /// surfaces here.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup5_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup5_Async(string token, string name, string description, string workgroup, string[] locales, int[] terms, string workflow) {
            this.createProjectGroup5_Async(token, name, description, workgroup, locales, terms, workflow, null);
        }
        
        /// <summary>
        /// Event-based form, reporting only through createProjectGroup5_Completed.
        /// </summary>
        public void createProjectGroup5_Async(string token, string name, string description, string workgroup, string[] locales, int[] terms, string workflow, object userState) {
            // Separate cached delegate for this variant, created on first use.
            if ((this.createProjectGroup5_OperationCompleted == null)) {
                this.createProjectGroup5_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup5_OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup5_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        terms,
                        workflow}, this.createProjectGroup5_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds createProjectGroup5_CompletedEventArgs when a handler is attached, and drops the
        /// completion data otherwise.
        /// </summary>
        private void OncreateProjectGroup5_OperationCompleted(object arg) {
            if ((this.createProjectGroup5_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup5_Completed(this, new createProjectGroup5_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as createProjectGroup5, but the sixth argument is an array of TdWSTdEntry
        /// objects rather than terms.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup6(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdEntry[] entries, WorkflowWSWorkflow workflow) {
            // Seven values in the order token, name, description, workgroup, locales, entries,
            // workflow.
            object[] results = this.Invoke("createProjectGroup6", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        entries,
                        workflow});
            // Element 0 cast to WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup6, to be finished with EndcreateProjectGroup6.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup6(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdEntry[] entries, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup6", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        entries,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the result of the matching Begin call, rethrowing any error it
        /// produced.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup6(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup6Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdEntry[] entries, WorkflowWSWorkflow workflow) {
            this.createProjectGroup6Async(token, name, description, workgroup, locales, entries, workflow, null);
        }
        
        /// <summary>
        /// Returns at once. A handler on createProjectGroup6Completed receives the outcome.
        /// </summary>
        public void createProjectGroup6Async(string token, string name, string description, UserWSWorkgroup workgroup, UserWSLocale[] locales, TdWSTdEntry[] entries, WorkflowWSWorkflow workflow, object userState) {
            // Delegate bound to OncreateProjectGroup6OperationCompleted on first use.
            if ((this.createProjectGroup6OperationCompleted == null)) {
                this.createProjectGroup6OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup6OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup6", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        entries,
                        workflow}, this.createProjectGroup6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createProjectGroup6Completed when a handler is attached.
        /// </summary>
        private void OncreateProjectGroup6OperationCompleted(object arg) {
            if ((this.createProjectGroup6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup6Completed(this, new createProjectGroup6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String and integer form of createProjectGroup6. Entries are int values and locales are
        /// strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup6_(string token, string name, string description, string workgroup, string[] locales, int[] entries, string workflow) {
            // Same positional order as createProjectGroup6, with identifiers in place of objects.
            object[] results = this.Invoke("createProjectGroup6_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        entries,
                        workflow});
            // Element 0 cast to WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup6_.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup6_(string token, string name, string description, string workgroup, string[] locales, int[] entries, string workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup6_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        entries,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegincreateProjectGroup6_ and rethrows a remote fault.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup6_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup6_Async(string token, string name, string description, string workgroup, string[] locales, int[] entries, string workflow) {
            this.createProjectGroup6_Async(token, name, description, workgroup, locales, entries, workflow, null);
        }
        
        /// <summary>
        /// Event-based form, reporting through createProjectGroup6_Completed.
        /// </summary>
        public void createProjectGroup6_Async(string token, string name, string description, string workgroup, string[] locales, int[] entries, string workflow, object userState) {
            // Separate cached delegate, created on first use.
            if ((this.createProjectGroup6_OperationCompleted == null)) {
                this.createProjectGroup6_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup6_OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup6_", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        locales,
                        entries,
                        workflow}, this.createProjectGroup6_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in createProjectGroup6_CompletedEventArgs for subscribers.
        /// </summary>
        private void OncreateProjectGroup6_OperationCompleted(object arg) {
            if ((this.createProjectGroup6_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup6_Completed(this, new createProjectGroup6_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no workgroup or workflow. It adds attached file strings, a client, a project type
        /// and an array of custom property strings to the name, description and locales, for eight
        /// values in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup7(string token, string name, string description, UserWSLocale[] locales, string[] attachedFile, UserWSClient client, WorkflowWSProjectType projectType, string[] customAisProperties) {
            // attachedFile goes in fourth position, right after locales, and customAisProperties
            // is last. A caller passing values in the order of the earlier variants would misplace
            // them.
            object[] results = this.Invoke("createProjectGroup7", new object[] {
                        token,
                        name,
                        description,
                        locales,
                        attachedFile,
                        client,
                        projectType,
                        customAisProperties});
            // Element 0 cast to WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup7, with the same eight values followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup7(string token, string name, string description, UserWSLocale[] locales, string[] attachedFile, UserWSClient client, WorkflowWSProjectType projectType, string[] customAisProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup7", new object[] {
                        token,
                        name,
                        description,
                        locales,
                        attachedFile,
                        client,
                        projectType,
                        customAisProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the matching Begin call and rethrows any error from it.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup7(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup7Async(string token, string name, string description, UserWSLocale[] locales, string[] attachedFile, UserWSClient client, WorkflowWSProjectType projectType, string[] customAisProperties) {
            this.createProjectGroup7Async(token, name, description, locales, attachedFile, client, projectType, customAisProperties, null);
        }
        
        /// <summary>
        /// Returns at once and reports through createProjectGroup7Completed.
        /// </summary>
        public void createProjectGroup7Async(string token, string name, string description, UserWSLocale[] locales, string[] attachedFile, UserWSClient client, WorkflowWSProjectType projectType, string[] customAisProperties, object userState) {
            // Delegate bound to OncreateProjectGroup7OperationCompleted on first use.
            if ((this.createProjectGroup7OperationCompleted == null)) {
                this.createProjectGroup7OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup7OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup7", new object[] {
                        token,
                        name,
                        description,
                        locales,
                        attachedFile,
                        client,
                        projectType,
                        customAisProperties}, this.createProjectGroup7OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createProjectGroup7Completed when subscribed.
        /// </summary>
        private void OncreateProjectGroup7OperationCompleted(object arg) {
            if ((this.createProjectGroup7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup7Completed(this, new createProjectGroup7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String form of createProjectGroup7. Locales, client and projectType are passed as
        /// strings instead of UserWSLocale, UserWSClient and WorkflowWSProjectType objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup7_(string token, string name, string description, string[] locales, string[] attachedFile, string client, string projectType, string[] customAisProperties) {
            // Eight values in the same order as createProjectGroup7, sent to the operation whose
            // name ends in an underscore.
            object[] results = this.Invoke("createProjectGroup7_", new object[] {
                        token,
                        name,
                        description,
                        locales,
                        attachedFile,
                        client,
                        projectType,
                        customAisProperties});
            // Element 0 cast to WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup7_.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup7_(string token, string name, string description, string[] locales, string[] attachedFile, string client, string projectType, string[] customAisProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup7_", new object[] {
                        token,
                        name,
                        description,
                        locales,
                        attachedFile,
                        client,
                        projectType,
                        customAisProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegincreateProjectGroup7_, and an exception from the call is rethrown here.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup7_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup7_Async(string token, string name, string description, string[] locales, string[] attachedFile, string client, string projectType, string[] customAisProperties) {
            this.createProjectGroup7_Async(token, name, description, locales, attachedFile, client, projectType, customAisProperties, null);
        }
        
        /// <summary>
        /// Event-based form, reporting through createProjectGroup7_Completed.
        /// </summary>
        public void createProjectGroup7_Async(string token, string name, string description, string[] locales, string[] attachedFile, string client, string projectType, string[] customAisProperties, object userState) {
            // Separate cached delegate for this variant.
            if ((this.createProjectGroup7_OperationCompleted == null)) {
                this.createProjectGroup7_OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup7_OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup7_", new object[] {
                        token,
                        name,
                        description,
                        locales,
                        attachedFile,
                        client,
                        projectType,
                        customAisProperties}, this.createProjectGroup7_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds createProjectGroup7_CompletedEventArgs when a handler is attached.
        /// </summary>
        private void OncreateProjectGroup7_OperationCompleted(object arg) {
            if ((this.createProjectGroup7_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup7_Completed(this, new createProjectGroup7_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates the group from a QuoteWSQuote together with a workgroup and workflow. It takes
        /// six values and has no locales or assets parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.WorkflowWSWorkflowManager")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WorkflowWSProjectGroup createProjectGroup8(string token, string name, string description, UserWSWorkgroup workgroup, QuoteWSQuote quote, WorkflowWSWorkflow workflow) {
            // Quote sits in fifth position, between workgroup and workflow.
            object[] results = this.Invoke("createProjectGroup8", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        quote,
                        workflow});
            // Element 0 cast to WorkflowWSProjectGroup.
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Begin half for createProjectGroup8, to be finished with EndcreateProjectGroup8.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup8(string token, string name, string description, UserWSWorkgroup workgroup, QuoteWSQuote quote, WorkflowWSWorkflow workflow, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup8", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        quote,
                        workflow}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and returns its group, rethrowing a remote fault.
        /// </summary>
        public WorkflowWSProjectGroup EndcreateProjectGroup8(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowWSProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createProjectGroup8Async(string token, string name, string description, UserWSWorkgroup workgroup, QuoteWSQuote quote, WorkflowWSWorkflow workflow) {
            this.createProjectGroup8Async(token, name, description, workgroup, quote, workflow, null);
        }
        
        /// <summary>
        /// Returns at once and reports only through createProjectGroup8Completed.
        /// </summary>
        public void createProjectGroup8Async(string token, string name, string description, UserWSWorkgroup workgroup, QuoteWSQuote quote, WorkflowWSWorkflow workflow, object userState) {
            // Delegate bound to OncreateProjectGroup8OperationCompleted on the first asynchronous
            // call.
            if ((this.createProjectGroup8OperationCompleted == null)) {
                this.createProjectGroup8OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroup8OperationCompleted);
            }
            this.InvokeAsync("createProjectGroup8", new object[] {
                        token,
                        name,
                        description,
                        workgroup,
                        quote,
                        workflow}, this.createProjectGroup8OperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler. Like the others, it casts arg to InvokeCompletedEventArgs and
        /// forwards its four parts.
        /// </summary>
        private void OncreateProjectGroup8OperationCompleted(object arg) {
            // Without a subscriber, the created group or error from the asynchronous call is not
            // reported anywhere.
            if ((this.createProjectGroup8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroup8Completed(this, new createProjectGroup8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
