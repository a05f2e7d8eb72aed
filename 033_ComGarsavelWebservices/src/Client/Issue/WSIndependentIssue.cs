/*
 * Client-side wrapper for an independent issue: it holds an IssueWSIndependentIssue data object
 * and sends remote calls to an IssueWSIndependentIssueService at the wrapper's url plus
 * /IssueWSIndependentIssue. Every remote method borrows a service from this class's private static
 * list with getWebService and returns it through returnWebService in a finally block, so it goes
 * back even when the call or the argument conversion throws. The locale and workgroup properties
 * translate between client wrappers and user data objects. getAllAssignees and update2 convert
 * user and role arrays in both directions, keeping length, order and null entries.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Issue {
    public class WSIndependentIssue : WSIssue {
        /// <summary>
        /// Private to this class and separate from the lists in WSIssue and WSDependentIssue, so
        /// getWebService here draws only from services that this class's methods hand back.
        /// </summary>
        private static IList services = new ArrayList();

        /// <summary>
        /// base() runs first and the data object is then replaced, so the cast in
        /// getWSIndependentIssueDataTransferObject finds an IssueWSIndependentIssue.
        /// </summary>
        public WSIndependentIssue() : base(){
            this.dataTransferObject = new IssueWSIndependentIssue();
        }
        
        public WSIndependentIssue(WSObject wSObject) : base(wSObject, new IssueWSIndependentIssue()) {
        }
        
        /// <summary>
        /// Wraps the given data object unchanged. A value that is not an IssueWSIndependentIssue
        /// fails only later, at the cast in getWSIndependentIssueDataTransferObject.
        /// </summary>
        public WSIndependentIssue(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
        }
        
        public IssueWSIndependentIssue getWSIndependentIssueDataTransferObject() {
            return (IssueWSIndependentIssue)this.dataTransferObject;
        }
        
        /// <summary>
        /// A null data object gives null rather than an empty wrapper. WSIssue.createWSIssue routes
        /// IssueWSIndependentIssue values here.
        /// </summary>
        public static WSIndependentIssue createWSIndependentIssue(WSObject wSObject, IssueWSIndependentIssue wSIndependentIssue) {
            if (wSIndependentIssue == null) {
                return null;
            }
            return new WSIndependentIssue(wSObject, wSIndependentIssue);
        }

        /// <summary>
        /// Builds the endpoint from the base url, so a base of X gives X/IssueWSIndependentIssue.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url) {
            IssueWSIndependentIssueService _service = new IssueWSIndependentIssueService();
            _service.Url = url + "/IssueWSIndependentIssue";
            return _service;
        }
        
        /// <summary>
        /// Two wrappers are equal only with the same runtime type, non-null data objects on both
        /// sides and equal ids. A wrapper whose data object is null equals only itself.
        /// </summary>
        public override bool Equals(object o) {
            if (this == o) return true;
            if (o == null) return false;
            if (!this.GetType().Equals(o.GetType())) return false;
            IssueWSIndependentIssue wSIndependentIssue = this.getWSIndependentIssueDataTransferObject();
            IssueWSIndependentIssue t = ((WSIndependentIssue)(o)).getWSIndependentIssueDataTransferObject();
            if (wSIndependentIssue == null || t == null) {
                return false;
            }
            if (!wSIndependentIssue.id.Equals(t.id)) { return false; } ;
            return true;
        }
        
        /// <summary>
        /// Hashes only id, to match Equals. For example, id 12 gives 31 * 1 + 12 = 43, and a null
        /// data object gives 0.
        /// </summary>
        public override int GetHashCode() {
            int result = 1;
            IssueWSIndependentIssue wSIndependentIssue = this.getWSIndependentIssueDataTransferObject();
            if (wSIndependentIssue == null) {
                return 0;
            }
            result = 31 * result + wSIndependentIssue.id;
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
        public WSLocale getLocale {
            get {
                // The stored UserWSLocale is wrapped through WSLocale.createWSLocale on each read,
                // with this issue as parent. A null locale gives null.
                UserWSLocale method_result = this.getWSIndependentIssueDataTransferObject().locale;
                if (method_result == null) {
                    return null;
                }
                WSLocale result = null;
                result = (method_result == null ? null :
                              WSLocale.createWSLocale(this, method_result));
                return result;
            }
            // Stores the wrapper's UserWSLocale, or null when the value is null. The server sees
            // the change only when a call such as update sends the data object.
            set {
                WSLocale locale = value;
                UserWSLocale t = null;
                t = (locale == null ? null :
                         locale.getWSLocaleDataTransferObject());
                this.getWSIndependentIssueDataTransferObject().locale = t;
            }
        }
        #pragma warning restore 0108

        #pragma warning disable 0108
        public WSWorkgroup getWorkgroup {
            get {
                // The stored UserWSWorkgroup is wrapped through WSWorkgroup.createWSWorkgroup on
                // each read, with this issue as parent. A missing workgroup gives null.
                UserWSWorkgroup method_result = this.getWSIndependentIssueDataTransferObject().workgroup;
                if (method_result == null) {
                    return null;
                }
                WSWorkgroup result = null;
                result = (method_result == null ? null :
                              WSWorkgroup.createWSWorkgroup(this, method_result));
                return result;
            }
            // Stores the wrapper's UserWSWorkgroup, or null when the value is null. The change
            // stays local until the data object is next sent.
            set {
                WSWorkgroup workgroup = value;
                UserWSWorkgroup t = null;
                t = (workgroup == null ? null :
                         workgroup.getWSWorkgroupDataTransferObject());
                this.getWSIndependentIssueDataTransferObject().workgroup = t;
            }
        }
        #pragma warning restore 0108

        public virtual WSUser[] getAllAssignees() {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                // Sends the current local data object with tokenParameter. Each returned
                // UserWSUser is wrapped with this issue as parent, in the same order, and null
                // entries stay null.
                UserWSUser[] _result = _service.getAllAssignees(tokenParameter, this.getWSIndependentIssueDataTransferObject());
                WSUser[] result = new WSUser[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSUser.createWSUser(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Takes an explicit token and issue id instead of tokenParameter and the local data
        /// object. This instance only gives the url and the parent for the wrapped users.
        /// </summary>
        public virtual WSUser[] getAllAssignees_(string token, int wSIndependentIssue) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                UserWSUser[] _result = _service.getAllAssignees_(token, wSIndependentIssue);
                WSUser[] result = new WSUser[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSUser.createWSUser(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        public override string getAttribute(string attributeName) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                string _result = _service.getAttribute(tokenParameter, this.getWSIndependentIssueDataTransferObject(), attributeName);
                return _result;
            } finally { returnWebService(services, _service); }
        }
        
        public override WSIssueHistory[] getHistory() {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                // The result has the same length and order as the service's array, with null
                // entries left as null.
                IssueWSIssueHistory[] _result = _service.getHistory(tokenParameter, this.getWSIndependentIssueDataTransferObject());
                WSIssueHistory[] result = new WSIssueHistory[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSIssueHistory.createWSIssueHistory(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Ignores this object's data object and token and queries by the given token and id. The
        /// returned entries are still parented to this instance.
        /// </summary>
        public override WSIssueHistory[] getHistory_(string token, int wSIssue) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                IssueWSIssueHistory[] _result = _service.getHistory_(token, wSIssue);
                WSIssueHistory[] result = new WSIssueHistory[_result.Length];
                for(int i = 0; i < result.Length; i++) result[i] = _result[i] == null ? null
                                                                                          : WSIssueHistory.createWSIssueHistory(this, _result[i]);
                return result;
            } finally { returnWebService(services, _service); }
        }
        
        public override void setAttribute(string attributeName, string attributeValue) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                _service.setAttribute(tokenParameter, this.getWSIndependentIssueDataTransferObject(), attributeName, attributeValue);
            } finally { returnWebService(services, _service); }
        }
        
        public override void setFileAttribute(string name, string attachedFile) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                // addAttachment runs on the same service instance before setFileAttribute, so it
                // acts on the instance that sends the request.
                addAttachment(attachedFile, _service);
                _service.setFileAttribute(tokenParameter, this.getWSIndependentIssueDataTransferObject(), name, attachedFile);
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Sends the whole local data object, including any locale or workgroup set through the
        /// properties above.
        /// </summary>
        public override void update() {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                _service.update(tokenParameter, this.getWSIndependentIssueDataTransferObject());
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Delegates to the virtual update2, so an override of update2 also changes this overload.
        /// </summary>
        public virtual void update(IssueWSIssueStatus status, IssueWSIssueSeverity severity, WSRole[] roleAssignees, WSUser[] userAssignees, string notes) {
            update2(status, severity, roleAssignees, userAssignees, notes);
        }
        
        public virtual void update2(IssueWSIssueStatus status, IssueWSIssueSeverity severity, WSRole[] roleAssignees, WSUser[] userAssignees, string notes) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                // Both arrays must be non-null, because their Length is read. A null element
                // becomes a null entry, so roles [r1, null] become [r1's UserWSRole, null]. The
                // conversion runs after the service is borrowed, so an exception here still
                // reaches the finally block.
                UserWSRole[] t = new UserWSRole[roleAssignees.Length];
                for(int i = 0; i < t.Length; i++) t[i] = roleAssignees[i] == null ? null
                                                                                      : roleAssignees[i].getWSRoleDataTransferObject();
                UserWSUser[] t_1_trans = new UserWSUser[userAssignees.Length];
                for(int i = 0; i < t_1_trans.Length; i++) t_1_trans[i] = userAssignees[i] == null ? null
                                                                                                      : userAssignees[i].getWSUserDataTransferObject();
                _service.update2(tokenParameter, this.getWSIndependentIssueDataTransferObject(), status, severity, t, t_1_trans, notes);
            } finally { returnWebService(services, _service); }
        }
        
        /// <summary>
        /// Passes the string assignee arrays through unchanged, using the explicit token and id in
        /// place of tokenParameter and the local data object.
        /// </summary>
        public virtual void update2_(string token, int wSIndependentIssue, IssueWSIssueStatus status, IssueWSIssueSeverity severity, string[] roleAssignees, string[] userAssignees, string notes) {
            IssueWSIndependentIssueService _service = (IssueWSIndependentIssueService)getWebService(services, url);
            try {
                _service.update2_(token, wSIndependentIssue, status, severity, roleAssignees, userAssignees, notes);
            } finally { returnWebService(services, _service); }
        }
    }
}
