/*
 * Base client wrapper for an issue: it holds an IssueWSIssue data object, exposes its fields as
 * properties, and sends remote calls to an IssueWSIssueService at the wrapper's url plus
 * /IssueWSIssue. createWSIssue picks the subclass wrapper that matches the runtime type of a data
 * object. WSDependentIssue and WSIndependentIssue override the remote methods to use their own
 * services and static lists. Each remote method here borrows a service from the private static
 * list through getWebService, calls it with tokenParameter, and returns it with returnWebService
 * in a finally block. Property setters change only the local data object until update sends it.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Issue {
    public class WSIssue : WSObject {
        /// <summary>
        /// Used only by the methods of this class. The subclasses keep their own lists for their
        /// own service types.
        /// </summary>
        private static IList services = new ArrayList();

        public static readonly int MODE_VIEW_TASKS = 34;
        public static readonly int MODE_VIEW_ASSIGNED_OR_CLAIMED_TASKS = 51;
        public static readonly int MODE_VIEW_ASSIGNED = 17;
        public static readonly int MODE_VIEW_LOCALE_AND_WORKGROUP = 9;
        public static readonly int MODE_VIEW_ALLOWED = 3;
        
        /// <summary>
        /// base() runs first and the data object is then set, so getWSIssueDataTransferObject finds
        /// an IssueWSIssue.
        /// </summary>
        public WSIssue() : base(){
            this.dataTransferObject = new IssueWSIssue();
        }
        
        public WSIssue(WSObject wSObject) : base(wSObject, new IssueWSIssue()) {
        }
        
        public WSIssue(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
        }
        
        public IssueWSIssue getWSIssueDataTransferObject() {
            return (IssueWSIssue)this.dataTransferObject;
        }
        
        /// <summary>
        /// Checks IssueWSIndependentIssue, then IssueWSDependentIssue, and falls back to a plain
        /// WSIssue, so the wrapper's runtime type follows the data object. This matters because
        /// Equals compares GetType: a WSIssue and a WSDependentIssue with the same id are not
        /// equal.
        /// </summary>
        public static WSIssue createWSIssue(WSObject wSObject, IssueWSIssue wSIssue) {
            if (wSIssue == null) {
                return null;
            }
            if (wSIssue is IssueWSIndependentIssue) {
                return WSIndependentIssue.createWSIndependentIssue(wSObject, ((IssueWSIndependentIssue)(wSIssue)));
            }
            if (wSIssue is IssueWSDependentIssue) {
                return WSDependentIssue.createWSDependentIssue(wSObject, ((IssueWSDependentIssue)(wSIssue)));
            }
            return new WSIssue(wSObject, wSIssue);
        }

        /// <summary>
        /// Builds the endpoint from the base url, so a base of X gives X/IssueWSIssue.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url) {
            IssueWSIssueService _service = new IssueWSIssueService();
            _service.Url = url + "/IssueWSIssue";
            return _service;
        }
        
        /// <summary>
        /// Equal only with the same runtime type, both data objects non-null and equal ids. A
        /// wrapper with a null data object equals only itself.
        /// </summary>
        public override bool Equals(object o) {
            if (this == o) return true;
            if (o == null) return false;
            if (!this.GetType().Equals(o.GetType())) return false;
            IssueWSIssue wSIssue = this.getWSIssueDataTransferObject();
            IssueWSIssue t = ((WSIssue)(o)).getWSIssueDataTransferObject();
            if (wSIssue == null || t == null) {
                return false;
            }
            if (!wSIssue.id.Equals(t.id)) { return false; } ;
            return true;
        }
        
        /// <summary>
        /// Uses only id, to agree with Equals. For example, id 3 gives 31 * 1 + 3 = 34, and a null
        /// data object gives 0.
        /// </summary>
        public override int GetHashCode() {
            int result = 1;
            IssueWSIssue wSIssue = this.getWSIssueDataTransferObject();
            if (wSIssue == null) {
                return 0;
            }
            result = 31 * result + wSIssue.id;
            return result;
        }
        
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] {"getId"});
        
        /// <summary>
        /// True only for the exact, case-sensitive string getId. The subclasses keep the same
        /// single-entry list.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }

        #pragma warning disable 0108
        /// <summary>
        /// Reads and writes go straight to the data object with no wrapping, unlike the lastHistory
        /// property below.
        /// </summary>
        public IssueWSIssueSeverity getIssueSeverity {
            get {
                return this.getWSIssueDataTransferObject().issueSeverity;
            }
            set {
                this.getWSIssueDataTransferObject().issueSeverity = value;
            }
        }
        #pragma warning restore 0108

        #pragma warning disable 0108
        public IssueWSIssueType getIssueType {
            get {
                return this.getWSIssueDataTransferObject().issueType;
            }
            set {
                this.getWSIssueDataTransferObject().issueType = value;
            }
        }
        #pragma warning restore 0108

        #pragma warning disable 0108
        public IssueWSIssueStatus getIssueStatus {
            get {
                return this.getWSIssueDataTransferObject().issueStatus;
            }
            set {
                this.getWSIssueDataTransferObject().issueStatus = value;
            }
        }
        #pragma warning restore 0108

        #pragma warning disable 0108
        public string getTitle {
            get {
                string method_result = this.getWSIssueDataTransferObject().title;
                return method_result;
            }
            set {
                this.getWSIssueDataTransferObject().title = value;
            }
        }
        #pragma warning restore 0108

        #pragma warning disable 0108
        public WSIssueHistory getLastHistory {
            get {
                // The stored IssueWSIssueHistory is wrapped through
                // WSIssueHistory.createWSIssueHistory on each read, with this issue as parent. A
                // null value gives null.
                IssueWSIssueHistory method_result = this.getWSIssueDataTransferObject().lastHistory;
                if (method_result == null) {
                    return null;
                }
                WSIssueHistory result = null;
                result = (method_result == null ? null :
                              WSIssueHistory.createWSIssueHistory(this, method_result));
                return result;
            }
            // Stores the wrapper's underlying IssueWSIssueHistory, or null when the value is null.
            // The server sees it only when the data object is next sent.
            set {
                WSIssueHistory lastHistory = value;
                IssueWSIssueHistory t = null;
                t = (lastHistory == null ? null :
                         lastHistory.getWSIssueHistoryDataTransferObject());
                this.getWSIssueDataTransferObject().lastHistory = t;
            }
        }
        #pragma warning restore 0108

        #pragma warning disable 0108
        /// <summary>
        /// Returns the data object's own array reference, so changing its elements changes the data
        /// object too.
        /// </summary>
        public string[] getAttributes {
            get {
                string[] method_result = this.getWSIssueDataTransferObject().attributes;
                return method_result;
            }
            set {
                this.getWSIssueDataTransferObject().attributes = value;
            }
        }
        #pragma warning restore 0108

        /// <summary>
        /// Sends the whole local data object with the attribute name. The value comes from the
        /// service, not from the local attributes array.
        /// </summary>
        public virtual string getAttribute(string attributeName) {
            IssueWSIssueService _service = (IssueWSIssueService)getWebService(services, url);
            try {
                string _result = _service.getAttribute(tokenParameter, this.getWSIssueDataTransferObject(), attributeName);
                return _result;
            } finally { returnWebService(services, _service); }
        }
        
        public virtual WSIssueHistory[] getHistory() {
            IssueWSIssueService _service = (IssueWSIssueService)getWebService(services, url);
            try {
                IssueWSIssueHistory[] _result = _service.getHistory(tokenParameter, this.getWSIssueDataTransferObject());
                // The result keeps the service's length and order, and null entries stay null.
                WSIssueHistory[] result = new WSIssueHistory[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSIssueHistory.createWSIssueHistory(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Queries by the explicit token and id only. This instance supplies the url and the parent
        /// for the wrapped entries.
        /// </summary>
        public virtual WSIssueHistory[] getHistory_(string token, int wSIssue) {
            IssueWSIssueService _service = (IssueWSIssueService)getWebService(services, url);
            try {
                IssueWSIssueHistory[] _result = _service.getHistory_(token, wSIssue);
                WSIssueHistory[] result = new WSIssueHistory[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSIssueHistory.createWSIssueHistory(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        public virtual void setAttribute(string attributeName, string attributeValue) {
            IssueWSIssueService _service = (IssueWSIssueService)getWebService(services, url);
            try {
                _service.setAttribute(tokenParameter, this.getWSIssueDataTransferObject(), attributeName, attributeValue);
            } finally { returnWebService(services, _service); }
        }
        
        public virtual void setFileAttribute(string name, string attachedFile) {
            IssueWSIssueService _service = (IssueWSIssueService)getWebService(services, url);
            try {
                // addAttachment runs on the same service instance before setFileAttribute, so it
                // acts on the instance that sends the request.
                addAttachment(attachedFile, _service);
                _service.setFileAttribute(tokenParameter, this.getWSIssueDataTransferObject(), name, attachedFile);
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// The only method here that pushes the local edits made through the property setters to
        /// the service.
        /// </summary>
        public virtual void update() {
            IssueWSIssueService _service = (IssueWSIssueService)getWebService(services, url);
            try {
                _service.update(tokenParameter, this.getWSIssueDataTransferObject());
            } finally { returnWebService(services, _service); }
        }
    }
}
