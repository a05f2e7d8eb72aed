/*
 * Client-side calls to a SOAP service for TmWSTmGroup objects. Each remote operation is offered
 * three ways: as a blocking method, as a Begin/End pair built on IAsyncResult, and as an
 * event-based ...Async method that reports through a matching ...Completed event. Every form packs
 * its arguments into an object array, in the order of the operation's parameters, and passes it
 * with the operation name to the base class's Invoke, BeginInvoke or InvokeAsync. Replies come
 * back as an object array whose slot 0 holds the return value. The event-based path keeps one
 * SendOrPostCallback field per operation, created on first use, and a private
 * On...OperationCompleted handler that repackages the base class's InvokeCompletedEventArgs for
 * the public event.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {

        /// <remarks/>
        public TmWSTmHit[] EndlookupSubstring_(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request started by the matching Begin call has finished,
            // and rethrows any SOAP fault or transport error it hit. The reply values come back as
            // an array with the return value in slot 0.
            object[] results = this.EndInvoke(asyncResult);
            // A null reply passes through the cast as null. A reply of any other type throws
            // InvalidCastException here.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupSubstring_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            // This overload passes a null userState, so the completed event's UserState is null
            // and cannot tell concurrent calls apart.
            this.lookupSubstring_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        /// <remarks/>
        public void lookupSubstring_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse the same delegate.
            if ((this.lookupSubstring_OperationCompleted == null)) {
                this.lookupSubstring_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupSubstring_OperationCompleted);
            }
            // InvokeAsync returns at once and sends the request in the background. When it ends,
            // the stored callback receives an InvokeCompletedEventArgs through the synchronization
            // context that was current at this call. With a UI context, the handler therefore runs
            // on the thread that started the call. The six values must stay in the operation's
            // parameter order, because they are matched by position, not by name.
            this.InvokeAsync("lookupSubstring_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupSubstring_OperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync always hands its callback an InvokeCompletedEventArgs, so the cast below
        /// holds. When lookupSubstring_Completed is null, the completed call's outcome is dropped
        /// without any error.
        /// </summary>
        private void OnlookupSubstring_OperationCompleted(object arg) {
            if ((this.lookupSubstring_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to the args class with Error, Cancelled and UserState. A
                // failed call arrives here with Error set instead of as a thrown exception, so
                // handlers must check it before reading the hits.
                this.lookupSubstring_Completed(this, new lookupSubstring_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            // Invoke blocks the caller while it serializes the five strings in this order as
            // RPC-style parameters of "lookup_", using the empty SOAPAction given in the
            // attribute. The base class finds the method by this exact name on the class, so
            // renaming lookup_ without changing the string breaks the call. A server fault is
            // thrown as an exception.
            object[] results = this.Invoke("lookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            // Slot 0 is the reply element named "result" by the SoapElementAttribute, read as an
            // array of TmWSTmHit. A null element gives a null array, not an empty one.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the same request without waiting. The callback, if given, runs
            // when the call ends, and asyncState is returned as the IAsyncResult's AsyncState.
            // Endlookup_ must later be called with this IAsyncResult to get the hits or the error.
            return this.BeginInvoke("lookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] Endlookup_(System.IAsyncResult asyncResult) {
            // This blocks if the call started by Beginlookup_ has not yet finished. Errors from
            // that call are rethrown here, not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // The cast mirrors the blocking lookup_, so both paths give the caller the same array.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            // userState defaults to null.
            this.lookup_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookup_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            // Each operation has its own callback field, so completions of different operations
            // are routed to their own handlers even while several run at once.
            if ((this.lookup_OperationCompleted == null)) {
                this.lookup_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup_OperationCompleted);
            }
            // The argument array matches the one built by lookup_ and Beginlookup_, keeping all
            // three forms identical on the wire.
            this.InvokeAsync("lookup_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookup_OperationCompleted, userState);
        }
        
        /// <summary>
        /// This is only reached through lookup_OperationCompleted. Nothing is raised when
        /// lookup_Completed is null.
        /// </summary>
        private void Onlookup_OperationCompleted(object arg) {
            if ((this.lookup_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args are built from the same four values as the other handlers. The returned
                // hits travel in Results.
                this.lookup_Completed(this, new lookup_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void preTranslate(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, double minMatchScore) {
            // The operation returns nothing, so the reply array from Invoke is discarded. Success
            // shows only as the absence of an exception, and any effect happens on the server.
            this.Invoke("preTranslate", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation,
                        minMatchScore});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpreTranslate(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, double minMatchScore, System.AsyncCallback callback, object asyncState) {
            // The two objects are serialized whole as SOAP-encoded parameters, and the double is
            // boxed into slot 3. Slot order must match the parameter order of preTranslate.
            return this.BeginInvoke("preTranslate", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation,
                        minMatchScore}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndpreTranslate(System.IAsyncResult asyncResult) {
            // Nothing is returned, but this call is still needed to complete the operation and to
            // surface any fault raised by it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void preTranslateAsync(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, double minMatchScore) {
            // userState defaults to null.
            this.preTranslateAsync(token, wSTmGroup, assetTranslation, minMatchScore, null);
        }
        
        /// <remarks/>
        public void preTranslateAsync(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, double minMatchScore, object userState) {
            if ((this.preTranslateOperationCompleted == null)) {
                // The callback is created once and reused by every later preTranslateAsync call on
                // this instance.
                this.preTranslateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpreTranslateOperationCompleted);
            }
            // InvokeAsync returns immediately. Faults show up only in the completed event's Error
            // property, never as exceptions from this method.
            this.InvokeAsync("preTranslate", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation,
                        minMatchScore}, this.preTranslateOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a preTranslateAsync call ends. It raises preTranslateCompleted
        /// only if handlers are attached, so with none the outcome and any error are lost.
        /// </summary>
        private void OnpreTranslateOperationCompleted(object arg) {
            if ((this.preTranslateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation has no result, so
                // invokeArgs.Results is not passed on.
                this.preTranslateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void preTranslate_(string token, string tm, string sourcePath, string targetPath, double minMatchScore) {
            // This variant names the TM and the two paths as plain strings instead of service
            // objects. As with preTranslate, the reply carries no return value and errors are
            // thrown.
            this.Invoke("preTranslate_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath,
                        minMatchScore});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpreTranslate_(string token, string tm, string sourcePath, string targetPath, double minMatchScore, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must be passed to EndpreTranslate_ to finish the
            // call.
            return this.BeginInvoke("preTranslate_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath,
                        minMatchScore}, callback, asyncState);
        }
        

        public void EndpreTranslate_(System.IAsyncResult asyncResult) {
            // The reply array is ignored. The call exists to wait for completion and rethrow any
            // error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void preTranslate_Async(string token, string tm, string sourcePath, string targetPath, double minMatchScore) {
            // userState defaults to null.
            this.preTranslate_Async(token, tm, sourcePath, targetPath, minMatchScore, null);
        }
        
        /// <remarks/>
        public void preTranslate_Async(string token, string tm, string sourcePath, string targetPath, double minMatchScore, object userState) {
            if ((this.preTranslate_OperationCompleted == null)) {
                // The callback is created on first use and kept for later calls.
                this.preTranslate_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnpreTranslate_OperationCompleted);
            }
            // The five values keep the same order as in preTranslate_ and BeginpreTranslate_.
            this.InvokeAsync("preTranslate_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath,
                        minMatchScore}, this.preTranslate_OperationCompleted, userState);
        }
        
        /// <summary>
        /// preTranslate_Completed is invoked only when it is not null. Otherwise completion passes
        /// silently.
        /// </summary>
        private void OnpreTranslate_OperationCompleted(object arg) {
            if ((this.preTranslate_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on, since the operation returns
                // nothing.
                this.preTranslate_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void remove(string token, TmWSTmGroup wSTmGroup, TmWSTmEntry entry) {
            // The group and entry objects are serialized as SOAP-encoded values, and nothing is
            // returned. The only sign of failure is an exception.
            this.Invoke("remove", new object[] {
                        token,
                        wSTmGroup,
                        entry});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginremove(string token, TmWSTmGroup wSTmGroup, TmWSTmEntry entry, System.AsyncCallback callback, object asyncState) {
            // The removal runs in the background until Endremove is called with the returned
            // IAsyncResult.
            return this.BeginInvoke("remove", new object[] {
                        token,
                        wSTmGroup,
                        entry}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endremove(System.IAsyncResult asyncResult) {
            // Calling this is the only way to learn whether the remove begun by Beginremove
            // failed, because errors are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeAsync(string token, TmWSTmGroup wSTmGroup, TmWSTmEntry entry) {
            // userState defaults to null.
            this.removeAsync(token, wSTmGroup, entry, null);
        }
        
        /// <remarks/>
        public void removeAsync(string token, TmWSTmGroup wSTmGroup, TmWSTmEntry entry, object userState) {
            if ((this.removeOperationCompleted == null)) {
                // The callback is created once per instance and reused.
                this.removeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveOperationCompleted);
            }
            // The three values are sent in the same order as in remove and Beginremove.
            this.InvokeAsync("remove", new object[] {
                        token,
                        wSTmGroup,
                        entry}, this.removeOperationCompleted, userState);
        }
        
        /// <summary>
        /// When removeCompleted is null, the outcome of removeAsync, including any error, is
        /// dropped.
        /// </summary>
        private void OnremoveOperationCompleted(object arg) {
            if ((this.removeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are passed on. The remove returns no data.
                this.removeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup removeTM(string token, TmWSTmGroup wSTmGroup, TmWSTm tm) {
            // Unlike remove, this operation returns a value: the group object in the server's
            // reply.
            object[] results = this.Invoke("removeTM", new object[] {
                        token,
                        wSTmGroup,
                        tm});
            // The group is read back from slot 0 as a new deserialized object. The wSTmGroup
            // argument passed in is not updated by this call, so callers who want the server's
            // view must use the returned value.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveTM(string token, TmWSTmGroup wSTmGroup, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be handed to EndremoveTM to get the group back.
            return this.BeginInvoke("removeTM", new object[] {
                        token,
                        wSTmGroup,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmGroup EndremoveTM(System.IAsyncResult asyncResult) {
            // Faults from the call begun by BeginremoveTM are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // This is the same cast as the blocking removeTM. A null reply gives null.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public void removeTMAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm tm) {
            // userState defaults to null.
            this.removeTMAsync(token, wSTmGroup, tm, null);
        }
        
        /// <remarks/>
        public void removeTMAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm tm, object userState) {
            if ((this.removeTMOperationCompleted == null)) {
                // The callback is created on first use and kept in the field.
                this.removeTMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTMOperationCompleted);
            }
            // This is the same argument order as removeTM: token, group, tm.
            this.InvokeAsync("removeTM", new object[] {
                        token,
                        wSTmGroup,
                        tm}, this.removeTMOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a removeTMAsync call ends. It raises removeTMCompleted only if
        /// handlers are attached.
        /// </summary>
        private void OnremoveTMOperationCompleted(object arg) {
            if ((this.removeTMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to removeTMCompletedEventArgs so the returned group travels
                // with the status values.
                this.removeTMCompleted(this, new removeTMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup removeTM_(string token, string wSTmGroup, string tm) {
            // This is the string-keyed form of removeTM: the group and TM are named by strings,
            // but the reply is still a full TmWSTmGroup.
            object[] results = this.Invoke("removeTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm});
            // Slot 0 holds the reply group. A null reply gives null.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveTM_(string token, string wSTmGroup, string tm, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be passed to EndremoveTM_.
            return this.BeginInvoke("removeTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmGroup EndremoveTM_(System.IAsyncResult asyncResult) {
            // This blocks until the call has finished, rethrows any fault, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public void removeTM_Async(string token, string wSTmGroup, string tm) {
            // userState defaults to null.
            this.removeTM_Async(token, wSTmGroup, tm, null);
        }
        
        /// <remarks/>
        public void removeTM_Async(string token, string wSTmGroup, string tm, object userState) {
            if ((this.removeTM_OperationCompleted == null)) {
                // The callback is created once and reused by later calls.
                this.removeTM_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTM_OperationCompleted);
            }
            // The order of the strings must stay token, group, TM, as in removeTM_.
            this.InvokeAsync("removeTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm}, this.removeTM_OperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a removeTM_Async call ends. It raises removeTM_Completed only
        /// if handlers are attached, so with none the outcome is lost.
        /// </summary>
        private void OnremoveTM_OperationCompleted(object arg) {
            if ((this.removeTM_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to removeTM_CompletedEventArgs along with Error, Cancelled and
                // UserState.
                this.removeTM_Completed(this, new removeTM_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void remove_(string token, string tm, int entryId) {
            // The entry is named by its int id, which is boxed into slot 2 and sent as an integer.
            // Nothing is returned.
            this.Invoke("remove_", new object[] {
                        token,
                        tm,
                        entryId});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginremove_(string token, string tm, int entryId, System.AsyncCallback callback, object asyncState) {
            // Endremove_ must be called with the returned IAsyncResult to finish the call and see
            // any error.
            return this.BeginInvoke("remove_", new object[] {
                        token,
                        tm,
                        entryId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endremove_(System.IAsyncResult asyncResult) {
            // The reply array is ignored; this call only completes the operation and rethrows
            // faults.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void remove_Async(string token, string tm, int entryId) {
            // userState defaults to null.
            this.remove_Async(token, tm, entryId, null);
        }
        
        /// <remarks/>
        public void remove_Async(string token, string tm, int entryId, object userState) {
            if ((this.remove_OperationCompleted == null)) {
                // The callback is created on first use and kept for later calls.
                this.remove_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onremove_OperationCompleted);
            }
            // The order is token, tm, entryId, matching remove_.
            this.InvokeAsync("remove_", new object[] {
                        token,
                        tm,
                        entryId}, this.remove_OperationCompleted, userState);
        }
        
        private void Onremove_OperationCompleted(object arg) {
            if ((this.remove_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is status only, because remove_ returns nothing.
                this.remove_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry[] searchFreeform(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults) {
            // maxResults is sent unchanged. Nothing here checks its range or trims the returned
            // array to it. The two language arguments are LinguisticWSLanguage objects, serialized
            // whole.
            object[] results = this.Invoke("searchFreeform", new object[] {
                        token,
                        wSTmGroup,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults});
            // Slot 0 is the "result" element read as an array of TmWSTmEntry. A null element gives
            // null, not an empty array.
            return ((TmWSTmEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsearchFreeform(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults, System.AsyncCallback callback, object asyncState) {
            // The six values are packed just as in searchFreeform, so the request on the wire is
            // the same.
            return this.BeginInvoke("searchFreeform", new object[] {
                        token,
                        wSTmGroup,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmEntry[] EndsearchFreeform(System.IAsyncResult asyncResult) {
            // This blocks until the search has finished and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // The cast mirrors searchFreeform, so both paths return the same kind of array.
            return ((TmWSTmEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void searchFreeformAsync(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults) {
            // userState defaults to null.
            this.searchFreeformAsync(token, wSTmGroup, freeformQuery, sourceLanguage, targetLanguage, maxResults, null);
        }
        
        /// <remarks/>
        public void searchFreeformAsync(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, int maxResults, object userState) {
            if ((this.searchFreeformOperationCompleted == null)) {
                // The callback is created once per instance and reused.
                this.searchFreeformOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeformOperationCompleted);
            }
            // The callback later receives the entries in the completion args' Results, or the
            // failure in Error.
            this.InvokeAsync("searchFreeform", new object[] {
                        token,
                        wSTmGroup,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, this.searchFreeformOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a searchFreeformAsync call ends. It raises
        /// searchFreeformCompleted only if handlers are attached; otherwise the found entries are
        /// discarded.
        /// </summary>
        private void OnsearchFreeformOperationCompleted(object arg) {
            if ((this.searchFreeformCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to searchFreeformCompletedEventArgs1 so the entry array
                // reaches the event handlers.
                this.searchFreeformCompleted(this, new searchFreeformCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry[] searchFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults) {
            // This variant names the TM and both languages as strings instead of objects.
            // maxResults is again sent unchanged.
            object[] results = this.Invoke("searchFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults});
            // A null "result" element gives a null array here.
            return ((TmWSTmEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsearchFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be passed to EndsearchFreeform_.
            return this.BeginInvoke("searchFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmEntry[] EndsearchFreeform_(System.IAsyncResult asyncResult) {
            // Any fault from the search begun by BeginsearchFreeform_ is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // This is the same cast as searchFreeform_.
            return ((TmWSTmEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void searchFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults) {
            // userState defaults to null.
            this.searchFreeform_Async(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, maxResults, null);
        }
        
        /// <remarks/>
        public void searchFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults, object userState) {
            if ((this.searchFreeform_OperationCompleted == null)) {
                // The callback is created on first use and kept for later calls.
                this.searchFreeform_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchFreeform_OperationCompleted);
            }
            // The argument order matches searchFreeform_: token, wSTm, query, source, target,
            // maxResults.
            this.InvokeAsync("searchFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage,
                        maxResults}, this.searchFreeform_OperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a searchFreeform_Async call ends. It raises
        /// searchFreeform_Completed only if handlers are attached.
        /// </summary>
        private void OnsearchFreeform_OperationCompleted(object arg) {
            if ((this.searchFreeform_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to searchFreeform_CompletedEventArgs1 so the entries reach the
                // handlers.
                this.searchFreeform_Completed(this, new searchFreeform_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void setAttribute(string token, TmWSTmGroup wSTmGroup, string attributeName, string attributeValue) {
            // Sends a name and value pair for the group. Nothing is returned, so success shows
            // only as the absence of an exception.
            this.Invoke("setAttribute", new object[] {
                        token,
                        wSTmGroup,
                        attributeName,
                        attributeValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttribute(string token, TmWSTmGroup wSTmGroup, string attributeName, string attributeValue, System.AsyncCallback callback, object asyncState) {
            // EndsetAttribute must later be called with the returned IAsyncResult.
            return this.BeginInvoke("setAttribute", new object[] {
                        token,
                        wSTmGroup,
                        attributeName,
                        attributeValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetAttribute(System.IAsyncResult asyncResult) {
            // The reply array is ignored; this call only completes the operation and rethrows any
            // fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, TmWSTmGroup wSTmGroup, string attributeName, string attributeValue) {
            // userState defaults to null.
            this.setAttributeAsync(token, wSTmGroup, attributeName, attributeValue, null);
        }
        
        /// <remarks/>
        public void setAttributeAsync(string token, TmWSTmGroup wSTmGroup, string attributeName, string attributeValue, object userState) {
            if ((this.setAttributeOperationCompleted == null)) {
                // The callback is created once and reused by later calls.
                this.setAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttributeOperationCompleted);
            }
            // The order is token, group, name, value, matching setAttribute.
            this.InvokeAsync("setAttribute", new object[] {
                        token,
                        wSTmGroup,
                        attributeName,
                        attributeValue}, this.setAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a setAttributeAsync call ends. It raises setAttributeCompleted
        /// only if handlers are attached, so with none any error is lost.
        /// </summary>
        private void OnsetAttributeOperationCompleted(object arg) {
            if ((this.setAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are passed on, since setAttribute returns nothing.
                this.setAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void setFileAttribute(string token, TmWSTmGroup wSTmGroup, string name, string attachedFile) {
            // attachedFile is sent as a plain string in slot 3, like the name. Nothing is
            // returned.
            this.Invoke("setFileAttribute", new object[] {
                        token,
                        wSTmGroup,
                        name,
                        attachedFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetFileAttribute(string token, TmWSTmGroup wSTmGroup, string name, string attachedFile, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be handed to EndsetFileAttribute.
            return this.BeginInvoke("setFileAttribute", new object[] {
                        token,
                        wSTmGroup,
                        name,
                        attachedFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetFileAttribute(System.IAsyncResult asyncResult) {
            // This completes the call and rethrows any fault from it. There is no value to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, TmWSTmGroup wSTmGroup, string name, string attachedFile) {
            // userState defaults to null.
            this.setFileAttributeAsync(token, wSTmGroup, name, attachedFile, null);
        }
        
        /// <remarks/>
        public void setFileAttributeAsync(string token, TmWSTmGroup wSTmGroup, string name, string attachedFile, object userState) {
            if ((this.setFileAttributeOperationCompleted == null)) {
                // The callback is created on first use and reused.
                this.setFileAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFileAttributeOperationCompleted);
            }
            // The order is token, group, name, attachedFile, matching setFileAttribute.
            this.InvokeAsync("setFileAttribute", new object[] {
                        token,
                        wSTmGroup,
                        name,
                        attachedFile}, this.setFileAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a setFileAttributeAsync call ends. It raises
        /// setFileAttributeCompleted only if handlers are attached.
        /// </summary>
        private void OnsetFileAttributeOperationCompleted(object arg) {
            if ((this.setFileAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields reach the handlers, since no value is returned.
                this.setFileAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup setTMs(string token, TmWSTmGroup wSTmGroup, TmWSTm[] wsTms) {
            // The TM array takes a single slot, slot 2. With two TMs the object array is still
            // {token, wSTmGroup, wsTms}, three slots long, and the array is serialized whole as
            // one SOAP-encoded parameter.
            object[] results = this.Invoke("setTMs", new object[] {
                        token,
                        wSTmGroup,
                        wsTms});
            // The group comes back from slot 0 as a new object. The wSTmGroup argument is not
            // updated by this call.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTMs(string token, TmWSTmGroup wSTmGroup, TmWSTm[] wsTms, System.AsyncCallback callback, object asyncState) {
            // The array sits in slot 2 as in setTMs. The returned IAsyncResult must be passed to
            // EndsetTMs.
            return this.BeginInvoke("setTMs", new object[] {
                        token,
                        wSTmGroup,
                        wsTms}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmGroup EndsetTMs(System.IAsyncResult asyncResult) {
            // Faults from the call begun by BeginsetTMs are rethrown here before slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            // A null reply gives null.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public void setTMsAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm[] wsTms) {
            // userState defaults to null.
            this.setTMsAsync(token, wSTmGroup, wsTms, null);
        }
        
        /// <remarks/>
        public void setTMsAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm[] wsTms, object userState) {
            if ((this.setTMsOperationCompleted == null)) {
                // The callback is created once and reused by every later setTMsAsync call.
                this.setTMsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTMsOperationCompleted);
            }
            // The array again occupies one slot; the three-slot layout matches setTMs.
            this.InvokeAsync("setTMs", new object[] {
                        token,
                        wSTmGroup,
                        wsTms}, this.setTMsOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that runs when a setTMsAsync call ends. It raises setTMsCompleted only if
        /// handlers are attached; otherwise the returned group is dropped.
        /// </summary>
        private void OnsetTMsOperationCompleted(object arg) {
            if ((this.setTMsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to setTMsCompletedEventArgs so the returned group reaches the
                // handlers.
                this.setTMsCompleted(this, new setTMsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup setTMs_(string token, string wSTmGroup, string[] wsTms) {
            // This is the string-keyed form of setTMs: the group and TMs are named by strings. The
            // string array still fills just one slot, slot 2.
            object[] results = this.Invoke("setTMs_", new object[] {
                        token,
                        wSTmGroup,
                        wsTms});
            // Slot 0 is read as a full TmWSTmGroup, even though the request named everything by
            // string.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTMs_(string token, string wSTmGroup, string[] wsTms, System.AsyncCallback callback, object asyncState) {
            // The layout is the same as setTMs_, with the whole string array in slot 2. callback
            // and asyncState pass through to BeginInvoke unchanged.
            return this.BeginInvoke("setTMs_", new object[] {
                        token,
                        wSTmGroup,
                        wsTms}, callback, asyncState);
        }
    }
}
