/*
 * Wraps an entry record held in a TdWSTdEntry data object and exposes both its fields and the
 * remote operations on it. The properties read and write the data object directly, converting
 * nested term records to and from WSTdTerm wrappers. Each remote method borrows a
 * TdWSTdEntryService proxy through the class-wide services list, sends the current data object
 * with tokenParameter, wraps any returned records with this instance as parent, and hands the
 * proxy back in a finally block. Methods that take token, td and entryId name the entry by those
 * values and send no data object. Equality and hashing rest only on the record's id.
 */
namespace Com.Garsavel.Webservices.Client.Td
{
    using System;
    using System.Collections;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using Com.Garsavel.Webservices;
    using Com.Garsavel.Webservices.Client;
    using Com.Garsavel.Webservices.Client.Linguistic;
    using Com.Garsavel.Webservices.Data;
    using Microsoft.Web.Services2;
    using Microsoft.Web.Services2.Messaging;
    using WSObject = Com.Garsavel.Webservices.Client.WSObject;

    public class WSTdEntry : WSObject {

        /// <summary>
        /// Static, so all instances of this class share one list; every remote method below passes
        /// it to both getWebService and returnWebService.
        /// </summary>
        private static System.Collections.IList services = new ArrayList();
        
        /// <summary>
        /// Only getId counts as an identifier property; IsIdentifierProperty matches names against
        /// this list with exact, case-sensitive string equality.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] {
                                                                               "getId",
                                                                               });
    
        /// <summary>
        /// Starts with an empty data object and no parent wrapper.
        /// </summary>
        public WSTdEntry() {
            dataTransferObject = new TdWSTdEntry();
        }
    
        /// <summary>
        /// Takes the parent wrapper from wSObject and gives it a fresh, empty data object.
        /// </summary>
        public WSTdEntry(WSObject wSObject) : 
                base(wSObject, new TdWSTdEntry()) {
        }

        /// <summary>
        /// The data object must really be a TdWSTdEntry, or the cast in
        /// getWSTdEntryDataTransferObject throws InvalidCastException on first use.
        /// </summary>
        public WSTdEntry(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
            base(wSObject, dataObject) {
        }

        public TdWSTdEntry getWSTdEntryDataTransferObject() {
            return (TdWSTdEntry) dataTransferObject;
        }

        /// <summary>
        /// Returns null for a null record, so service results that may be null can be passed
        /// straight in, as the remote methods below do.
        /// </summary>
        public static WSTdEntry createWSTdEntry(WSObject wSObject, TdWSTdEntry wSTdEntry) {
            if (wSTdEntry == null) {
                return null;
            }
            return new WSTdEntry(wSObject, wSTdEntry);
        }


        /// <summary>
        /// The proxy address is the base url plus the service name, so a base of x/ws becomes
        /// x/ws/TdWSTdEntry; a base ending in a slash would give a double slash.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(String url) {
            TdWSTdEntryService webService = new TdWSTdEntryService();
            webService.Url = url + "/TdWSTdEntry";
            return webService;
        }


        public override bool Equals(object o) {
            if (this == o) {
                return true;
            }
            // Requires the exact same runtime type, so an instance of a subclass never equals a
            // WSTdEntry, even with the same id.
            if (o == null || !GetType().Equals(o.GetType())) {
                return false;
            }

            WSTdEntry tmp = (WSTdEntry)o;
            TdWSTdEntry lhs = getWSTdEntryDataTransferObject();
            TdWSTdEntry rhs = tmp.getWSTdEntryDataTransferObject();
            // Two distinct wrappers without data objects are unequal, while GetHashCode gives both
            // 0, which still keeps the hash contract.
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
            TdWSTdEntry dataObject = getWSTdEntryDataTransferObject();
            if (dataObject == null) {
                return 0;
            }

            // Since result starts at 1, this is 31 + id; for example, id 5 gives 36. It matches
            // Equals, which also compares only id.
            result = 31 * result + dataObject.id;
            return result;
        }

	
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }

		
        /// <summary>
        /// Like the other properties here, this only reads and writes the local data object, with
        /// no remote call; changes reach the server only when a remote method such as update sends
        /// the data object.
        /// </summary>
        public TdWSTdValidationStatus getTdValidationStatus {
            get {
                return getWSTdEntryDataTransferObject().tdValidationStatus;    
            }
            set {
                getWSTdEntryDataTransferObject().tdValidationStatus = value; 
            }
        }

        public string getValidationStatus {
            get {
                string __ret = getWSTdEntryDataTransferObject().validationStatus;
            
                return __ret;
            }
            set {
                getWSTdEntryDataTransferObject().validationStatus = value; 
            }
        }

        public string[] getAttributes {
            get {
                string[] __ret = getWSTdEntryDataTransferObject().attributes;
            
                return __ret;
            }
            set {
                getWSTdEntryDataTransferObject().attributes = value; 
            }
        }

        /// <summary>
        /// Builds new WSTdTerm wrappers on every read, each parented to this entry, and keeps null
        /// slots as null; a null array gives null, not an empty array.
        /// </summary>
        public WSTdTerm[] getTerms {
            get {
                TdWSTdTerm[] vals = getWSTdEntryDataTransferObject().terms;
                if (vals == null) {
                    return null;
                }

                WSTdTerm[] __ret = new WSTdTerm[vals.Length];
                for (int i = 0; i < __ret.Length; ++i) {
                    __ret[i] = vals[i] == null ? null : WSTdTerm.createWSTdTerm(this, vals[i]);
                }

                return __ret;
            }
            // Unwraps each term back to its data object and replaces the whole array; null clears
            // it, and null elements stay null.
            set {
                WSTdTerm[] vals = value;
                if (vals == null) {
                    getWSTdEntryDataTransferObject().terms = null;
                    return;
                }
                TdWSTdTerm[] __values = new TdWSTdTerm[vals.Length];
                for (int i = 0; i < __values.Length; ++i) {
                    __values[i] = vals[i] == null ? null : vals[i].getWSTdTermDataTransferObject();
                }
                getWSTdEntryDataTransferObject().terms = __values; 
            }
        }

        public int getTdDatabaseId {
            get {
                int __ret = getWSTdEntryDataTransferObject().tdDatabaseId;
            
                return __ret;
            }
            set {
                getWSTdEntryDataTransferObject().tdDatabaseId = value; 
            }
        }


	/// <summary>
	/// The language goes out as its data object, or as null, and the created term is wrapped with
	/// this entry as parent; returnWebService in finally runs even when the call throws.
	/// </summary>
	public virtual WSTdTerm createTerm(String text, WSLanguage language) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            LinguisticWSLanguage __language = null;
            __language = language == null ? null : language.getWSLanguageDataTransferObject();
            TdWSTdTerm __ret = webService.createTerm(tokenParameter, getWSTdEntryDataTransferObject(), text, __language);
            WSTdTerm __wsReturn = null;
            __wsReturn = __ret == null ? null : WSTdTerm.createWSTdTerm(this, __ret);
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// Delegates to createTerm_, which names the entry by td and entryId and uses the given token
	/// instead of tokenParameter, so this instance's data object is not sent.
	/// </summary>
	public virtual WSTdTerm createTerm(String token, string td, int entryId, string text, string language)
	{
		return createTerm_(token, td, entryId, text, language);
	}
	
	
	/// <summary>
	/// The returned term is still parented to this instance, even though the entry was named only
	/// by entryId.
	/// </summary>
	public virtual WSTdTerm createTerm_(String token, string td, int entryId, string text, string language) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            TdWSTdTerm __ret = webService.createTerm_(token, td, entryId, text, language);
            WSTdTerm __wsReturn = null;
            __wsReturn = __ret == null ? null : WSTdTerm.createWSTdTerm(this, __ret);
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual string getAttribute(string attributeName) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            string __ret = webService.getAttribute(tokenParameter, getWSTdEntryDataTransferObject(), attributeName);
	        return __ret;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// Each history record is wrapped with this entry as parent; null elements stay null.
	/// </summary>
	public virtual WSTdEntryHistory[] getHistory() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            TdWSTdEntryHistory[] __ret = webService.getHistory(tokenParameter, getWSTdEntryDataTransferObject());
            WSTdEntryHistory[] __wsReturn = new WSTdEntryHistory[__ret.Length];
            for (int i = 0; i < __wsReturn.Length; ++i) {
                __wsReturn[i] = __ret[i] == null ? null : WSTdEntryHistory.createWSTdEntryHistory(this, __ret[i]);       
            }
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// Returns null when the service sends back no predecessor.
	/// </summary>
	public virtual WSTdEntryHistory getPredecessor() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            TdWSTdEntryHistory __ret = webService.getPredecessor(tokenParameter, getWSTdEntryDataTransferObject());
            WSTdEntryHistory __wsReturn = null;
            __wsReturn = __ret == null ? null : WSTdEntryHistory.createWSTdEntryHistory(this, __ret);
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// A null language is sent as null; the results are wrapped the same way as in getHistory.
	/// </summary>
	public virtual WSTdTerm[] getTermsIn(WSLanguage language) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            LinguisticWSLanguage __language = null;
            __language = language == null ? null : language.getWSLanguageDataTransferObject();
            TdWSTdTerm[] __ret = webService.getTermsIn(tokenParameter, getWSTdEntryDataTransferObject(), __language);
            WSTdTerm[] __wsReturn = new WSTdTerm[__ret.Length];
            for (int i = 0; i < __wsReturn.Length; ++i) {
                __wsReturn[i] = __ret[i] == null ? null : WSTdTerm.createWSTdTerm(this, __ret[i]);       
            }
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual bool hasChangeProposals() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            bool __ret = webService.hasChangeProposals(tokenParameter, getWSTdEntryDataTransferObject());
	        return __ret;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual void invalidate() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            webService.invalidate(tokenParameter, getWSTdEntryDataTransferObject());
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// Follows the same token-and-id pattern as the createTerm overload: it delegates to
	/// invalidate_ and sends no data object.
	/// </summary>
	public virtual void invalidate(String token, string td, int entryId) {
		invalidate_(token, td, entryId);
	}
	
	
	public virtual void invalidate_(String token, string td, int entryId) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url); 
        try {
            webService.invalidate_(token, td, entryId);
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual bool isValidated() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            bool __ret = webService.isValidated(tokenParameter, getWSTdEntryDataTransferObject());
	        return __ret;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// Token-and-id form: delegates to isValidated_, so the answer comes from the server's record
	/// for entryId and not from this instance's data object.
	/// </summary>
	public virtual bool isValidated(String token, string td, int entryId) {
		return isValidated_(token, td, entryId);
	}
	
	
	public virtual bool isValidated_(String token, string td, int entryId) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            bool __ret = webService.isValidated_(token, td, entryId);
	        return __ret;
        } finally {
            returnWebService(services, webService);
        }
	}

	
	public virtual WSTdTerm proposeTerm(string text, WSLanguage language, string comment) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            LinguisticWSLanguage __language = null;
            __language = language == null ? null : language.getWSLanguageDataTransferObject();
            TdWSTdTerm __ret = webService.proposeTerm(tokenParameter, getWSTdEntryDataTransferObject(), text, __language, comment);
            WSTdTerm __wsReturn = null;
            __wsReturn = __ret == null ? null : WSTdTerm.createWSTdTerm(this, __ret);
	        return __wsReturn;
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// A null term is sent as a null term record, not skipped.
	/// </summary>
	public virtual void removeTerm(WSTdTerm term) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            TdWSTdTerm __term = null;
            __term = term == null ? null : term.getWSTdTermDataTransferObject();
            webService.removeTerm(tokenParameter, getWSTdEntryDataTransferObject(), __term);
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// Token-and-id form: the term is named only by termId, so no WSTdTerm wrapper is needed.
	/// </summary>
	public virtual void removeTerm(String token, string td, int entryId, int termId)
	{
		removeTerm_(token, td, entryId, termId);
	}
	
	
	public virtual void removeTerm_(String token, string td, int entryId, int termId) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url); 
        try {
            webService.removeTerm_(token, td, entryId, termId);
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual void setAttribute(string attributeName, string attributeValue) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            webService.setAttribute(tokenParameter, getWSTdEntryDataTransferObject(), attributeName, attributeValue);
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	/// <summary>
	/// addAttachment is called on the same proxy before setFileAttribute, so the file is added
	/// before the request is sent; both steps finish before the proxy is handed back.
	/// </summary>
	public virtual void setFileAttribute(string name, string attachedFile) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            addAttachment(attachedFile, webService);
            webService.setFileAttribute(tokenParameter, getWSTdEntryDataTransferObject(), name, attachedFile);
        } finally {
            returnWebService(services, webService);
        }
	}
		
	
	/// <summary>
	/// Sends the whole current data object, including any property changes made locally since it
	/// was loaded.
	/// </summary>
	public virtual void update() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            webService.update(tokenParameter, getWSTdEntryDataTransferObject());
        } finally {
            returnWebService(services, webService);
        }
	}
	
	
	public virtual void validate() {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
            webService.validate(tokenParameter, getWSTdEntryDataTransferObject());
        } finally {
            returnWebService(services, webService);
        }
	}
	

	/// <summary>
	/// Token-and-id form: delegates to validate_ and sends no data object.
	/// </summary>
	public virtual void validate(String token, string td, int entryId) {
		validate_(token, td, entryId);
	}
	
	
	public virtual void validate_(String token, string td, int entryId) {
        TdWSTdEntryService webService = (TdWSTdEntryService) getWebService(services, url);
        try {
		    webService.validate_(token, td, entryId);
		} finally {
		    returnWebService(services, webService);
		}
	}
    }
}
