namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {

        // Declared twice: the field-like copies of these six events in TmWSTmGroupService.cs are
        // the ones built.
#if false
        /// <summary>
        /// Add and remove are marked Synchronized, which for an instance member locks this proxy
        /// object, so two threads subscribing at once cannot lose each other's delegate when it is
        /// combined into vp.
        /// </summary>
        public event setTMs_CompletedEventHandler setTMs_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vp += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vp -= value;
            }
        }
        
        /// <summary>
        /// This uses the same locking as setTMs_Completed. Any other code that locks this proxy
        /// instance will contend with subscriptions here.
        /// </summary>
        public event setWriteTMCompletedEventHandler setWriteTMCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vq += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vq -= value;
            }
        }
        
        /// <summary>
        /// This event also locks the proxy, so vr is changed only while that lock is held.
        /// </summary>
        public event setWriteTM_CompletedEventHandler setWriteTM_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vr += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vr -= value;
            }
        }
        
        /// <summary>
        /// Subscription follows the same synchronized add and remove. Removing a handler that was
        /// never added leaves vs unchanged.
        /// </summary>
        public event updateCompletedEventHandler15 updateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vs += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vs -= value;
            }
        }
        
        /// <summary>
        /// Adding the same handler twice makes it run twice, and one remove drops only the last
        /// copy of it.
        /// </summary>
        public event updateWithAssetCompletedEventHandler updateWithAssetCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vt += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vt -= value;
            }
        }
        
        /// <summary>
        /// Passing null to add or remove leaves vu as it was, because combining or removing a null
        /// delegate returns the other operand.
        /// </summary>
        public event updateWithAsset_CompletedEventHandler updateWithAsset_Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vu += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vu -= value;
            }
        }
