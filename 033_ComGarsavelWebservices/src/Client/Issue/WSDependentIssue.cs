/*
 * Client-side wrapper for a dependent issue: it holds an IssueWSDependentIssue data object and
 * sends each remote operation to an IssueWSDependentIssueService at the wrapper's url. Each remote
 * method borrows a service from this class's private static list through getWebService, sends
 * tokenParameter with the data object, and hands the service back with returnWebService in a
 * finally block, so it goes back even when the call throws. Results are wrapped entry by entry
 * into client types, with this object as their parent. The task property only edits the local data
 * object, and a call such as update is what sends it.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Issue {
    public class WSDependentIssue : WSIssue {
        /// <summary>
        /// Private to this class and separate from the lists in WSIssue and WSIndependentIssue, so
        /// each getWebService call here draws from a list that only this class's methods use.
        /// </summary>
        private static IList services = new ArrayList();

        /// <summary>
        /// base() runs first and the data object is then replaced, so afterwards the cast in
        /// getWSDependentIssueDataTransferObject finds an IssueWSDependentIssue.
        /// </summary>
        public WSDependentIssue() : base(){
            this.dataTransferObject = new IssueWSDependentIssue();
        }
        
        public WSDependentIssue(WSObject wSObject) : base(wSObject, new IssueWSDependentIssue()) {
        }
        
        /// <summary>
        /// Wraps the given data object as it is. Because the parameter has the general data
        /// WSObject type, a value of another type only fails later, at the cast in
        /// getWSDependentIssueDataTransferObject.
        /// </summary>
        public WSDependentIssue(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
        }
        
        public IssueWSDependentIssue getWSDependentIssueDataTransferObject() {
            return (IssueWSDependentIssue)this.dataTransferObject;
        }
        
        /// <summary>
        /// A null data object gives null instead of an empty wrapper. WSIssue.createWSIssue sends
        /// IssueWSDependentIssue values here.
        /// </summary>
        public static WSDependentIssue createWSDependentIssue(WSObject wSObject, IssueWSDependentIssue wSDependentIssue) {
            if (wSDependentIssue == null) {
                return null;
            }
            return new WSDependentIssue(wSObject, wSDependentIssue);
        }

        /// <summary>
        /// Appends this endpoint's name to the base url, so a base of X gives
        /// X/IssueWSDependentIssue.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url) {
            IssueWSDependentIssueService _service = new IssueWSDependentIssueService();
            _service.Url = url + "/IssueWSDependentIssue";
            return _service;
        }
        
        /// <summary>
        /// Two wrappers are equal only when they have the same runtime type, both data objects are
        /// non-null and their ids are equal. Two distinct wrappers with null data objects are never
        /// equal.
        /// </summary>
        public override bool Equals(object o) {
            if (this == o) return true;
            if (o == null) return false;
            if (!this.GetType().Equals(o.GetType())) return false;
            IssueWSDependentIssue wSDependentIssue = this.getWSDependentIssueDataTransferObject();
            IssueWSDependentIssue t = ((WSDependentIssue)(o)).getWSDependentIssueDataTransferObject();
            if (wSDependentIssue == null || t == null) {
                return false;
            }
            if (!wSDependentIssue.id.Equals(t.id)) { return false; } ;
            return true;
        }
        
        /// <summary>
        /// Hashes only id, to stay consistent with Equals. For example, id 7 gives 31 * 1 + 7 = 38,
        /// and a null data object gives 0.
        /// </summary>
        public override int GetHashCode() {
            int result = 1;
            IssueWSDependentIssue wSDependentIssue = this.getWSDependentIssueDataTransferObject();
            if (wSDependentIssue == null) {
                return 0;
            }
            result = 31 * result + wSDependentIssue.id;
            return result;
        }
        
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] {"getId"});
        
        /// <summary>
        /// True only for the exact, case-sensitive string getId.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }

        #pragma warning disable 0108
        public WSTask getTask {
            get {
                // The stored WorkflowWSTask is wrapped through WSTask.createWSTask on each read,
                // with this issue as parent. A null task gives null.
                WorkflowWSTask method_result = this.getWSDependentIssueDataTransferObject().task;
                if (method_result == null) {
                    return null;
                }
                WSTask result = null;
                result = (method_result == null ? null :
                              WSTask.createWSTask(this, method_result));
                return result;
            }
            // Stores the wrapper's underlying WorkflowWSTask, or null when the value is null. The
            // server sees the change only when update or update2 sends the data object.
            set {
                WSTask task = value;
                WorkflowWSTask t = null;
                t = (task == null ? null :
                         task.getWSTaskDataTransferObject());
                this.getWSDependentIssueDataTransferObject().task = t;
            }
        }
        #pragma warning restore 0108

        public override string getAttribute(string attributeName) {
            // The cast expects getWebService to yield an IssueWSDependentIssueService from this
            // class's list.
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                string _result = _service.getAttribute(tokenParameter, this.getWSDependentIssueDataTransferObject(), attributeName);
                return _result;
            } finally { returnWebService(services, _service); }
        }
        
        public override WSIssueHistory[] getHistory() {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                IssueWSIssueHistory[] _result = _service.getHistory(tokenParameter, this.getWSDependentIssueDataTransferObject());
                // The result keeps the service's length and order, and null entries stay null
                // instead of being wrapped.
                WSIssueHistory[] result = new WSIssueHistory[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSIssueHistory.createWSIssueHistory(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Uses the explicit token and issue id instead of tokenParameter and this object's data
        /// object. This instance only supplies the url and the parent for the wrapped entries.
        /// </summary>
        public override WSIssueHistory[] getHistory_(string token, int wSIssue) {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                IssueWSIssueHistory[] _result = _service.getHistory_(token, wSIssue);
                WSIssueHistory[] result = new WSIssueHistory[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSIssueHistory.createWSIssueHistory(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        public override void setAttribute(string attributeName, string attributeValue) {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                _service.setAttribute(tokenParameter, this.getWSDependentIssueDataTransferObject(), attributeName, attributeValue);
            } finally { returnWebService(services, _service); }
        }
        
        public override void setFileAttribute(string name, string attachedFile) {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                // addAttachment gets the same service instance before the call, so it acts on the
                // instance that then sends setFileAttribute.
                addAttachment(attachedFile, _service);
                _service.setFileAttribute(tokenParameter, this.getWSDependentIssueDataTransferObject(), name, attachedFile);
            } finally { returnWebService(services, _service); }
        }
        
        public override void update() {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                _service.update(tokenParameter, this.getWSDependentIssueDataTransferObject());
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Delegates to the virtual update2, so an override of update2 also changes what this
        /// overload does.
        /// </summary>
        public virtual void update(IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            update2(status, severity, notes);
        }
        
        public virtual void update2(IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                _service.update2(tokenParameter, this.getWSDependentIssueDataTransferObject(), status, severity, notes);
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Only the token and id are sent, so the local data object is neither read nor changed.
        /// </summary>
        public virtual void update2_(string token, int wSDependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string notes) {
            IssueWSDependentIssueService _service = (IssueWSDependentIssueService)getWebService(services, url);
            try {
                _service.update2_(token, wSDependentIssue, status, severity, notes);
            } finally { returnWebService(services, _service); }
        }
    }
}
