/*
 * Calls remote SOAP RPC operations by packing method arguments into an object array, sending them
 * through the inherited Invoke machinery, and casting the first returned value to the declared
 * result type. Every operation shown is offered four ways: a blocking call, a Begin/End pair for
 * IAsyncResult-style use, and two event-based Async overloads. The Begin, End and Async forms pass
 * the operation name as a string, and the framework finds the SOAP format from the attributes on
 * the synchronous method of that name, so those names and argument orders must stay in step.
 * Several operations appear twice: once taking TmWSTmGroup and LinguisticWSLanguage objects, and
 * once, under a trailing-underscore name, taking plain strings. The Async overloads share state
 * through lazily created SendOrPostCallback fields and through Completed events that their private
 * handlers raise when a call finishes.
 */
namespace Com.Garsavel.Webservices.Data {
    using Microsoft.Web.Services2;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction header. The two namespaces put the
        /// RPC request and its reply in the service's namespace, and the return attribute tells the
        /// serializer to read the reply element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            // Invoke matches the array to this method's parameters by position, so the five values
            // must keep the signature's order. A SOAP fault or transport failure comes out of this
            // call as an exception, not as a result.
            object[] results = this.Invoke("exactLookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            // The return value is the first element of the reply array. Casting a null element to
            // an array type yields null, so an absent result reaches the caller as null, not as an
            // empty array.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same exactLookup_ request without blocking the caller. The IAsyncResult it
        /// returns must later be passed to EndexactLookup_ on this same proxy to collect the hits
        /// or the error.
        /// </summary>
        public System.IAsyncResult BeginexactLookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the string "exactLookup_" to find the attributes on the synchronous
            // method, so renaming that method without changing this literal breaks the call at run
            // time, not at compile time.
            return this.BeginInvoke("exactLookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// If the call started by BeginexactLookup_ has not finished, this blocks until it does. An
        /// exception raised during the call is rethrown here, so errors reach the caller at End
        /// time.
        /// </summary>
        public TmWSTmHit[] EndexactLookup_(System.IAsyncResult asyncResult) {
            // EndInvoke gives back the same reply array the synchronous path sees, so the
            // element-zero cast below matches exactLookup_.
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState. A call started this way has no
        /// distinct token for telling it apart from other pending calls.
        /// </summary>
        public void exactLookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            this.exactLookup_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome reaches the caller later through the exactLookup_Completed
        /// event, raised by OnexactLookup_OperationCompleted, and not through a return value.
        /// </summary>
        public void exactLookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in a field,
            // so later calls reuse it instead of allocating a new one.
            if ((this.exactLookup_OperationCompleted == null)) {
                this.exactLookup_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookup_OperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so when the caller is a
            // UI thread the completion handler runs back on that thread. userState comes back
            // unchanged in the completion arguments and is the key CancelAsync uses to find the
            // call.
            this.InvokeAsync("exactLookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookup_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object and repackages its results, error, cancel
        /// flag and user state into the typed event arguments for exactLookup_.
        /// </summary>
        private void OnexactLookup_OperationCompleted(object arg) {
            // When exactLookup_Completed is null, the completed call ends here, including any error
            // it carried. A failed exactLookup_Async call therefore leaves no trace in that case.
            if ((this.exactLookup_Completed != null)) {
                // The cast relies on InvokeAsync handing this callback an
                // InvokeCompletedEventArgs. Results holds the reply array, while Error and
                // Cancelled tell whether that array can be used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookup_Completed(this, new exactLookup_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload takes the group as a TmWSTmGroup object, which the SOAP serializer encodes
        /// as a structured argument. getAssociatedTmGroups_ below sends a plain string instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup[] getAssociatedTmGroups(string token, TmWSTmGroup wSTmGroup) {
            // Two-element argument array, token first and then the group, in the order the
            // signature declares.
            object[] results = this.Invoke("getAssociatedTmGroups", new object[] {
                        token,
                        wSTmGroup});
            // A null reply element becomes a null array, so callers must handle null separately
            // from an empty result.
            return ((TmWSTmGroup[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getAssociatedTmGroups. Pair it with EndgetAssociatedTmGroups using
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetAssociatedTmGroups(string token, TmWSTmGroup wSTmGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssociatedTmGroups", new object[] {
                        token,
                        wSTmGroup}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call started by BegingetAssociatedTmGroups. Otherwise it
        /// casts element zero exactly as the synchronous form does.
        /// </summary>
        public TmWSTmGroup[] EndgetAssociatedTmGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the full overload.
        /// </summary>
        public void getAssociatedTmGroupsAsync(string token, TmWSTmGroup wSTmGroup) {
            this.getAssociatedTmGroupsAsync(token, wSTmGroup, null);
        }
        
        /// <summary>
        /// Same event-based pattern as exactLookup_Async. The result arrives through
        /// getAssociatedTmGroupsCompleted, and the delegate field is filled only on first use.
        /// </summary>
        public void getAssociatedTmGroupsAsync(string token, TmWSTmGroup wSTmGroup, object userState) {
            if ((this.getAssociatedTmGroupsOperationCompleted == null)) {
                this.getAssociatedTmGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssociatedTmGroupsOperationCompleted);
            }
            // The operation-name string must match the synchronous method name above, because
            // InvokeAsync looks up the SOAP metadata by that name.
            this.InvokeAsync("getAssociatedTmGroups", new object[] {
                        token,
                        wSTmGroup}, this.getAssociatedTmGroupsOperationCompleted, userState);
        }
        
        private void OngetAssociatedTmGroupsOperationCompleted(object arg) {
            // When getAssociatedTmGroupsCompleted is null, the completion is dropped here, errors
            // included.
            if ((this.getAssociatedTmGroupsCompleted != null)) {
                // The framework passes its completion data as object, so it is cast back to
                // InvokeCompletedEventArgs before its parts are copied into the typed event
                // arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssociatedTmGroupsCompleted(this, new getAssociatedTmGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-based variant: the second argument is sent as wSTm text rather than as a
        /// serialized TmWSTmGroup, under the separate operation name getAssociatedTmGroups_.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup[] getAssociatedTmGroups_(string token, string wSTm) {
            // The trailing underscore in "getAssociatedTmGroups_" is part of the remote operation
            // name. Dropping it would call the object-based operation with mismatched argument
            // types.
            object[] results = this.Invoke("getAssociatedTmGroups_", new object[] {
                        token,
                        wSTm});
            return ((TmWSTmGroup[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the string-based lookup. Its IAsyncResult belongs with
        /// EndgetAssociatedTmGroups_, not with EndgetAssociatedTmGroups.
        /// </summary>
        public System.IAsyncResult BegingetAssociatedTmGroups_(string token, string wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAssociatedTmGroups_", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        /// <summary>
        /// Any error raised during the string-based call is rethrown here when the result is
        /// collected.
        /// </summary>
        public TmWSTmGroup[] EndgetAssociatedTmGroups_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup[])(results[0]));
        }
        
        /// <summary>
        /// Null userState forwarded to the full overload.
        /// </summary>
        public void getAssociatedTmGroups_Async(string token, string wSTm) {
            this.getAssociatedTmGroups_Async(token, wSTm, null);
        }
        
        /// <summary>
        /// Uses its own delegate field and event, separate from the object-based
        /// getAssociatedTmGroups, so handlers for one form never see completions of the other.
        /// </summary>
        public void getAssociatedTmGroups_Async(string token, string wSTm, object userState) {
            if ((this.getAssociatedTmGroups_OperationCompleted == null)) {
                this.getAssociatedTmGroups_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssociatedTmGroups_OperationCompleted);
            }
            this.InvokeAsync("getAssociatedTmGroups_", new object[] {
                        token,
                        wSTm}, this.getAssociatedTmGroups_OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to getAssociatedTmGroups_Completed, the completion, including any
        /// error, is dropped here without notice.
        /// </summary>
        private void OngetAssociatedTmGroups_OperationCompleted(object arg) {
            if ((this.getAssociatedTmGroups_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes this proxy as sender, so one handler attached to several proxies can tell
                // which one finished.
                this.getAssociatedTmGroups_Completed(this, new getAssociatedTmGroups_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single string value, looked up by attributeName for the given group.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAttribute(string token, TmWSTmGroup wSTmGroup, string attributeName) {
            // Three positional arguments: token, group and attribute name, in signature order.
            object[] results = this.Invoke("getAttribute", new object[] {
                        token,
                        wSTmGroup,
                        attributeName});
            // The string cast passes null through, so a missing attribute value reaches the caller
            // as null, not as an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getAttribute. Collect the string with EndgetAttribute.
        /// </summary>
        public System.IAsyncResult BegingetAttribute(string token, TmWSTmGroup wSTmGroup, string attributeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAttribute", new object[] {
                        token,
                        wSTmGroup,
                        attributeName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string the synchronous form would, or rethrows the call's error.
        /// </summary>
        public string EndgetAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getAttributeAsync(string token, TmWSTmGroup wSTmGroup, string attributeName) {
            this.getAttributeAsync(token, wSTmGroup, attributeName, null);
        }
        
        /// <summary>
        /// Event-based getAttribute: the string arrives through getAttributeCompleted once the
        /// reply is in.
        /// </summary>
        public void getAttributeAsync(string token, TmWSTmGroup wSTmGroup, string attributeName, object userState) {
            if ((this.getAttributeOperationCompleted == null)) {
                this.getAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttributeOperationCompleted);
            }
            this.InvokeAsync("getAttribute", new object[] {
                        token,
                        wSTmGroup,
                        attributeName}, this.getAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to getAttributeCompleted, the completion and any error it carries are
        /// dropped here.
        /// </summary>
        private void OngetAttributeOperationCompleted(object arg) {
            if ((this.getAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument class here is getAttributeCompletedEventArgs9. A handler for
                // getAttributeCompleted receives that type.
                this.getAttributeCompleted(this, new getAttributeCompletedEventArgs9(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the group and a source language as serialized objects and returns an array of
        /// LinguisticWSLanguage values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage[] getSourceTargetLanguages(string token, TmWSTmGroup wSTmGroup, LinguisticWSLanguage sourceLanguage) {
            // Argument order is token, group, then source language. The serializer depends on this
            // order matching the parameters.
            object[] results = this.Invoke("getSourceTargetLanguages", new object[] {
                        token,
                        wSTmGroup,
                        sourceLanguage});
            // A null reply element comes back as a null array.
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the object-based language lookup. Pair it with
        /// EndgetSourceTargetLanguages.
        /// </summary>
        public System.IAsyncResult BegingetSourceTargetLanguages(string token, TmWSTmGroup wSTmGroup, LinguisticWSLanguage sourceLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSourceTargetLanguages", new object[] {
                        token,
                        wSTmGroup,
                        sourceLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any call failure. Otherwise it returns element zero cast to
        /// LinguisticWSLanguage[].
        /// </summary>
        public LinguisticWSLanguage[] EndgetSourceTargetLanguages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        public void getSourceTargetLanguagesAsync(string token, TmWSTmGroup wSTmGroup, LinguisticWSLanguage sourceLanguage) {
            this.getSourceTargetLanguagesAsync(token, wSTmGroup, sourceLanguage, null);
        }
        
        /// <summary>
        /// Event-based form. The result arrives through getSourceTargetLanguagesCompleted, and the
        /// delegate field is filled on first use.
        /// </summary>
        public void getSourceTargetLanguagesAsync(string token, TmWSTmGroup wSTmGroup, LinguisticWSLanguage sourceLanguage, object userState) {
            if ((this.getSourceTargetLanguagesOperationCompleted == null)) {
                this.getSourceTargetLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceTargetLanguagesOperationCompleted);
            }
            this.InvokeAsync("getSourceTargetLanguages", new object[] {
                        token,
                        wSTmGroup,
                        sourceLanguage}, this.getSourceTargetLanguagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to getSourceTargetLanguagesCompleted, the completion is dropped here,
        /// errors included.
        /// </summary>
        private void OngetSourceTargetLanguagesOperationCompleted(object arg) {
            if ((this.getSourceTargetLanguagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSourceTargetLanguagesCompleted(this, new getSourceTargetLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-based counterpart: both the translation memory and the source language go out as
        /// text, not as serialized objects, yet the result is still typed LinguisticWSLanguage[].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public LinguisticWSLanguage[] getSourceTargetLanguages_(string token, string wSTm, string sourceLanguage) {
            // The operation name carries the trailing underscore, which keeps this call distinct
            // from the object-based getSourceTargetLanguages on the wire.
            object[] results = this.Invoke("getSourceTargetLanguages_", new object[] {
                        token,
                        wSTm,
                        sourceLanguage});
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the string-based language lookup. Its IAsyncResult must go to
        /// EndgetSourceTargetLanguages_.
        /// </summary>
        public System.IAsyncResult BegingetSourceTargetLanguages_(string token, string wSTm, string sourceLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSourceTargetLanguages_", new object[] {
                        token,
                        wSTm,
                        sourceLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, or returns the cast array.
        /// </summary>
        public LinguisticWSLanguage[] EndgetSourceTargetLanguages_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinguisticWSLanguage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getSourceTargetLanguages_Async(string token, string wSTm, string sourceLanguage) {
            this.getSourceTargetLanguages_Async(token, wSTm, sourceLanguage, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, separate from the object-based form.
        /// </summary>
        public void getSourceTargetLanguages_Async(string token, string wSTm, string sourceLanguage, object userState) {
            if ((this.getSourceTargetLanguages_OperationCompleted == null)) {
                this.getSourceTargetLanguages_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSourceTargetLanguages_OperationCompleted);
            }
            this.InvokeAsync("getSourceTargetLanguages_", new object[] {
                        token,
                        wSTm,
                        sourceLanguage}, this.getSourceTargetLanguages_OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to getSourceTargetLanguages_Completed, the completion, including any
        /// error, ends here.
        /// </summary>
        private void OngetSourceTargetLanguages_OperationCompleted(object arg) {
            if ((this.getSourceTargetLanguages_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSourceTargetLanguages_Completed(this, new getSourceTargetLanguages_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count as int, read from the result element of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getTmEntryCount(string token, TmWSTmGroup wSTmGroup) {
            // Token first, then the group object.
            object[] results = this.Invoke("getTmEntryCount", new object[] {
                        token,
                        wSTmGroup});
            // The reply value arrives boxed in results[0]. A count of 42 comes back as a boxed 42
            // and unboxes to 42, while a null element would make the unboxing throw
            // NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getTmEntryCount. Collect the count with EndgetTmEntryCount.
        /// </summary>
        public System.IAsyncResult BegingetTmEntryCount(string token, TmWSTmGroup wSTmGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTmEntryCount", new object[] {
                        token,
                        wSTmGroup}, callback, asyncState);
        }
        
        /// <summary>
        /// The count is unboxed from the reply array, the same way as in the synchronous form.
        /// </summary>
        public int EndgetTmEntryCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A call failure is rethrown by EndInvoke on the line above, so this cast runs only on
            // a successful reply.
            return ((int)(results[0]));
        }
        
        public void getTmEntryCountAsync(string token, TmWSTmGroup wSTmGroup) {
            this.getTmEntryCountAsync(token, wSTmGroup, null);
        }
        
        /// <summary>
        /// Event-based count query. The count arrives through getTmEntryCountCompleted.
        /// </summary>
        public void getTmEntryCountAsync(string token, TmWSTmGroup wSTmGroup, object userState) {
            if ((this.getTmEntryCountOperationCompleted == null)) {
                this.getTmEntryCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTmEntryCountOperationCompleted);
            }
            this.InvokeAsync("getTmEntryCount", new object[] {
                        token,
                        wSTmGroup}, this.getTmEntryCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to getTmEntryCountCompleted, the result and any error are dropped
        /// here.
        /// </summary>
        private void OngetTmEntryCountOperationCompleted(object arg) {
            if ((this.getTmEntryCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTmEntryCountCompleted(this, new getTmEntryCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-based count query: wSTm is sent as text under the name getTmEntryCount_.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getTmEntryCount_(string token, string wSTm) {
            // The trailing-underscore name selects the string-based remote operation, and the
            // argument array must match its two string parameters in order.
            object[] results = this.Invoke("getTmEntryCount_", new object[] {
                        token,
                        wSTm});
            // Unboxes the int in element zero. A value of 7 in the reply returns 7.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the string-based count. Its IAsyncResult belongs with EndgetTmEntryCount_.
        /// </summary>
        public System.IAsyncResult BegingetTmEntryCount_(string token, string wSTm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTmEntryCount_", new object[] {
                        token,
                        wSTm}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any call error, or unboxes the returned count.
        /// </summary>
        public int EndgetTmEntryCount_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getTmEntryCount_Async(string token, string wSTm) {
            this.getTmEntryCount_Async(token, wSTm, null);
        }
        
        /// <summary>
        /// Separate delegate field and event from getTmEntryCountAsync, so the two count forms
        /// report completion independently.
        /// </summary>
        public void getTmEntryCount_Async(string token, string wSTm, object userState) {
            if ((this.getTmEntryCount_OperationCompleted == null)) {
                this.getTmEntryCount_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTmEntryCount_OperationCompleted);
            }
            this.InvokeAsync("getTmEntryCount_", new object[] {
                        token,
                        wSTm}, this.getTmEntryCount_OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to getTmEntryCount_Completed, the completion is dropped here, errors
        /// included.
        /// </summary>
        private void OngetTmEntryCount_OperationCompleted(object arg) {
            if ((this.getTmEntryCount_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTmEntryCount_Completed(this, new getTmEntryCount_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a source and target text pair with their languages for the given group and returns
        /// the TmWSTmEntry the service reports back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Six positional arguments. sourceText and targetText share the same type, so swapping
            // them would compile but would send them reversed.
            object[] results = this.Invoke("insert", new object[] {
                        token,
                        wSTmGroup,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage});
            // The returned entry is element zero. A null element yields a null TmWSTmEntry
            // reference.
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of insert. Collect the entry with Endinsert using the same
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult Begininsert(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert", new object[] {
                        token,
                        wSTmGroup,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call started by Begininsert, so a failed insert shows up
        /// here, not at Begininsert.
        /// </summary>
        public TmWSTmEntry Endinsert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void insertAsync(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.insertAsync(token, wSTmGroup, sourceText, targetText, sourceLanguage, targetLanguage, null);
        }
        
        /// <summary>
        /// Event-based insert. The resulting entry arrives through insertCompleted via
        /// OninsertOperationCompleted.
        /// </summary>
        public void insertAsync(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.insertOperationCompleted == null)) {
                this.insertOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOperationCompleted);
            }
            this.InvokeAsync("insert", new object[] {
                        token,
                        wSTmGroup,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, this.insertOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to insertCompleted, the completion and any error it carries are
        /// dropped here, so a failed insertAsync goes unnoticed.
        /// </summary>
        private void OninsertOperationCompleted(object arg) {
            if ((this.insertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertCompleted(this, new insertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended insert that also sends prevSourceText, nextSourceText and an int sequenceNum
        /// alongside the pair and its languages.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert2(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Nine positional arguments. sequenceNum is boxed into index 6, so a value of 3 goes
            // out as the seventh parameter, and the three adjacent text arguments must not be
            // reordered.
            object[] results = this.Invoke("insert2", new object[] {
                        token,
                        wSTmGroup,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage});
            // Element zero cast to TmWSTmEntry. A null reply yields a null reference.
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin form of insert2. Its IAsyncResult must go to Endinsert2.
        /// </summary>
        public System.IAsyncResult Begininsert2(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert2", new object[] {
                        token,
                        wSTmGroup,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call started by Begininsert2.
        /// </summary>
        public TmWSTmEntry Endinsert2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void insert2Async(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.insert2Async(token, wSTmGroup, sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage, null);
        }
        
        /// <summary>
        /// Event-based insert2. The entry arrives through insert2Completed, and the callback field
        /// is filled on first use.
        /// </summary>
        public void insert2Async(string token, TmWSTmGroup wSTmGroup, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.insert2OperationCompleted == null)) {
                this.insert2OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsert2OperationCompleted);
            }
            this.InvokeAsync("insert2", new object[] {
                        token,
                        wSTmGroup,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, this.insert2OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to insert2Completed, the completion and any error are dropped here.
        /// </summary>
        private void Oninsert2OperationCompleted(object arg) {
            if ((this.insert2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insert2Completed(this, new insert2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-based form of insert2: wSTm and both languages are sent as text, while
        /// sequenceNum stays an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert2_(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage) {
            // Same nine-slot order as insert2, with strings in the group and language positions.
            // sequenceNum again sits at index 6.
            object[] results = this.Invoke("insert2_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage});
            // Returns element zero as TmWSTmEntry, or null if the reply carried no element value.
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin form of insert2_. Pair it with Endinsert2_.
        /// </summary>
        public System.IAsyncResult Begininsert2_(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert2_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call started by Begininsert2_.
        /// </summary>
        public TmWSTmEntry Endinsert2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        public void insert2_Async(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage) {
            this.insert2_Async(token, wSTm, sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, separate from insert2Async.
        /// </summary>
        public void insert2_Async(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.insert2_OperationCompleted == null)) {
                this.insert2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsert2_OperationCompleted);
            }
            this.InvokeAsync("insert2_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        prevSourceText,
                        nextSourceText,
                        sequenceNum,
                        sourceLanguage,
                        targetLanguage}, this.insert2_OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to insert2_Completed, the completion, including any error, ends here.
        /// </summary>
        private void Oninsert2_OperationCompleted(object arg) {
            if ((this.insert2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insert2_Completed(this, new insert2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-based form of insert: the group and both languages go out as text under the
        /// operation name insert_.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry insert_(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage) {
            // Six positional arguments in signature order. The two text values and the two
            // language strings are each same-typed pairs, so their order matters.
            object[] results = this.Invoke("insert_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage});
            // The entry is element zero of the reply, and a null element becomes a null reference.
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin form of insert_. Its IAsyncResult must go to Endinsert_.
        /// </summary>
        public System.IAsyncResult Begininsert_(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insert_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call started by Begininsert_, or returns the entry.
        /// </summary>
        public TmWSTmEntry Endinsert_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void insert_Async(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage) {
            this.insert_Async(token, wSTm, sourceText, targetText, sourceLanguage, targetLanguage, null);
        }
        
        /// <summary>
        /// Event-based insert_. The callback delegate is created on first use and stored in
        /// insert_OperationCompleted.
        /// </summary>
        public void insert_Async(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.insert_OperationCompleted == null)) {
                this.insert_OperationCompleted = new System.Threading.SendOrPostCallback(this.Oninsert_OperationCompleted);
            }
            // The operation name and argument order here must match insert_ above, because
            // InvokeAsync resolves the SOAP metadata from that synchronous method.
            this.InvokeAsync("insert_", new object[] {
                        token,
                        wSTm,
                        sourceText,
                        targetText,
                        sourceLanguage,
                        targetLanguage}, this.insert_OperationCompleted, userState);
        }
    }
}