#endif
        
        /// <summary>
        /// The empty first argument is the SOAPAction, so requests carry an empty SOAPAction
        /// header. Both namespaces must match the ones the server declares, or it will not
        /// recognise the elements. The return value is read from the response element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup addTM(string token, TmWSTmGroup wSTmGroup, TmWSTm tm) {
            // Invoke finds this method by the name string and serializes the array by position.
            // The string must therefore equal the method name, and the array must keep the
            // parameter order. A SOAP fault surfaces here as a SoapException.
            object[] results = this.Invoke("addTM", new object[] {
                        token,
                        wSTmGroup,
                        tm});
            // The reply holds its single return value at index 0. A reference cast lets null
            // through, so a null element there comes back as a null group.
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <summary>
        /// This is the callback style. The callback is invoked when the call completes and is not
        /// posted to a SynchronizationContext.
        /// </summary>
        public System.IAsyncResult BeginaddTM(string token, TmWSTmGroup wSTmGroup, TmWSTm tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addTM", new object[] {
                        token,
                        wSTmGroup,
                        tm}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must come from BeginaddTM on this same proxy. EndInvoke blocks until the
        /// reply arrives and rethrows any fault.
        /// </summary>
        public TmWSTmGroup EndaddTM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup)(results[0]));
        }
        
        /// <summary>
        /// This passes a null userState, so handlers cannot tell this call apart from other addTM
        /// calls made the same way.
        /// </summary>
        public void addTMAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm tm) {
            this.addTMAsync(token, wSTmGroup, tm, null);
        }
        
        /// <summary>
        /// This is the event-based style. Completion is posted through the SynchronizationContext
        /// captured when this runs, so a call made on a UI thread has its completed handler run on
        /// that thread. A non-null userState must not be shared by two calls still in flight.
        /// </summary>
        public void addTMAsync(string token, TmWSTmGroup wSTmGroup, TmWSTm tm, object userState) {
            // The completion delegate is built once and reused for every later addTM call on this
            // proxy. Two threads racing here each build a delegate to the same method, so either
            // one serves.
            if ((this.addTMOperationCompleted == null)) {
                this.addTMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTMOperationCompleted);
            }
            this.InvokeAsync("addTM", new object[] {
                        token,
                        wSTmGroup,
                        tm}, this.addTMOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync hands to the callback. Its Results,
        /// Error, Cancelled and UserState are passed into the typed args unchanged.
        /// </summary>
        private void OnaddTMOperationCompleted(object arg) {
            // When addTMCompleted is null the completion goes nowhere, including any error it
            // carried.
            if ((this.addTMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addTMCompleted(this, new addTMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This has the same shape as addTM, but the group and memory are sent as plain strings to
        /// the separate server method addTM_. The reply is still a typed group.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmGroup addTM_(string token, string wSTmGroup, string tm) {
            // The trailing underscore is part of the method name the server sees, and it is also
            // the name Invoke looks up on this class.
            object[] results = this.Invoke("addTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm});
            return ((TmWSTmGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginaddTM_(string token, string wSTmGroup, string tm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must come from BeginaddTM_, not BeginaddTM. results[0] is cast to a
        /// group just as in EndaddTM.
        /// </summary>
        public TmWSTmGroup EndaddTM_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmGroup)(results[0]));
        }
        
        public void addTM_Async(string token, string wSTmGroup, string tm) {
            this.addTM_Async(token, wSTmGroup, tm, null);
        }
        
        /// <summary>
        /// This uses its own cached completion delegate, so addTM and addTM_ completions reach
        /// different handlers.
        /// </summary>
        public void addTM_Async(string token, string wSTmGroup, string tm, object userState) {
            if ((this.addTM_OperationCompleted == null)) {
                this.addTM_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTM_OperationCompleted);
            }
            this.InvokeAsync("addTM_", new object[] {
                        token,
                        wSTmGroup,
                        tm}, this.addTM_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Only addTM_Completed is raised, and nothing happens when it is null.
        /// </summary>
        private void OnaddTM_OperationCompleted(object arg) {
            if ((this.addTM_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addTM_Completed(this, new addTM_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because apply sends back no value, so the result array from
        /// Invoke is ignored.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void apply(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation) {
            this.Invoke("apply", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation});
        }
        
        public System.IAsyncResult Beginapply(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("apply", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation}, callback, asyncState);
        }
        
        /// <summary>
        /// This only waits for completion and rethrows a fault. There is no value to return.
        /// </summary>
        public void Endapply(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void applyAsync(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation) {
            this.applyAsync(token, wSTmGroup, assetTranslation, null);
        }
        
        public void applyAsync(string token, TmWSTmGroup wSTmGroup, AssetWSAssetTranslation assetTranslation, object userState) {
            if ((this.applyOperationCompleted == null)) {
                this.applyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapplyOperationCompleted);
            }
            this.InvokeAsync("apply", new object[] {
                        token,
                        wSTmGroup,
                        assetTranslation}, this.applyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs are used because apply yields no result. Handlers get only
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OnapplyOperationCompleted(object arg) {
            if ((this.applyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.applyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This string form of apply takes a source and a target path. The four values are sent in
        /// this order, starting with the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        public void apply_(string token, string tm, string sourcePath, string targetPath) {
            this.Invoke("apply_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath});
        }
        
        public System.IAsyncResult Beginapply_(string token, string tm, string sourcePath, string targetPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("apply_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must come from Beginapply_. Like Endapply, this waits and rethrows but
        /// returns nothing.
        /// </summary>
        public void Endapply_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void apply_Async(string token, string tm, string sourcePath, string targetPath) {
            this.apply_Async(token, tm, sourcePath, targetPath, null);
        }
        
        public void apply_Async(string token, string tm, string sourcePath, string targetPath, object userState) {
            if ((this.apply_OperationCompleted == null)) {
                this.apply_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onapply_OperationCompleted);
            }
            this.InvokeAsync("apply_", new object[] {
                        token,
                        tm,
                        sourcePath,
                        targetPath}, this.apply_OperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the same void completion as apply, raised through apply_Completed instead of
        /// applyCompleted.
        /// </summary>
        private void Onapply_OperationCompleted(object arg) {
            if ((this.apply_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.apply_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The group and both languages are serialized as SOAP-encoded objects. The int reply is
        /// read from the result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int deleteFreeform(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("deleteFreeform", new object[] {
                        token,
                        wSTmGroup,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage});
            // The unboxing cast needs results[0] to hold a boxed int. A null there throws instead
            // of yielding 0.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteFreeform(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFreeform", new object[] {
                        token,
                        wSTmGroup,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// The asynchronous reply is subject to the same unboxing rule as deleteFreeform.
        /// </summary>
        public int EnddeleteFreeform(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void deleteFreeformAsync(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.deleteFreeformAsync(token, wSTmGroup, freeformQuery, sourceLanguage, targetLanguage, null);
        }
        
        public void deleteFreeformAsync(string token, TmWSTmGroup wSTmGroup, string freeformQuery, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.deleteFreeformOperationCompleted == null)) {
                this.deleteFreeformOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFreeformOperationCompleted);
            }
            this.InvokeAsync("deleteFreeform", new object[] {
                        token,
                        wSTmGroup,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, this.deleteFreeformOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results are passed whole to deleteFreeformCompletedEventArgs, and the int is read from
        /// there, not here.
        /// </summary>
        private void OndeleteFreeformOperationCompleted(object arg) {
            if ((this.deleteFreeformCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFreeformCompleted(this, new deleteFreeformCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the string variant. It names the target with wSTm instead of a group, and the
        /// languages travel as strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int deleteFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("deleteFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// This unboxes the same way as EnddeleteFreeform and must be paired with
        /// BegindeleteFreeform_.
        /// </summary>
        public int EnddeleteFreeform_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void deleteFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage) {
            this.deleteFreeform_Async(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, null);
        }
        
        public void deleteFreeform_Async(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.deleteFreeform_OperationCompleted == null)) {
                this.deleteFreeform_OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFreeform_OperationCompleted);
            }
            this.InvokeAsync("deleteFreeform_", new object[] {
                        token,
                        wSTm,
                        freeformQuery,
                        sourceLanguage,
                        targetLanguage}, this.deleteFreeform_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Only deleteFreeform_Completed is raised, and only when it has a handler.
        /// </summary>
        private void OndeleteFreeform_OperationCompleted(object arg) {
            if ((this.deleteFreeform_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFreeform_Completed(this, new deleteFreeform_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Callers should allow for a null array as well as an empty one, since the cast on the
        /// result passes null through.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            object[] results = this.Invoke("exactLookup", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <summary>
        /// Arguments must stay in the order token, group, text, source language, target language to
        /// match exactLookup.
        /// </summary>
        public System.IAsyncResult BeginexactLookup(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookupAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.exactLookupAsync(token, wSTmGroup, searchText, sourceLanguage, targetLanguage, null);
        }
        
        /// <summary>
        /// Completion caching works per proxy as in addTMAsync. Handlers of exactLookupCompleted
        /// receive the hits through exactLookupCompletedEventArgs.
        /// </summary>
        public void exactLookupAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.exactLookupOperationCompleted == null)) {
                this.exactLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookupOperationCompleted);
            }
            this.InvokeAsync("exactLookup", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookupOperationCompleted, userState);
        }
        
        private void OnexactLookupOperationCompleted(object arg) {
            if ((this.exactLookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookupCompleted(this, new exactLookupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike exactLookup, this takes an asset and a target locale instead of a language pair,
        /// plus maxResults sent as an int element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup2(string token, TmWSTmGroup wSTmGroup, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults) {
            // maxResults is sent exactly as given. This proxy neither checks its range nor trims
            // the returned array.
            object[] results = this.Invoke("exactLookup2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookup2(string token, TmWSTmGroup wSTmGroup, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult must come from BeginexactLookup2. The hits array may be null, as in the
        /// blocking call.
        /// </summary>
        public TmWSTmHit[] EndexactLookup2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookup2Async(string token, TmWSTmGroup wSTmGroup, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults) {
            this.exactLookup2Async(token, wSTmGroup, searchText, associatedAsset, targetLocale, maxResults, null);
        }
        
        public void exactLookup2Async(string token, TmWSTmGroup wSTmGroup, string searchText, AssetWSAsset associatedAsset, UserWSLocale targetLocale, int maxResults, object userState) {
            if ((this.exactLookup2OperationCompleted == null)) {
                this.exactLookup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookup2OperationCompleted);
            }
            this.InvokeAsync("exactLookup2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, this.exactLookup2OperationCompleted, userState);
        }
        
        private void OnexactLookup2OperationCompleted(object arg) {
            if ((this.exactLookup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookup2Completed(this, new exactLookup2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the string form of exactLookup2. The asset and locale become strings while
        /// maxResults stays an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookup2_(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults) {
            object[] results = this.Invoke("exactLookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookup2_(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, callback, asyncState);
        }
        
        /// <summary>
        /// This pairs only with BeginexactLookup2_. The hit array is cast the same way as in the
        /// typed variant.
        /// </summary>
        public TmWSTmHit[] EndexactLookup2_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookup2_Async(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults) {
            this.exactLookup2_Async(token, wSTm, searchText, associatedAsset, targetLocale, maxResults, null);
        }
        
        public void exactLookup2_Async(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults, object userState) {
            if ((this.exactLookup2_OperationCompleted == null)) {
                this.exactLookup2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookup2_OperationCompleted);
            }
            this.InvokeAsync("exactLookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        associatedAsset,
                        targetLocale,
                        maxResults}, this.exactLookup2_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Only exactLookup2_Completed is raised, and only when it has a handler.
        /// </summary>
        private void OnexactLookup2_OperationCompleted(object arg) {
            if ((this.exactLookup2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookup2_Completed(this, new exactLookup2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument list is identical to exactLookup but is sent to exactLookupByTarget.
        /// Swapping the two methods still compiles and silently changes which lookup runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookupByTarget(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // The name string decides the server operation, so it must stay exactly
            // exactLookupByTarget.
            object[] results = this.Invoke("exactLookupByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookupByTarget(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookupByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        public TmWSTmHit[] EndexactLookupByTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookupByTargetAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            this.exactLookupByTargetAsync(token, wSTmGroup, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void exactLookupByTargetAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            if ((this.exactLookupByTargetOperationCompleted == null)) {
                this.exactLookupByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookupByTargetOperationCompleted);
            }
            this.InvokeAsync("exactLookupByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookupByTargetOperationCompleted, userState);
        }
        
        private void OnexactLookupByTargetOperationCompleted(object arg) {
            if ((this.exactLookupByTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookupByTargetCompleted(this, new exactLookupByTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the string form of exactLookupByTarget, with the memory passed as wSTm and both
        /// languages as strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] exactLookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            object[] results = this.Invoke("exactLookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmHit[])(results[0]));
        }
        
        public System.IAsyncResult BeginexactLookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("exactLookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// This pairs only with BeginexactLookupByTarget_. A null result passes through the cast
        /// unchanged.
        /// </summary>
        public TmWSTmHit[] EndexactLookupByTarget_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TmWSTmHit[])(results[0]));
        }
        
        public void exactLookupByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            this.exactLookupByTarget_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, null);
        }
        
        public void exactLookupByTarget_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, object userState) {
            if ((this.exactLookupByTarget_OperationCompleted == null)) {
                this.exactLookupByTarget_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnexactLookupByTarget_OperationCompleted);
            }
            this.InvokeAsync("exactLookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.exactLookupByTarget_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Only exactLookupByTarget_Completed is raised, and only when it has a handler. Otherwise
        /// the result and any error are not reported.
        /// </summary>
        private void OnexactLookupByTarget_OperationCompleted(object arg) {
            if ((this.exactLookupByTarget_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exactLookupByTarget_Completed(this, new exactLookupByTarget_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
