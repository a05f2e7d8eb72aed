/*
 * Wraps a quote data object (QuoteWSQuote) for client code: properties read and write its fields,
 * turning nested data objects into client wrappers on the way out and back into data objects on
 * the way in, so nothing reaches the server until one of the service methods, such as update(),
 * sends the data object. Each remote operation borrows a QuoteWSQuoteService proxy from the static
 * services list, which all WSQuote instances share, calls it, and hands it back in a finally
 * block. Many operations come in pairs: one sends this object's data object together with
 * tokenParameter, and the other, ending in an underscore, takes an explicit token and an integer
 * quote id instead. Equality and hashing rest on the id alone, and every upload method passes its
 * file names to addAttachment on the borrowed proxy before making the call.
 */
namespace Com.Garsavel.Webservices.Client.Quote
{
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Client wrapper for a quote and its web service operations.
    /// </summary>
    public class WSQuote : WSObject
    {
        
        /// <summary>
        /// The pool of web service instances used by this object type.
        /// </summary>
        private static IList services = new ArrayList();
        
        /// <summary>
        /// The list of allowed identifier properties. An identifier property is a
        /// property that is used to uniquely identify a real-world object and that is
        /// immutable.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[] {
                    "getId"});
        
        /// <summary>
        /// The default constructor for WSQuote.
        /// </summary>
        public WSQuote() : 
                base()
        {
            // The base parameterless constructor runs first, and then a fresh, empty QuoteWSQuote
            // is installed here, so every property accessor and service call has a data object to
            // read, fill and send.
            this.dataTransferObject = new Com.Garsavel.Webservices.Data.QuoteWSQuote();
        }
        
        /// <summary>
        /// A constructor for WSQuote that accepts a WSObject for inheritance and a session
        /// id token parameter.
        /// </summary>
        public WSQuote(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.QuoteWSQuote())
        {
        }
        
        /// <summary>
        /// A constructor for WSQuote that accepts a WSObject for inheritance and a session
        /// id token parameter and a Data Transfer Object.
        /// </summary>
        public WSQuote(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject)
        {
        }
        
        /// <summary>
        /// Returns the associated Data Transfer Object for WSQuote.
        /// </summary>
        public Com.Garsavel.Webservices.Data.QuoteWSQuote getWSQuoteDataTransferObject()
        {
            // The third constructor accepts any Data.WSObject, so this cast assumes it was given a
            // QuoteWSQuote; any other type makes the cast throw InvalidCastException, and a null
            // field comes back as null.
            return ((Com.Garsavel.Webservices.Data.QuoteWSQuote)(this.dataTransferObject));
        }

        /// <summary>
        /// Returns an instance of WSQuote if wSQuote is not null, otherwise null
        /// is returned.
        /// </summary>
        public static WSQuote createWSQuote(WSObject wSObject, Com.Garsavel.Webservices.Data.QuoteWSQuote wSQuote)
        {
            // Null in gives null out, so callers can map a data field that may be absent without
            // checking it themselves first.
            if ((wSQuote == null))
            {
                return null;
            }
            else
            {
                // The given WSObject is passed on as the parent of the new wrapper, and the data
                // object is used as it stands.
                return new WSQuote(wSObject, wSQuote);
            }
        }
        
        /// <summary>
        /// Returns an instance of WSQuoteWsService connected to the specified URL.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
        {
            // Overrides the base factory for this type's proxy class; the underscore and
            // non-underscore methods below all cast the pooled proxy to this same type.
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = new Com.Garsavel.Webservices.Data.QuoteWSQuoteService();
            // The service path is appended to the given base, so a base ending in "/services"
            // becomes "/services/QuoteWSQuote"; a base that already ends in a slash would produce
            // a double slash.
            ws.Url = (url + "/QuoteWSQuote");
            return ws;
        }
        
        /// <summary>
        /// Returns true if the passed in object has the same id.
        /// </summary>
        public override bool Equals(object o)
        {
            // The same reference is always equal, even when its data object is null and the id
            // checks below would otherwise return false.
            if ((this == o))
            {
                return true;
            }
            // The runtime types must match exactly, so an instance of a subclass of WSQuote is
            // never equal to a plain WSQuote, even when both carry the same id.
            if (((o == null) 
                        || !this.GetType().Equals(o.GetType())))
            {
                return false;
            }
            // The cast of o is safe at this point because the exact type check above has already
            // passed.
            Com.Garsavel.Webservices.Data.QuoteWSQuote thisDataTransferObject = this.getWSQuoteDataTransferObject();
            Com.Garsavel.Webservices.Data.QuoteWSQuote thatDataTransferObject = ((WSQuote)(o)).getWSQuoteDataTransferObject();
            // Two distinct wrappers that both lack a data object are unequal, which still agrees
            // with GetHashCode because any unequal pair may share a hash.
            if (((thisDataTransferObject == null) 
                        || (thatDataTransferObject == null)))
            {
                return false;
            }
            // Only the id is compared; status, name, dates and every other field are ignored, so
            // two copies of the same quote holding different edits still count as equal.
            if (!thisDataTransferObject.id.Equals(thatDataTransferObject.id))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns the hash code of the id of this object.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash follows the same rule as Equals, so equal ids always give equal hashes.
            int result = 1;
            Com.Garsavel.Webservices.Data.QuoteWSQuote id = this.getWSQuoteDataTransferObject();
            if ((id == null))
            {
                // A wrapper without a data object hashes to 0, which is safe because Equals never
                // treats such a wrapper as equal to a different object.
                return 0;
            }
            // With result starting at 1 this gives 31 + id; for example, id 42 gives 73 and id 0
            // gives 31. The id field has to be a numeric type that converts implicitly to int for
            // this sum to compile.
            result = ((31 * result) + id.id);
            return result;
        }
        
        /// <summary>
        /// Returns true if the property with name 'name' is an identifier property,
        /// false otherwise. An identifier property is a property that is used to uniquely
        /// identify a real-world object and that is immutable.
        /// </summary>
        public override bool IsIdentifierProperty(string name)
        {
            // The list holds only "getId", so only that exact, case-sensitive name returns true;
            // any other name, including null, returns false.
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Returns the status. 
        /// </summary>
        public Com.Garsavel.Webservices.Data.QuoteWSQuoteStatus getStatus
        {
            get
            {
                // Like every accessor in this class, this dereferences the data object directly,
                // so a wrapper whose data object is null throws NullReferenceException on both get
                // and set.
                return this.getWSQuoteDataTransferObject().status;
            }
            set
            {
                this.getWSQuoteDataTransferObject().status = value;
            }
        }
        
        /// <summary>
        /// Returns the requestor. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSUser getRequestor
        {
            get
            {
                // The client wrapper is built from the stored data object on each read rather than
                // cached, with this passed as the parent WSObject.
                Com.Garsavel.Webservices.Data.UserWSUser requestor = this.getWSQuoteDataTransferObject().requestor;
                if ((requestor == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSUser result = null;
                // The null check repeats the one just above and cannot take its null branch here.
                result = ((requestor == null) ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, requestor));
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSUser valueWrapper = value;
                Com.Garsavel.Webservices.Data.UserWSUser valueDataTransferObject = null;
                // Setting null clears the stored requestor; otherwise the wrapper's own data
                // object is stored in the field.
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSUserDataTransferObject());
                // This only changes the local data object; the server sees the new requestor only
                // after a call that sends it, such as update().
                this.getWSQuoteDataTransferObject().requestor = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the projectType. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.Workflow.WSProjectType getProjectType
        {
            get
            {
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType projectType = this.getWSQuoteDataTransferObject().projectType;
                if ((projectType == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Workflow.WSProjectType result = null;
                result = ((projectType == null) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProjectType.createWSProjectType(this, projectType));
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.Workflow.WSProjectType valueWrapper = value;
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType valueDataTransferObject = null;
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSProjectTypeDataTransferObject());
                this.getWSQuoteDataTransferObject().projectType = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the sourceLocale. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale getSourceLocale
        {
            get
            {
                // Same pattern as the requestor: a null field reads back as null, and any other
                // value is wrapped with this as the parent.
                Com.Garsavel.Webservices.Data.UserWSLocale sourceLocale = this.getWSQuoteDataTransferObject().sourceLocale;
                if ((sourceLocale == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSLocale result = null;
                result = ((sourceLocale == null) ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, sourceLocale));
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSLocale valueWrapper = value;
                Com.Garsavel.Webservices.Data.UserWSLocale valueDataTransferObject = null;
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSLocaleDataTransferObject());
                this.getWSQuoteDataTransferObject().sourceLocale = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the description. 
        /// </summary>
        public string getDescription
        {
            get
            {
                // Strings and the creation date are passed straight through with no conversion, so
                // null or empty values reach the caller unchanged.
                string result = this.getWSQuoteDataTransferObject().description;
                return result;
            }
            set
            {
                this.getWSQuoteDataTransferObject().description = value;
            }
        }
        
        /// <summary>
        /// Returns the quoteDocuments. 
        /// </summary>
        public WSQuoteDocument[] getQuoteDocuments
        {
            get
            {
                // A null array reads back as null and is not replaced by an empty array, so
                // callers must handle both cases.
                Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument[] quoteDocuments = this.getWSQuoteDataTransferObject().quoteDocuments;
                if ((quoteDocuments == null))
                {
                    return null;
                }
                // The result has the same length and order as the stored array, with one wrapper
                // built for each element.
                WSQuoteDocument[] result = new WSQuoteDocument[quoteDocuments.Length];
                for (int i = 0; (i < result.Length); i = (i + 1))
                {
                    // Null elements stay null at the same index; for example, a stored array of
                    // three with a null in the middle reads back as document, null, document.
                    result[i] = ((quoteDocuments[i] == null) ? null : WSQuoteDocument.createWSQuoteDocument(this, quoteDocuments[i]));
                }
                return result;
            }
            set
            {
                WSQuoteDocument[] valueWrapper = value;
                // The setter reads value.Length first, so assigning null throws
                // NullReferenceException instead of clearing the field; assigning an empty array
                // stores an empty array.
                Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument[] valueDataTransferObject = new Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument[valueWrapper.Length];
                for (int i = 0; (i < valueDataTransferObject.Length); i = (i + 1))
                {
                    // Each wrapper is turned back into its data object at the same index, and null
                    // entries are kept as null.
                    valueDataTransferObject[i] = ((valueWrapper[i] == null) ? null : valueWrapper[i].getWSQuoteDocumentDataTransferObject());
                }
                // A new array replaces the stored one, so later changes to the caller's array of
                // wrappers are not reflected in it.
                this.getWSQuoteDataTransferObject().quoteDocuments = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the assets. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.Ais.WSNode[] getAssets
        {
            get
            {
                // Asset nodes follow the same rules as the quote documents: a null array reads
                // back as null, null elements are kept, and each node is wrapped with this as its
                // parent.
                Com.Garsavel.Webservices.Data.AisWSNode[] assets = this.getWSQuoteDataTransferObject().assets;
                if ((assets == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Ais.WSNode[] result = new Com.Garsavel.Webservices.Client.Ais.WSNode[assets.Length];
                for (int i = 0; (i < result.Length); i = (i + 1))
                {
                    result[i] = ((assets[i] == null) ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode(this, assets[i]));
                }
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.Ais.WSNode[] valueWrapper = value;
                // Assigning a null array to getAssets throws NullReferenceException here, before
                // the stored array is touched.
                Com.Garsavel.Webservices.Data.AisWSNode[] valueDataTransferObject = new Com.Garsavel.Webservices.Data.AisWSNode[valueWrapper.Length];
                for (int i = 0; (i < valueDataTransferObject.Length); i = (i + 1))
                {
                    valueDataTransferObject[i] = ((valueWrapper[i] == null) ? null : valueWrapper[i].getWSNodeDataTransferObject());
                }
                this.getWSQuoteDataTransferObject().assets = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the latestQuoteDocument. 
        /// </summary>
        public WSQuoteDocument getLatestQuoteDocument
        {
            get
            {
                // A single document field, unlike the document array above, which lets this setter
                // accept null to clear it.
                Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument latestQuoteDocument = this.getWSQuoteDataTransferObject().latestQuoteDocument;
                if ((latestQuoteDocument == null))
                {
                    return null;
                }
                WSQuoteDocument result = null;
                result = ((latestQuoteDocument == null) ? null : WSQuoteDocument.createWSQuoteDocument(this, latestQuoteDocument));
                return result;
            }
            set
            {
                WSQuoteDocument valueWrapper = value;
                // Null clears the latest document; any other value stores that wrapper's data
                // object.
                Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument valueDataTransferObject = null;
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSQuoteDocumentDataTransferObject());
                this.getWSQuoteDataTransferObject().latestQuoteDocument = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the name. 
        /// </summary>
        public string getName
        {
            get
            {
                string result = this.getWSQuoteDataTransferObject().name;
                return result;
            }
            set
            {
                this.getWSQuoteDataTransferObject().name = value;
            }
        }
        
        /// <summary>
        /// Returns the creator. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSUser getCreator
        {
            get
            {
                // The creator is converted the same way as the requestor: it reads back as a new
                // WSUser built around the stored data object, or as null when none is stored.
                Com.Garsavel.Webservices.Data.UserWSUser creator = this.getWSQuoteDataTransferObject().creator;
                if ((creator == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSUser result = null;
                result = ((creator == null) ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, creator));
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSUser valueWrapper = value;
                Com.Garsavel.Webservices.Data.UserWSUser valueDataTransferObject = null;
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSUserDataTransferObject());
                this.getWSQuoteDataTransferObject().creator = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the client. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSClient getClient
        {
            get
            {
                // The client field follows the same null-in, null-out rule, using WSClient's
                // factory with this as the parent.
                Com.Garsavel.Webservices.Data.UserWSClient client = this.getWSQuoteDataTransferObject().client;
                if ((client == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSClient result = null;
                result = ((client == null) ? null : Com.Garsavel.Webservices.Client.User.WSClient.createWSClient(this, client));
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSClient valueWrapper = value;
                Com.Garsavel.Webservices.Data.UserWSClient valueDataTransferObject = null;
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSClientDataTransferObject());
                this.getWSQuoteDataTransferObject().client = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the targetLocales. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale[] getTargetLocales
        {
            get
            {
                // The target locales keep their length, order and null entries on read, just as
                // the asset and document arrays do.
                Com.Garsavel.Webservices.Data.UserWSLocale[] targetLocales = this.getWSQuoteDataTransferObject().targetLocales;
                if ((targetLocales == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSLocale[] result = new Com.Garsavel.Webservices.Client.User.WSLocale[targetLocales.Length];
                for (int i = 0; (i < result.Length); i = (i + 1))
                {
                    result[i] = ((targetLocales[i] == null) ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, targetLocales[i]));
                }
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSLocale[] valueWrapper = value;
                // Assigning a null array throws NullReferenceException here, so the stored locales
                // can only be replaced with a non-null array.
                Com.Garsavel.Webservices.Data.UserWSLocale[] valueDataTransferObject = new Com.Garsavel.Webservices.Data.UserWSLocale[valueWrapper.Length];
                for (int i = 0; (i < valueDataTransferObject.Length); i = (i + 1))
                {
                    valueDataTransferObject[i] = ((valueWrapper[i] == null) ? null : valueWrapper[i].getWSLocaleDataTransferObject());
                }
                this.getWSQuoteDataTransferObject().targetLocales = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the creationDate. 
        /// </summary>
        public System.DateTime getCreationDate
        {
            get
            {
                // DateTime is a value type, so this returns the stored value, and a field that was
                // never set reads as DateTime's default value.
                System.DateTime result = this.getWSQuoteDataTransferObject().creationDate;
                return result;
            }
            set
            {
                this.getWSQuoteDataTransferObject().creationDate = value;
            }
        }
        
        /// <summary>
        /// Returns the attributes. 
        /// </summary>
        public string[] getAttributes
        {
            get
            {
                // The array reference stored in the data object is returned directly, so changing
                // its elements changes the quote's local data without going through the setter.
                string[] result = this.getWSQuoteDataTransferObject().attributes;
                return result;
            }
            set
            {
                this.getWSQuoteDataTransferObject().attributes = value;
            }
        }
        /// <summary>
        /// Calls the createChangeLogEntry method.
        /// </summary>
        public virtual void createChangeLogEntry(string entry)
        {
            // Borrows a proxy for this.url from the static services list, which all WSQuote
            // instances share; the cast requires the object handed back to be a
            // QuoteWSQuoteService.
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // This object's whole data object goes with the call, along with tokenParameter,
                // rather than just an id.
                ws.createChangeLogEntry(this.tokenParameter, this.getWSQuoteDataTransferObject(), entry);
            }
            finally
            {
                // The finally block always hands the proxy back, whether the call returns normally
                // or throws, so a failed request does not take the proxy out of the list.
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the createChangeLogEntry_ method.
        /// </summary>
        public virtual void createChangeLogEntry_(string token, int wSQuote, string entry)
        {
            // This variant uses neither tokenParameter nor this object's data object; it depends
            // only on this.url and the shared proxy list, and acts on the quote whose id is given.
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The token and id are forwarded unchanged and are not checked against this
                // wrapper's own data.
                ws.createChangeLogEntry_(token, wSQuote, entry);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the getAttribute method.
        /// </summary>
        public virtual string getAttribute(string attributeName)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The value is returned from inside try, and the finally block still returns the
                // proxy to the list before the caller receives it.
                string returnResult = ws.getAttribute(this.tokenParameter, this.getWSQuoteDataTransferObject(), attributeName);
                return returnResult;
            }
            finally
            {
                // The proxy goes back to the list after the call, and also when the call throws.
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the getChangeLogEntries method.
        /// </summary>
        public virtual WSQuoteChangeLogEntry[] getChangeLogEntries()
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The service's array is converted in full before it is returned, so the caller
                // receives client wrappers and never the raw data objects.
                Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry[] retVal = ws.getChangeLogEntries(this.tokenParameter, this.getWSQuoteDataTransferObject());
                // retVal.Length is read without a null check, so a null array from the service
                // throws NullReferenceException; the proxy is still handed back by the finally
                // block.
                WSQuoteChangeLogEntry[] returnResult = new WSQuoteChangeLogEntry[retVal.Length];
                for (int i = 0; (i < returnResult.Length); i = (i + 1))
                {
                    // Each entry is wrapped with this quote as its parent, and null entries stay
                    // null at the same index.
                    returnResult[i] = ((retVal[i] == null) ? null : WSQuoteChangeLogEntry.createWSQuoteChangeLogEntry(this, retVal[i]));
                }
                return returnResult;
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the getChangeLogEntries_ method.
        /// </summary>
        public virtual WSQuoteChangeLogEntry[] getChangeLogEntries_(string token, int wSQuote)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // Apart from taking an explicit token and id, this is converted exactly like
                // getChangeLogEntries, including the NullReferenceException on a null array.
                Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry[] retVal = ws.getChangeLogEntries_(token, wSQuote);
                WSQuoteChangeLogEntry[] returnResult = new WSQuoteChangeLogEntry[retVal.Length];
                for (int i = 0; (i < returnResult.Length); i = (i + 1))
                {
                    returnResult[i] = ((retVal[i] == null) ? null : WSQuoteChangeLogEntry.createWSQuoteChangeLogEntry(this, retVal[i]));
                }
                return returnResult;
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the getDueDate method.
        /// </summary>
        public virtual System.DateTime getDueDate(Com.Garsavel.Webservices.Client.User.WSLocale locale)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                Com.Garsavel.Webservices.Client.User.WSLocale localeWrapper = locale;
                Com.Garsavel.Webservices.Data.UserWSLocale localeDataTransferObject = null;
                // A null locale is sent as a null data object and is not rejected here.
                localeDataTransferObject = ((localeWrapper == null) ? null : localeWrapper.getWSLocaleDataTransferObject());
                // The result is a DateTime value, so the caller always receives a date; how the
                // server handles a missing locale is not visible from this code.
                System.DateTime returnResult = ws.getDueDate(this.tokenParameter, this.getWSQuoteDataTransferObject(), localeDataTransferObject);
                return returnResult;
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the getDueDate_ method.
        /// </summary>
        public virtual System.DateTime getDueDate_(string token, int wSQuote, string locale)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The underscore variant takes the locale as a string, so no locale wrapper is
                // converted here.
                System.DateTime returnResult = ws.getDueDate_(token, wSQuote, locale);
                return returnResult;
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the removeAssets method.
        /// </summary>
        public virtual void removeAssets(Com.Garsavel.Webservices.Client.Ais.WSNode[] assets)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                Com.Garsavel.Webservices.Client.Ais.WSNode[] assetsWrapper = assets;
                // The conversion happens inside try, so if assets is null and Length throws, the
                // proxy borrowed above is still returned.
                Com.Garsavel.Webservices.Data.AisWSNode[] assetsDataTransferObject = new Com.Garsavel.Webservices.Data.AisWSNode[assetsWrapper.Length];
                for (int i = 0; (i < assetsDataTransferObject.Length); i = (i + 1))
                {
                    assetsDataTransferObject[i] = ((assetsWrapper[i] == null) ? null : assetsWrapper[i].getWSNodeDataTransferObject());
                }
                // The server receives the converted asset data objects along with this quote's
                // data object; the local assets array is not changed here.
                ws.removeAssets(this.tokenParameter, this.getWSQuoteDataTransferObject(), assetsDataTransferObject);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the removeAssets_ method.
        /// </summary>
        public virtual void removeAssets_(string token, int wSQuote, string[] assets)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // Assets are identified here by plain strings rather than node wrappers, and they
                // are forwarded unchanged.
                ws.removeAssets_(token, wSQuote, assets);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the removeQuoteDocument method.
        /// </summary>
        public virtual void removeQuoteDocument(WSQuoteDocument quoteDocument)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                WSQuoteDocument quoteDocumentWrapper = quoteDocument;
                Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument quoteDocumentDataTransferObject = null;
                // A null document is sent as a null data object, and the request is made anyway.
                quoteDocumentDataTransferObject = ((quoteDocumentWrapper == null) ? null : quoteDocumentWrapper.getWSQuoteDocumentDataTransferObject());
                ws.removeQuoteDocument(this.tokenParameter, this.getWSQuoteDataTransferObject(), quoteDocumentDataTransferObject);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the removeQuoteDocument_ method.
        /// </summary>
        public virtual void removeQuoteDocument_(string token, int wSQuote, int quoteDocument)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The document is identified by an integer id here, alongside the integer quote
                // id.
                ws.removeQuoteDocument_(token, wSQuote, quoteDocument);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the setAttribute method.
        /// </summary>
        public virtual void setAttribute(string attributeName, string attributeValue)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // This goes straight to the server; it does not touch the local attributes array
                // exposed by getAttributes.
                ws.setAttribute(this.tokenParameter, this.getWSQuoteDataTransferObject(), attributeName, attributeValue);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the setDueDate method.
        /// </summary>
        public virtual void setDueDate(System.DateTime date)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // This sets the date through the service, while getDueDate reads it per locale.
                ws.setDueDate(this.tokenParameter, this.getWSQuoteDataTransferObject(), date);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the setDueDate2 method.
        /// </summary>
        public virtual void setDueDate(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, System.DateTime date)
        {
            // This overload delegates to setDueDate2, so a subclass that overrides setDueDate2
            // also changes how this overload behaves.
            this.setDueDate2(locales, date);
        }

        /// <summary>
        /// Calls the setDueDate2 method.
        /// </summary>
        public virtual void setDueDate2(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, System.DateTime date)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                Com.Garsavel.Webservices.Client.User.WSLocale[] localesWrapper = locales;
                // locales must not be null, because its Length is read here; an empty array
                // produces an empty array of data objects.
                Com.Garsavel.Webservices.Data.UserWSLocale[] localesDataTransferObject = new Com.Garsavel.Webservices.Data.UserWSLocale[localesWrapper.Length];
                for (int i = 0; (i < localesDataTransferObject.Length); i = (i + 1))
                {
                    localesDataTransferObject[i] = ((localesWrapper[i] == null) ? null : localesWrapper[i].getWSLocaleDataTransferObject());
                }
                // One date is sent for all the given locales in a single call.
                ws.setDueDate2(this.tokenParameter, this.getWSQuoteDataTransferObject(), localesDataTransferObject, date);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the setDueDate2_ method.
        /// </summary>
        public virtual void setDueDate2_(string token, int wSQuote, string[] locales, System.DateTime date)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // Locales are passed as plain strings, so no wrapper conversion takes place here.
                ws.setDueDate2_(token, wSQuote, locales, date);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the setDueDate_ method.
        /// </summary>
        public virtual void setDueDate_(string token, int wSQuote, System.DateTime date)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The explicit token and quote id take the place of tokenParameter and the data
                // object; the date is passed through unchanged.
                ws.setDueDate_(token, wSQuote, date);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the setFileAttribute method.
        /// </summary>
        public virtual void setFileAttribute(string name, string attachedFile)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // addAttachment receives the same proxy instance that then makes the call, and it
                // runs before that call; the same file name string is also sent as an argument.
                this.addAttachment(attachedFile, ws);
                // If addAttachment throws, this call is never made, but the finally block still
                // returns the proxy.
                ws.setFileAttribute(this.tokenParameter, this.getWSQuoteDataTransferObject(), name, attachedFile);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the update method.
        /// </summary>
        public virtual void update()
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // This is the step that sends all local property changes to the server, because
                // the setters above only modify the data object.
                ws.update(this.tokenParameter, this.getWSQuoteDataTransferObject());
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the uploadAssets method.
        /// </summary>
        public virtual void uploadAssets(string[] attachedFile)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The string-array form of addAttachment is used here, with the same proxy and
                // before the service call.
                this.addAttachment(attachedFile, ws);
                ws.uploadAssets(this.tokenParameter, this.getWSQuoteDataTransferObject(), attachedFile);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadAssets2 method.
        /// </summary>
        public virtual void uploadAssets(string[] attachedFile, string aisRoot)
        {
            // This overload delegates to uploadAssets2; since it differs from the uploadAssets3
            // overload only in the type of its second parameter, passing a literal null for that
            // parameter is ambiguous and does not compile.
            this.uploadAssets2(attachedFile, aisRoot);
        }

        /// <summary>
        /// Calls the uploadAssets2 method.
        /// </summary>
        public virtual void uploadAssets2(string[] attachedFile, string aisRoot)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // As in every upload method, the files are passed to the borrowed proxy before the
                // service is called.
                this.addAttachment(attachedFile, ws);
                ws.uploadAssets2(this.tokenParameter, this.getWSQuoteDataTransferObject(), attachedFile, aisRoot);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadAssets2_ method.
        /// </summary>
        public virtual void uploadAssets2_(string token, int wSQuote, string[] attachedFile, string aisRoot)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // Even the underscore variants call addAttachment, because they still upload files
                // through the shared proxy.
                this.addAttachment(attachedFile, ws);
                ws.uploadAssets2_(token, wSQuote, attachedFile, aisRoot);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadAssets3 method.
        /// </summary>
        public virtual void uploadAssets(string[] attachedFile, string[] aisRelativeRoots)
        {
            // This overload delegates to uploadAssets3, which takes one relative root per file
            // rather than a single root for all of them.
            this.uploadAssets3(attachedFile, aisRelativeRoots);
        }

        /// <summary>
        /// Calls the uploadAssets3 method.
        /// </summary>
        public virtual void uploadAssets3(string[] attachedFile, string[] aisRelativeRoots)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The file array and the root array are sent as given; their lengths are not
                // compared here.
                this.addAttachment(attachedFile, ws);
                ws.uploadAssets3(this.tokenParameter, this.getWSQuoteDataTransferObject(), attachedFile, aisRelativeRoots);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadAssets3_ method.
        /// </summary>
        public virtual void uploadAssets3_(string token, int wSQuote, string[] attachedFile, string[] aisRelativeRoots)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The token and quote id come from the caller, while the files are still attached
                // to this wrapper's borrowed proxy.
                this.addAttachment(attachedFile, ws);
                ws.uploadAssets3_(token, wSQuote, attachedFile, aisRelativeRoots);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadAssets_ method.
        /// </summary>
        public virtual void uploadAssets_(string token, int wSQuote, string[] attachedFile)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // Same order as the other uploads: addAttachment first, then the service call, and
                // the proxy returned in finally.
                this.addAttachment(attachedFile, ws);
                ws.uploadAssets_(token, wSQuote, attachedFile);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        /// <summary>
        /// Calls the uploadQuoteDocument method.
        /// </summary>
        public virtual void uploadQuoteDocument(string attachedFile)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The single-string form of addAttachment is used for one document.
                this.addAttachment(attachedFile, ws);
                ws.uploadQuoteDocument(this.tokenParameter, this.getWSQuoteDataTransferObject(), attachedFile);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadQuoteDocument2 method.
        /// </summary>
        public virtual void uploadQuoteDocument(string attachedFile, string aisRoot)
        {
            // This overload delegates to uploadQuoteDocument2, so overriding that method also
            // changes this overload.
            this.uploadQuoteDocument2(attachedFile, aisRoot);
        }

        /// <summary>
        /// Calls the uploadQuoteDocument2 method.
        /// </summary>
        public virtual void uploadQuoteDocument2(string attachedFile, string aisRoot)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The one root string is sent unchanged together with the file name.
                this.addAttachment(attachedFile, ws);
                ws.uploadQuoteDocument2(this.tokenParameter, this.getWSQuoteDataTransferObject(), attachedFile, aisRoot);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadQuoteDocument2_ method.
        /// </summary>
        public virtual void uploadQuoteDocument2_(string token, int wSQuote, string attachedFile, string aisRoot)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // This variant attaches the file through this wrapper's proxy but identifies the
                // quote only by the given integer id.
                this.addAttachment(attachedFile, ws);
                ws.uploadQuoteDocument2_(token, wSQuote, attachedFile, aisRoot);
            }
            finally
            {
                this.returnWebService(services, ws);
            }
        }
        
        /// <summary>
        /// Calls the uploadQuoteDocument_ method.
        /// </summary>
        public virtual void uploadQuoteDocument_(string token, int wSQuote, string attachedFile)
        {
            Com.Garsavel.Webservices.Data.QuoteWSQuoteService ws = ((Com.Garsavel.Webservices.Data.QuoteWSQuoteService)(this.getWebService(services, this.url)));
            try
            {
                // The file is attached before the underscore call, following the same order as the
                // non-underscore version.
                this.addAttachment(attachedFile, ws);
                ws.uploadQuoteDocument_(token, wSQuote, attachedFile);
            }
            finally
            {
                // The proxy goes back to the shared list on success and on failure alike.
                this.returnWebService(services, ws);
            }
        }
    }
}
