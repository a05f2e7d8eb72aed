namespace Com.Garsavel.Webservices.Client.Tm
{
    using System;
    using System.Collections;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Com.Garsavel.Webservices;
    using Com.Garsavel.Webservices.Client;
    using Com.Garsavel.Webservices.Client.Linguistic;
    using Com.Garsavel.Webservices.Data;
    using Microsoft.Web.Services2;
    using WSObject = Com.Garsavel.Webservices.Client.WSObject;

    public class WSTmEntry : WSObject
    {
        /// <summary>
        /// Shared by every WSTmEntry instance. Each server call passes it to getWebService to get a
        /// proxy and to returnWebService in a finally block, so the proxy is handed back even when
        /// the SOAP call throws.
        /// </summary>
        private static readonly IList services = new ArrayList();
        /// <summary>
        /// IsIdentifierProperty checks names against this list with case-sensitive string equality,
        /// so only the exact name "getId" counts as an identifier.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[] { "getId" });

        /// <summary> Sets default values to the current object. </summary>
        public WSTmEntry() 
        {
            // The data object is set directly and no parent WSObject is given, unlike the other
            // constructors.
            dataTransferObject = new TmWSTmEntry();
        }

        /// <summary> Creates the object with a new, empty data object. </summary>
        /// <param name="wSObject">    a parameter of type WSObject </param>
        public WSTmEntry(WSObject wSObject)
            : this(wSObject, new TmWSTmEntry())
        {
        }

        /// <param name="wSObject">    a parameter of type WSObject </param>
        /// <param name="dataObject">  a parameter of type Com.Garsavel.Webservices.Data.WSObject </param>
        public WSTmEntry(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
            : base(wSObject, dataObject)
        {
        }

        /// <summary> safecast the data object to TmWSTmEntry </summary>
        public TmWSTmEntry getWSTmEntryDataTransferObject()
        {
            // A null data object comes back as null. The three-argument constructor accepts any
            // Data.WSObject, so a data object of another type throws InvalidCastException here,
            // and every property and server call goes through this cast.
            return ((TmWSTmEntry)dataTransferObject);
        }


        /// <summary> Creates a TmWSTmEntry WSObject from a data object.  If the passed in data transfer
        /// object was null, then null will be returned as well.
        /// </summary>
        /// <param name="wSObject">  a parameter of type WSObject </param>
        /// <returns>  the newly constructed object, or null if the passed in data object was null.
        /// </returns>
        public static WSTmEntry createWSTmEntry(WSObject wSObject, TmWSTmEntry wSTmEntry)
        {
            // A null data object gives null instead of an empty wrapper, so callers can pass
            // optional fields through without checking first.
            if(wSTmEntry == null)
                return null;
            // The new wrapper takes wSObject as its parent and wraps the given data object.
            return (new WSTmEntry(wSObject, wSTmEntry));
        }


        /// <param name="url">  a parameter of type String </param>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url)
        {
            TmWSTmEntryService webService = new TmWSTmEntryService();
            // The service name is appended after a slash, so the base url must not end in a slash.
            // A base of ".../services" gives ".../services/TmWSTmEntry".
            webService.Url = url + "/TmWSTmEntry";
            return webService;
        }

        /// <param name="o">  a parameter of type Object </param>
        public override bool Equals(object o)
        {
            /* Inline generation of implementation equals- regenerate the code to update */
            TmWSTmEntry thisdata;
            TmWSTmEntry otherdata;
            // Same reference is always equal, even when the data object is null.
            if (this == o)
            {
                return true;
            }
            // Compares exact runtime types, so a subclass instance never equals a plain WSTmEntry
            // even with the same id. This keeps Equals symmetric.
            if (o == null || !this.GetType().Equals(o.GetType()))
            {
                return false;
            }
            thisdata = this.getWSTmEntryDataTransferObject();
            otherdata = ((WSTmEntry)o).getWSTmEntryDataTransferObject();
            // Two wrappers with no data object are never equal unless they are the same reference,
            // which was handled above.
            if (thisdata == null || otherdata == null)
            {
                return false;
            }
            else if (!thisdata.id.Equals(otherdata.id))
            {
                /* both are valid objects, so compare identifying attributes */
                return false;
            }
            else
            {
                // Equality rests on id alone, so entries whose source, target, dates or status
                // differ still compare equal when the ids match.
                return true;
            }
        }

        /// <summary> Get the state information of this object and return a new integer that is able to distinguish
        /// from other data beans.  This method will always return the same integer value until the state of the data bean
        /// changes.
        /// </summary>
        /// <returns>  the unique int. </returns>
        public override int GetHashCode()
        {
            int hash = 1;
            /* Inline generation of implementation equals- regenerate the code to update */
            TmWSTmEntry data = this.getWSTmEntryDataTransferObject();
            if (data == null)
            {
                // An entry with no data object hashes to 0. That is consistent with Equals, which
                // never treats such an entry as equal to another instance.
                return 0;
            }
            else
            {
                // Uses only id, matching Equals. For example, id 5 gives 1 * 31 + 5 = 36. A very
                // large id wraps to a negative value under the default unchecked arithmetic. If
                // the data object's id changes, the hash changes, so an entry already stored in a
                // hash-keyed collection can no longer be found there.
                hash = hash * 31 + data.id;
                return hash;
            }
        }

        /// <summary> Checks if attribute is one of the primary keys.
        /// </summary>
        /// <param name="name">  a parameter of type String </param>
        public override bool IsIdentifierProperty(System.String name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// This property and the ones after it only read or write the local data object and make no
        /// server call. Changes reach the server only through update().
        /// </summary>
        public System.String getCreatedBy
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().createdBy;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().createdBy = (value);
            }
	
        }
        public System.String getModifiedBy
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().modifiedBy;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().modifiedBy = (value);
            }
	
        }
        public System.String getEntryOrigin
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().entryOrigin;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().entryOrigin = (value);
            }
	
        }
        public System.Int32 getTmDatabaseId
        {
            get
            {
                System.Int32 res = getWSTmEntryDataTransferObject().tmDatabaseId;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().tmDatabaseId = (value);
            }
	
        }
        public System.String getTarget
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().target;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().target = (value);
            }
	
        }
        public System.String getModifiedDate
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().modifiedDate;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().modifiedDate = (value);
            }
	
        }
        public System.String getSource
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().source;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().source = (value);
            }
	
        }
        public System.String getCreatedDate
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().createdDate;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().createdDate = (value);
            }
	
        }
        public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage getTargetLanguage
        {
            get
            {
                // A null target language reads as null. Otherwise a new WSLanguage wrapper is
                // built on each read.
                LinguisticWSLanguage targetDataTransferObject = getWSTmEntryDataTransferObject().targetLanguage;
                if(targetDataTransferObject == null)
                    return null;
                else
                {
                    Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetObject = null;
                    targetObject = targetDataTransferObject == null ? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, targetDataTransferObject);
                    return targetObject;
                }
            }
            set
            {
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage objectToExtract = value;
                LinguisticWSLanguage extractedObj = null;
                // Assigning null clears the target language. Otherwise the language's data object
                // is stored and sent with the next update().
                extractedObj = objectToExtract == null ? null : objectToExtract.getWSLanguageDataTransferObject();
                getWSTmEntryDataTransferObject().targetLanguage = extractedObj;
            }
	
        }
        public Com.Garsavel.Webservices.Data.AssetWSLockStatus getLockStatus
        {
            get
            {
                Com.Garsavel.Webservices.Data.AssetWSLockStatus res = getWSTmEntryDataTransferObject().lockStatus;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().lockStatus = value;
            }
	
        }
        public System.String getSID
        {
            get
            {
                System.String res = getWSTmEntryDataTransferObject().sID;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().sID = (value);
            }
	
        }
        public Com.Garsavel.Webservices.Data.AssetWSTranslationStatus getTranslationStatus
        {
            get
            {
                Com.Garsavel.Webservices.Data.AssetWSTranslationStatus res = getWSTmEntryDataTransferObject().translationStatus;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().translationStatus = value;
            }
	
        }
        /// <summary>
        /// The array is returned as stored, not copied, so changing its elements changes the data
        /// object that update() sends.
        /// </summary>
        public System.String[] getAttributes
        {
            get
            {
                System.String[] res = getWSTmEntryDataTransferObject().attributes;
                return res;
            }
            set
            {
                getWSTmEntryDataTransferObject().attributes = (value);
            }
	
        }
        /// <summary> Gets the concordance entry attribute. 
        /// 
        /// </summary>
        /// <param name="attributeName">    a parameter of type String </param>
        public virtual System.String getAttribute(String attributeName)
        {
            // Works on this entry's data object with the token this object holds.
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                System.String result = webService.getAttribute(tokenParameter, this.getWSTmEntryDataTransferObject(), attributeName);
                return result;}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Gets the concordance entry history. 
        /// 
        /// </summary>
        public virtual WSTmHistory[] getHistory()
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                TmWSTmHistory[] backing_result = webService.getHistory(tokenParameter, this.getWSTmEntryDataTransferObject());
                WSTmHistory[] result = new WSTmHistory[backing_result.Length];
                for (int counter = 0; counter < result.Length; counter++)
                {
                    // Null elements stay null at the same position, so the result always has the
                    // same length and order as the server's array.
                    result[counter] = backing_result[counter] == null ? null : WSTmHistory.createWSTmHistory(this, backing_result[counter]);
                }
                return result;}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Gets the concordance entry history. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        public virtual WSTmHistory[] getHistory(String token, String tm, int entryId)
        {
            // This overload identifies the entry by token, tm and entryId. It uses neither this
            // object's data nor its stored token.
            return getHistory_(token, tm, entryId);
        }
        /// <summary> Gets the concordance entry history. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        public virtual WSTmHistory[] getHistory_(String token, String tm, int entryId)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                // The caller's token is sent unchanged, not tokenParameter.
                TmWSTmHistory[] backing_result = webService.getHistory_(token, tm, entryId);
                WSTmHistory[] result = new WSTmHistory[backing_result.Length];
                for (int counter = 0; counter < result.Length; counter++)
                {
                    result[counter] = backing_result[counter] == null ? null : WSTmHistory.createWSTmHistory(this, backing_result[counter]);
                }
                return result;}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Check whether the concordance entry is locked. 
        /// 
        /// </summary>
        public virtual bool isLocked()
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                bool result = webService.isLocked(tokenParameter, this.getWSTmEntryDataTransferObject());
                return result;}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Check whether the concordance entry is locked. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        public virtual bool isLocked(String token, String tm, int entryId)
        {
            // Works by id like the getHistory overload and ignores this object's data.
            return isLocked_(token, tm, entryId);
        }
        /// <summary> Check whether the concordance entry is locked. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        public virtual bool isLocked_(String token, String tm, int entryId)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                bool backing_result = webService.isLocked_(token, tm, entryId);
                return backing_result;}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Replace the concordance entry. 
        /// 
        /// </summary>
        /// <param name="replacementEntry">    a parameter of type Com.Garsavel.Webservices.Client.Tm.WSTmEntry </param>
        public virtual void replaceWith(WSTmEntry replacementEntry)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                Com.Garsavel.Webservices.Client.Tm.WSTmEntry objectOfInterest = replacementEntry;
                TmWSTmEntry extractedObj = null;
                // A null replacement is sent to the server as null. Only the replacement's data
                // object is sent.
                extractedObj = objectOfInterest == null ? null : objectOfInterest.getWSTmEntryDataTransferObject();
                webService.replaceWith(tokenParameter, this.getWSTmEntryDataTransferObject(), extractedObj);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Replace the concordance entry. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        /// <param name="replacementEntryId">    a parameter of type int </param>
        public virtual void replaceWith(String token, String tm, int entryId, int replacementEntryId)
        {
            // Both entries are named by id, so neither needs to be loaded on the client.
            replaceWith_(token, tm, entryId, replacementEntryId);
        }
        /// <summary> Replace the concordance entry. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        /// <param name="replacementEntryId">    a parameter of type int </param>
        public virtual void replaceWith_(String token, String tm, int entryId, int replacementEntryId)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                webService.replaceWith_(token, tm, entryId, replacementEntryId);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Restore the concordance entry. 
        /// 
        /// </summary>
        /// <param name="historyEntry">    a parameter of type Com.Garsavel.Webservices.Client.Tm.WSTmHistory </param>
        public virtual void restore(WSTmHistory historyEntry)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                Com.Garsavel.Webservices.Client.Tm.WSTmHistory objectOfInterest = historyEntry;
                TmWSTmHistory extractedObj = null;
                // A null history entry is sent to the server as null.
                extractedObj = objectOfInterest == null ? null : objectOfInterest.getWSTmHistoryDataTransferObject();
                webService.restore(tokenParameter, this.getWSTmEntryDataTransferObject(), extractedObj);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Restore the concordance entry. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        /// <param name="historyEntryId">    a parameter of type int </param>
        public virtual void restore(String token, String tm, int entryId, int historyEntryId)
        {
            // The history entry is named by id, so it need not be loaded with getHistory first.
            restore_(token, tm, entryId, historyEntryId);
        }
        /// <summary> Restore the concordance entry. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        /// <param name="historyEntryId">    a parameter of type int </param>
        public virtual void restore_(String token, String tm, int entryId, int historyEntryId)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                webService.restore_(token, tm, entryId, historyEntryId);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Sets the concordance entry attribute. 
        /// 
        /// </summary>
        /// <param name="attributeName">    a parameter of type String </param>
        /// <param name="attributeValue">    a parameter of type String </param>
        public virtual void setAttribute(String attributeName, String attributeValue)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                // The attribute is set on the server only. The local attributes array is not
                // updated by this call.
                webService.setAttribute(tokenParameter, this.getWSTmEntryDataTransferObject(), attributeName, attributeValue);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Sets the concordance entry source and target content. 
        /// 
        /// </summary>
        /// <param name="source">    a parameter of type String </param>
        /// <param name="target">    a parameter of type String </param>
        public virtual void setContent(String source, String target)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                // Source and target are sent as arguments only. The local data object is not
                // changed, so getSource and getTarget keep their old values on this object.
                webService.setContent(tokenParameter, this.getWSTmEntryDataTransferObject(), source, target);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Sets the concordance entry source and target content. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        /// <param name="source">    a parameter of type String </param>
        /// <param name="target">    a parameter of type String </param>
        public virtual void setContent(String token, String tm, int entryId, String source, String target)
        {
            // Works by id, so no local data object is read or changed.
            setContent_(token, tm, entryId, source, target);
        }
        /// <summary> Sets the concordance entry source and target content. 
        /// 
        /// </summary>
        /// <param name="token">    a parameter of type String </param>
        /// <param name="tm">    a parameter of type String </param>
        /// <param name="entryId">    a parameter of type int </param>
        /// <param name="source">    a parameter of type String </param>
        /// <param name="target">    a parameter of type String </param>
        public virtual void setContent_(String token, String tm, int entryId, String source, String target)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                webService.setContent_(token, tm, entryId, source, target);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Sets a concordance entry file attribute, sending the file as an attachment. 
        /// 
        /// </summary>
        /// <param name="name">    a parameter of type String </param>
        /// <param name="attachedFile">    a parameter of type String </param>
        public virtual void setFileAttribute(String name, String attachedFile)
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                // The attachment is added to the same proxy before setFileAttribute is called, so
                // it travels with that request. The cast needs the proxy to be a WSE
                // WebServicesClientProtocol; otherwise an InvalidCastException is thrown before
                // anything is sent, and the finally block still returns the proxy.
                this.addAttachment(attachedFile, (WebServicesClientProtocol)webService);
                webService.setFileAttribute(tokenParameter, this.getWSTmEntryDataTransferObject(), name, attachedFile);}finally{this.returnWebService(services, webService);}
        }
        /// <summary> Update the concordance entry. 
        /// 
        /// </summary>
        public virtual void update()
        {
            TmWSTmEntryService webService = (TmWSTmEntryService)this.getWebService(services, url);
            try{
                // Sends the whole local data object, including every change made through the
                // property setters since it was loaded.
                webService.update(tokenParameter, this.getWSTmEntryDataTransferObject());}finally{this.returnWebService(services, webService);}
        }

    }
}
