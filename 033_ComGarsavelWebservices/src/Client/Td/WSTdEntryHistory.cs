/*
 * Wraps an entry history record held in a TdWSTdEntryHistory data object, following the same
 * pattern as WSTdEntry. The attributes property reads and writes the data object directly. Each
 * remote method borrows a TdWSTdEntryHistoryService proxy through the class-wide services list,
 * sends the data object with tokenParameter, and returns the proxy in a finally block. Equality
 * and hashing depend only on the record id.
 */
namespace Com.Garsavel.Webservices.Client.Td
{
    using System;
    using System.Collections;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using Com.Garsavel.Webservices;
    using Com.Garsavel.Webservices.Client;
    using Com.Garsavel.Webservices.Data;
    using Microsoft.Web.Services2;
    using Microsoft.Web.Services2.Messaging;
    using WSObject = Com.Garsavel.Webservices.Client.WSObject;

    public class WSTdEntryHistory : WSObject {

        /// <summary>
        /// This is a separate static field from the one in WSTdEntry, so history proxies and entry
        /// proxies never share a list.
        /// </summary>
        private static System.Collections.IList services = new ArrayList();
        
        /// <summary>
        /// Only getId is treated as an identifier property, matched with exact, case-sensitive
        /// string equality.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] {
                                                                               "getId",
                                                                               });
    
        public WSTdEntryHistory() {
            dataTransferObject = new TdWSTdEntryHistory();
        }
    
        public WSTdEntryHistory(WSObject wSObject) : 
                base(wSObject, new TdWSTdEntryHistory()) {
        }

        /// <summary>
        /// The data object must be a TdWSTdEntryHistory, or getWSTdEntryHistoryDataTransferObject
        /// throws InvalidCastException.
        /// </summary>
        public WSTdEntryHistory(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
            base(wSObject, dataObject) {
        }

        public TdWSTdEntryHistory getWSTdEntryHistoryDataTransferObject() {
            return (TdWSTdEntryHistory) dataTransferObject;
        }

        /// <summary>
        /// Returns null for a null record, so getPredecessor can pass a service result straight in.
        /// </summary>
        public static WSTdEntryHistory createWSTdEntryHistory(WSObject wSObject, TdWSTdEntryHistory wSTdEntryHistory) {
            if (wSTdEntryHistory == null) {
                return null;
            }
            return new WSTdEntryHistory(wSObject, wSTdEntryHistory);
        }


        /// <summary>
        /// Appends the service name to the base url, so a base of x/ws becomes
        /// x/ws/TdWSTdEntryHistory.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(String url) {
            TdWSTdEntryHistoryService webService = new TdWSTdEntryHistoryService();
            webService.Url = url + "/TdWSTdEntryHistory";
            return webService;
        }


        public override bool Equals(object o) {
            if (this == o) {
                return true;
            }
            // Requires the exact same runtime type, so instances of a subclass never compare equal
            // to this class.
            if (o == null || !GetType().Equals(o.GetType())) {
                return false;
            }

            WSTdEntryHistory tmp = (WSTdEntryHistory)o;
            TdWSTdEntryHistory lhs = getWSTdEntryHistoryDataTransferObject();
            TdWSTdEntryHistory rhs = tmp.getWSTdEntryHistoryDataTransferObject();
            // Wrappers without data objects are unequal unless they are the same reference.
            if (lhs == null || rhs == null) {
                return false;
            }

            if (!lhs.id.Equals(rhs.id)) {
                return false;
            }
            return true;
        }


        public override int GetHashCode() {
            int result = 1;
            TdWSTdEntryHistory dataObject = getWSTdEntryHistoryDataTransferObject();
            if (dataObject == null) {
                return 0;
            }

            // The result is 31 + id; for example, id 12 gives 43, consistent with the id-only
            // Equals.
            result = 31 * result + dataObject.id;
            return result;
        }

	
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }

		
        /// <summary>
        /// Local only; changing attributes here does not call the service.
        /// </summary>
        public string[] getAttributes {
            get {
                string[] __ret = getWSTdEntryHistoryDataTransferObject().attributes;
            
                return __ret;
            }
            set {
                getWSTdEntryHistoryDataTransferObject().attributes = value; 
            }
        }


	public virtual string getAttribute(string attributeName) {
        TdWSTdEntryHistoryService webService = (TdWSTdEntryHistoryService) getWebService(services, url);
        try {
            string __ret = webService.getAttribute(tokenParameter, getWSTdEntryHistoryDataTransferObject(), attributeName);
	        return __ret;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// The predecessor is parented to this history record, so following a chain of predecessors
	/// adds one more parent level per call.
	/// </summary>
	public virtual WSTdEntryHistory getPredecessor() {
        TdWSTdEntryHistoryService webService = (TdWSTdEntryHistoryService) getWebService(services, url);
        try {
            TdWSTdEntryHistory __ret = webService.getPredecessor(tokenParameter, getWSTdEntryHistoryDataTransferObject());
            WSTdEntryHistory __wsReturn = null;
            __wsReturn = __ret == null ? null : createWSTdEntryHistory(this, __ret);
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual void setAttribute(string attributeName, string attributeValue) {
        TdWSTdEntryHistoryService webService = (TdWSTdEntryHistoryService) getWebService(services, url);
        try {
            webService.setAttribute(tokenParameter, getWSTdEntryHistoryDataTransferObject(), attributeName, attributeValue);
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// The attachment is added to the same proxy before the setFileAttribute request is sent.
	/// </summary>
	public virtual void setFileAttribute(string name, string attachedFile) {
        TdWSTdEntryHistoryService webService = (TdWSTdEntryHistoryService) getWebService(services, url);
        try {
            addAttachment(attachedFile, webService);
            webService.setFileAttribute(tokenParameter, getWSTdEntryHistoryDataTransferObject(), name, attachedFile);
        } finally {
            returnWebService(services, webService);
        }
	}
    }
}
