#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingWSScopingConfigurationService", Namespace="http://webservices.garsavel.com/")]
    public class ScopingWSScopingConfigurationService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getSortedRangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSortedRanges_OperationCompleted;
        
        private getSortedRangesCompletedEventHandler getSortedRangesCompletedEvent;
        
        private getSortedRanges_CompletedEventHandler getSortedRanges_CompletedEvent;

        /// <remarks/>
        public ScopingWSScopingConfigurationService() {
            this.Url = "http://localhost:8080/ws/services/ScopingWSScopingConfiguration";
        }

		public event getSortedRangesCompletedEventHandler getSortedRangesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getSortedRangesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getSortedRangesCompletedEvent -= value;
            }
        }
        
        public event getSortedRanges_CompletedEventHandler getSortedRanges_Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getSortedRanges_CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getSortedRanges_CompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopingConfigur" +
            "ation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopingConfigur" +
            "ation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopeRange[] getSortedRanges(string token, ScopingWSScopingConfiguration wSScopingConfiguration, bool descending) {
            object[] results = this.Invoke("getSortedRanges", new object[] {
                        token,
                        wSScopingConfiguration,
                        descending});
            return ((ScopingWSScopeRange[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSortedRanges(string token, ScopingWSScopingConfiguration wSScopingConfiguration, bool descending, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSortedRanges", new object[] {
                        token,
                        wSScopingConfiguration,
                        descending}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopeRange[] EndgetSortedRanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopeRange[])(results[0]));
        }
        
        /// <remarks/>
        public void getSortedRangesAsync(string token, ScopingWSScopingConfiguration wSScopingConfiguration, bool descending) {
            this.getSortedRangesAsync(token, wSScopingConfiguration, descending, null);
        }
        
        /// <remarks/>
        public void getSortedRangesAsync(string token, ScopingWSScopingConfiguration wSScopingConfiguration, bool descending, object userState) {
            if ((this.getSortedRangesOperationCompleted == null)) {
                this.getSortedRangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSortedRangesOperationCompleted);
            }
            this.InvokeAsync("getSortedRanges", new object[] {
                        token,
                        wSScopingConfiguration,
                        descending}, this.getSortedRangesOperationCompleted, userState);
        }
        
        private void OngetSortedRangesOperationCompleted(object arg) {
            if ((this.getSortedRangesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSortedRangesCompletedEvent(this, new getSortedRangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopingConfigur" +
            "ation", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.ScopingWSScopingConfigur" +
            "ation")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public ScopingWSScopeRange[] getSortedRanges_(string token, string wSScopingConfiguration, bool descending) {
            object[] results = this.Invoke("getSortedRanges_", new object[] {
                        token,
                        wSScopingConfiguration,
                        descending});
            return ((ScopingWSScopeRange[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSortedRanges_(string token, string wSScopingConfiguration, bool descending, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSortedRanges_", new object[] {
                        token,
                        wSScopingConfiguration,
                        descending}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScopingWSScopeRange[] EndgetSortedRanges_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScopingWSScopeRange[])(results[0]));
        }
        
        /// <remarks/>
        public void getSortedRanges_Async(string token, string wSScopingConfiguration, bool descending) {
            this.getSortedRanges_Async(token, wSScopingConfiguration, descending, null);
        }
        
        /// <remarks/>
        public void getSortedRanges_Async(string token, string wSScopingConfiguration, bool descending, object userState) {
            if ((this.getSortedRanges_OperationCompleted == null)) {
                this.getSortedRanges_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSortedRanges_OperationCompleted);
            }
            this.InvokeAsync("getSortedRanges_", new object[] {
                        token,
                        wSScopingConfiguration,
                        descending}, this.getSortedRanges_OperationCompleted, userState);
        }
        
        private void OngetSortedRanges_OperationCompleted(object arg) {
            if ((this.getSortedRanges_CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSortedRanges_CompletedEvent(this, new getSortedRanges_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
