/*
 * Client-side SOAP RPC calls for a group of remote lookup operations. Each call returns TmWSTmHit
 * arrays, or jagged arrays for the lookupAll family. Most operations come in three calling styles:
 * a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an
 * event-based Async call through InvokeAsync. The Async style uses a lazily created
 * SendOrPostCallback field for each operation, and its handler raises that operation's Completed
 * event. Variants whose names end in an underscore take plain strings where the others take
 * TmWSTmGroup and LinguisticWSLanguage objects. Variants numbered 2 add minimumScore, and some of
 * them also add doRepair.
 */
namespace Com.Garsavel.Webservices.Data {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Nothing is raised when insert_Completed is null, so a completed insert with no
        /// subscriber drops its result and any error without trace.
        /// </summary>
        private void Oninsert_OperationCompleted(object arg) {
            // Runs as the posted completion callback for the insert_ operation, after the base
            // class has finished the request and built the argument object.
            if ((this.insert_Completed != null)) {
                // The cast assumes the base class always posts an InvokeCompletedEventArgs; any
                // other argument type would throw InvalidCastException here, on the posting
                // thread.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged, so a failed
                // or cancelled call reaches subscribers through these args rather than as a thrown
                // exception.
                this.insert_Completed(this, new insert_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Invoke finds the serialization metadata by the name "lookup", which must match the
            // name of this attributed method. It sends the array entries in order as the RPC
            // parameters and blocks until the response arrives. A SOAP fault comes back as a
            // thrown SoapException.
            object[] results = base.Invoke("lookup", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            // Element 0 holds the value the response returned under the "result" element. A null
            // result casts to null, and a value of another type throws InvalidCastException.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once with the same five-entry parameter array that lookup
            // sends. The callback fires when the response is ready, and the returned IAsyncResult
            // must later be handed to Endlookup.
            return base.BeginInvoke("lookup", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] Endlookup(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running, and any error from the request or a
            // SOAP fault is thrown here rather than in Beginlookup.
            object[] results = base.EndInvoke(asyncResult);
            // Uses the same positional rule as the blocking call: the return value is always at
            // index 0.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Passing null as userState means the completion args carry a null UserState, which
            // cannot tell overlapping calls apart.
            this.lookupAsync(token, wSTmGroup, searchText, sourceLanguage, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            // The delegate is built on first use and kept in the field. Every later lookupAsync
            // call reuses it, so the same handler receives every lookup completion.
            if ((this.lookupOperationCompleted == null)) {
                // The delegate is bound to this instance, so completions reach this proxy's
                // lookupCompleted event rather than those of another proxy.
                this.lookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupOperationCompleted);
            }
            // InvokeAsync captures the synchronization context current at this call, so the
            // handler runs there; in a UI application that is the UI thread. userState comes back
            // unchanged as UserState.
            this.InvokeAsync("lookup", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Target of lookupOperationCompleted: it turns the untyped completion into
        /// lookupCompletedEventArgs1 for the lookupCompleted event.
        /// </summary>
        private void OnlookupOperationCompleted(object arg) {
            // When lookupCompleted is null the completion is silently discarded.
            if ((this.lookupCompleted != null)) {
                // The base class posts an InvokeCompletedEventArgs, and the cast relies on that.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied as they are, so subscribers see Error and Cancelled
                // exactly as the base class recorded them.
                this.lookupCompleted(this, new lookupCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup2(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            // Seven values go out in this fixed order. minimumScore and doRepair are boxed into
            // the object array as a double and a bool. For example, lookup2(t, g, "x", s, d, 0.75,
            // true) sends 0.75 as the sixth parameter and true as the seventh.
            object[] results = base.Invoke("lookup2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            // Index 0 is the sole return value; the cast yields null when the response result is
            // null.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup2(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            // Same seven-entry array as lookup2, so the parameter order here must stay in step
            // with the attributed lookup2 method that supplies the serialization metadata.
            return base.BeginInvoke("lookup2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] Endlookup2(System.IAsyncResult asyncResult) {
            // Blocks until the lookup2 call started by Beginlookup2 completes, then rethrows any
            // failure from it.
            object[] results = base.EndInvoke(asyncResult);
            // The return value is cast exactly as in lookup2.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookup2Async(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            // Forwards to the full overload with a null userState.
            this.lookup2Async(token, wSTmGroup, searchText, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        /// <remarks/>
        public void lookup2Async(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, object userState) {
            // The completion delegate is created once and cached for every later lookup2Async
            // call.
            if ((this.lookup2OperationCompleted == null)) {
                // Binds to Onlookup2OperationCompleted, which raises lookup2Completed.
                this.lookup2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2OperationCompleted);
            }
            // The method name string "lookup2" must match the attributed method name; the typed
            // parameters reach the service only through this array.
            this.InvokeAsync("lookup2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookup2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookup2Async; raises lookup2Completed with typed args when a
        /// handler is attached.
        /// </summary>
        private void Onlookup2OperationCompleted(object arg) {
            // With no handler attached, the completed lookup2 result and any error are not passed
            // on.
            if ((this.lookup2Completed != null)) {
                // The cast depends on the base class posting an InvokeCompletedEventArgs as the
                // argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion in lookup2CompletedEventArgs1 so handlers get the same
                // four values in typed form.
                this.lookup2Completed(this, new lookup2CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookup2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            // This variant sends plain strings for the group and both languages in place of
            // TmWSTmGroup and LinguisticWSLanguage objects. The order is still token, wSTm,
            // searchText, source, target, minimumScore, doRepair.
            object[] results = base.Invoke("lookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            // The first result slot is cast to TmWSTmHit[]; a null response value stays null.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlookup2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            // Starts lookup2_ without blocking; complete it with Endlookup2_ using the returned
            // IAsyncResult.
            return base.BeginInvoke("lookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] Endlookup2_(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the lookup2_ call to finish and rethrows any fault it raised.
            object[] results = base.EndInvoke(asyncResult);
            // Same positional read as lookup2_: the result is at index 0.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookup2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            // The shorter overload supplies null as userState.
            this.lookup2_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        /// <remarks/>
        public void lookup2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, object userState) {
            // Lazily creates the cached delegate shared by all lookup2_Async calls.
            if ((this.lookup2_OperationCompleted == null)) {
                // Points completions at Onlookup2_OperationCompleted.
                this.lookup2_OperationCompleted = new System.Threading.SendOrPostCallback(this.Onlookup2_OperationCompleted);
            }
            // Sends "lookup2_" with the seven string and value parameters; userState is returned
            // through UserState.
            this.InvokeAsync("lookup2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookup2_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookup2_Async; it builds lookup2_CompletedEventArgs1 for
        /// lookup2_Completed.
        /// </summary>
        private void Onlookup2_OperationCompleted(object arg) {
            // Nothing is raised while lookup2_Completed is null.
            if ((this.lookup2_Completed != null)) {
                // The cast relies on InvokeAsync having posted an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged.
                this.lookup2_Completed(this, new lookup2_CompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // searchTexts is sent as one array-valued parameter and is not split into separate
            // calls. The reply is a single jagged array, TmWSTmHit[][].
            object[] results = base.Invoke("lookupAll", new object[] {
                        token,
                        wSTmGroup,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage});
            // Index 0 is cast to the jagged type; a null result stays null, and an outer entry may
            // itself be null if the response carries one.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupAll(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of lookupAll with the same five-entry array; finish it through
            // EndlookupAll.
            return base.BeginInvoke("lookupAll", new object[] {
                        token,
                        wSTmGroup,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[][] EndlookupAll(System.IAsyncResult asyncResult) {
            // Waits for the lookupAll response if it has not yet arrived, and rethrows any error
            // from it.
            object[] results = base.EndInvoke(asyncResult);
            // The result is read from index 0 as a jagged array, as in lookupAll.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public void lookupAllAsync(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Forwards with a null userState.
            this.lookupAllAsync(token, wSTmGroup, searchTexts, sourceLanguage, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupAllAsync(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            // The delegate is created on first use and kept for later lookupAllAsync calls.
            if ((this.lookupAllOperationCompleted == null)) {
                // Binds to OnlookupAllOperationCompleted.
                this.lookupAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAllOperationCompleted);
            }
            // The searchTexts array is passed as a single entry of the parameter array, not spread
            // into separate entries.
            this.InvokeAsync("lookupAll", new object[] {
                        token,
                        wSTmGroup,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, this.lookupAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupAllAsync; raises lookupAllCompleted with
        /// lookupAllCompletedEventArgs.
        /// </summary>
        private void OnlookupAllOperationCompleted(object arg) {
            // With lookupAllCompleted null, the result of the call is not passed on.
            if ((this.lookupAllCompleted != null)) {
                // The cast assumes the posted argument is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the typed args.
                this.lookupAllCompleted(this, new lookupAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll2(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            // Seven parameters go out in order, with searchTexts as one array and minimumScore and
            // doRepair boxed. For example, sending three search texts still produces one call with
            // a seven-entry array.
            object[] results = base.Invoke("lookupAll2", new object[] {
                        token,
                        wSTmGroup,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            // The jagged result at index 0 is cast; null stays null.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupAll2(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            // Starts lookupAll2 without blocking, with the same seven-entry parameter array.
            return base.BeginInvoke("lookupAll2", new object[] {
                        token,
                        wSTmGroup,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[][] EndlookupAll2(System.IAsyncResult asyncResult) {
            // Blocks until lookupAll2 finishes and rethrows its failure, if any.
            object[] results = base.EndInvoke(asyncResult);
            // Reads the jagged result from index 0.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public void lookupAll2Async(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair) {
            // Forwards with a null userState.
            this.lookupAll2Async(token, wSTmGroup, searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        /// <remarks/>
        public void lookupAll2Async(string token, TmWSTmGroup wSTmGroup, string[] searchTexts, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, bool doRepair, object userState) {
            // Creates the cached lookupAll2 completion delegate once.
            if ((this.lookupAll2OperationCompleted == null)) {
                // Binds to OnlookupAll2OperationCompleted.
                this.lookupAll2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAll2OperationCompleted);
            }
            // The name "lookupAll2" selects the serialization metadata of the attributed method,
            // so the array order must match that method's parameters.
            this.InvokeAsync("lookupAll2", new object[] {
                        token,
                        wSTmGroup,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookupAll2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupAll2Async; converts the raw args for lookupAll2Completed.
        /// </summary>
        private void OnlookupAll2OperationCompleted(object arg) {
            // Completion is dropped when lookupAll2Completed is null.
            if ((this.lookupAll2Completed != null)) {
                // The cast relies on the base class's posted argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values in lookupAll2CompletedEventArgs.
                this.lookupAll2Completed(this, new lookupAll2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll2_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            // String-based form of lookupAll2: wSTm and the two language codes are sent as
            // strings, with searchTexts as one array entry.
            object[] results = base.Invoke("lookupAll2_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair});
            // The jagged result is read from slot 0.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupAll2_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of lookupAll2_; pair it with EndlookupAll2_.
            return base.BeginInvoke("lookupAll2_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[][] EndlookupAll2_(System.IAsyncResult asyncResult) {
            // Waits for and finishes the lookupAll2_ call; errors surface here.
            object[] results = base.EndInvoke(asyncResult);
            // Casts the first result to TmWSTmHit[][].
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public void lookupAll2_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            // Supplies null as userState.
            this.lookupAll2_Async(token, wSTm, searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair, null);
        }
        
        /// <remarks/>
        public void lookupAll2_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair, object userState) {
            // The lookupAll2_ completion delegate is built on first use and reused after that.
            if ((this.lookupAll2_OperationCompleted == null)) {
                // Binds to OnlookupAll2_OperationCompleted.
                this.lookupAll2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAll2_OperationCompleted);
            }
            // Sends "lookupAll2_" with seven entries; the completion is posted to the context
            // captured here.
            this.InvokeAsync("lookupAll2_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore,
                        doRepair}, this.lookupAll2_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupAll2_Async; raises lookupAll2_Completed.
        /// </summary>
        private void OnlookupAll2_OperationCompleted(object arg) {
            // Nothing is raised when lookupAll2_Completed is null.
            if ((this.lookupAll2_Completed != null)) {
                // The cast expects an InvokeCompletedEventArgs from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four values into lookupAll2_CompletedEventArgs unchanged.
                this.lookupAll2_Completed(this, new lookupAll2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[][] lookupAll_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage) {
            // String-based form of lookupAll with five parameters and no minimumScore or doRepair.
            object[] results = base.Invoke("lookupAll_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage});
            // The jagged result at index 0 is cast; null passes through.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupAll_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, System.AsyncCallback callback, object asyncState) {
            // Starts lookupAll_ asynchronously with the same five entries.
            return base.BeginInvoke("lookupAll_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[][] EndlookupAll_(System.IAsyncResult asyncResult) {
            // Finishes lookupAll_ and rethrows any error raised during the call.
            object[] results = base.EndInvoke(asyncResult);
            // The return value sits at index 0.
            return ((TmWSTmHit[][])(results[0]));
        }
        
        /// <remarks/>
        public void lookupAll_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage) {
            // Forwards with a null userState.
            this.lookupAll_Async(token, wSTm, searchTexts, sourceLanguage, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupAll_Async(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, object userState) {
            // Creates the lookupAll_ completion delegate once and caches it.
            if ((this.lookupAll_OperationCompleted == null)) {
                // Binds to OnlookupAll_OperationCompleted.
                this.lookupAll_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupAll_OperationCompleted);
            }
            // The completion is posted to the context current at this call, carrying userState
            // back.
            this.InvokeAsync("lookupAll_", new object[] {
                        token,
                        wSTm,
                        searchTexts,
                        sourceLanguage,
                        targetLanguage}, this.lookupAll_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupAll_Async; builds lookupAll_CompletedEventArgs.
        /// </summary>
        private void OnlookupAll_OperationCompleted(object arg) {
            // The result is discarded when lookupAll_Completed is null.
            if ((this.lookupAll_Completed != null)) {
                // The cast relies on the posted argument being an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion values are forwarded as they are.
                this.lookupAll_Completed(this, new lookupAll_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Same five-parameter shape as lookup, sent under the operation name "lookupByTarget",
            // which must match this attributed method.
            object[] results = base.Invoke("lookupByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            // The single-level hit array at index 0 is cast; null stays null.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupByTarget(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of lookupByTarget; finish it with EndlookupByTarget.
            return base.BeginInvoke("lookupByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] EndlookupByTarget(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error from lookupByTarget.
            object[] results = base.EndInvoke(asyncResult);
            // Reads the result from index 0.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupByTargetAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // Forwards with a null userState.
            this.lookupByTargetAsync(token, wSTmGroup, searchText, sourceLanguage, targetLanguage, null);
        }
        
        /// <remarks/>
        public void lookupByTargetAsync(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, object userState) {
            // Lazily creates the cached lookupByTarget completion delegate.
            if ((this.lookupByTargetOperationCompleted == null)) {
                // Binds to OnlookupByTargetOperationCompleted.
                this.lookupByTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTargetOperationCompleted);
            }
            // Sends the five entries and posts the completion, with userState, to the captured
            // context.
            this.InvokeAsync("lookupByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage}, this.lookupByTargetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupByTargetAsync; raises lookupByTargetCompleted.
        /// </summary>
        private void OnlookupByTargetOperationCompleted(object arg) {
            // Nothing happens when lookupByTargetCompleted is null.
            if ((this.lookupByTargetCompleted != null)) {
                // The cast assumes the base class posted an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into lookupByTargetCompletedEventArgs.
                this.lookupByTargetCompleted(this, new lookupByTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget2(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            // Six parameters go out: minimumScore is boxed as a double and there is no doRepair
            // entry. For example, a minimumScore of 0.5 becomes the sixth and last entry.
            object[] results = base.Invoke("lookupByTarget2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            // The hit array at index 0 is cast; null stays null.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupByTarget2(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            // Starts lookupByTarget2 with the same six entries; pair it with EndlookupByTarget2.
            return base.BeginInvoke("lookupByTarget2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] EndlookupByTarget2(System.IAsyncResult asyncResult) {
            // Blocks until the call ends and rethrows its failure.
            object[] results = base.EndInvoke(asyncResult);
            // Returns the value from slot 0.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupByTarget2Async(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            // Supplies null as userState.
            this.lookupByTarget2Async(token, wSTmGroup, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        /// <remarks/>
        public void lookupByTarget2Async(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore, object userState) {
            // Creates the lookupByTarget2 completion delegate only once.
            if ((this.lookupByTarget2OperationCompleted == null)) {
                // Binds to OnlookupByTarget2OperationCompleted.
                this.lookupByTarget2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTarget2OperationCompleted);
            }
            // Six entries in the same order as the blocking method; userState comes back in
            // UserState.
            this.InvokeAsync("lookupByTarget2", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupByTarget2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupByTarget2Async; builds lookupByTarget2CompletedEventArgs.
        /// </summary>
        private void OnlookupByTarget2OperationCompleted(object arg) {
            // The result is dropped when lookupByTarget2Completed is null.
            if ((this.lookupByTarget2Completed != null)) {
                // The cast relies on the posted argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged.
                this.lookupByTarget2Completed(this, new lookupByTarget2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            // String-based form of lookupByTarget2 with six parameters; the group and languages
            // are sent as strings.
            object[] results = base.Invoke("lookupByTarget2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            // Casts slot 0 to TmWSTmHit[].
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlookupByTarget2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of lookupByTarget2_.
            return base.BeginInvoke("lookupByTarget2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, callback, asyncState);
        }
        
        /// <remarks/>
        public TmWSTmHit[] EndlookupByTarget2_(System.IAsyncResult asyncResult) {
            // Waits for lookupByTarget2_ to finish and rethrows any error.
            object[] results = base.EndInvoke(asyncResult);
            // Reads the result from index 0.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <remarks/>
        public void lookupByTarget2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            // Forwards with a null userState.
            this.lookupByTarget2_Async(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, null);
        }
        
        /// <remarks/>
        public void lookupByTarget2_Async(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, object userState) {
            // The delegate is built on first use and shared by later lookupByTarget2_Async calls.
            if ((this.lookupByTarget2_OperationCompleted == null)) {
                // Binds to OnlookupByTarget2_OperationCompleted.
                this.lookupByTarget2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlookupByTarget2_OperationCompleted);
            }
            // Posts the completion, with userState, to the context current at this call.
            this.InvokeAsync("lookupByTarget2_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore}, this.lookupByTarget2_OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for lookupByTarget2_Async; raises lookupByTarget2_Completed.
        /// </summary>
        private void OnlookupByTarget2_OperationCompleted(object arg) {
            // Nothing is raised when lookupByTarget2_Completed is null.
            if ((this.lookupByTarget2_Completed != null)) {
                // The cast expects an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values in lookupByTarget2_CompletedEventArgs.
                this.lookupByTarget2_Completed(this, new lookupByTarget2_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            // String-based form of lookupByTarget: five parameters in the order token, wSTm,
            // searchText, source language, target language, sent synchronously.
            object[] results = base.Invoke("lookupByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage});
            // The return value is read from index 0; a null response result yields null.
            return ((TmWSTmHit[])(results[0]));
        }
    }
}
