/*
 * Client-side wrapper around one TdWSTdTerm data object. Property accessors read and write fields
 * of that data object directly. Service methods such as getEntry, getHistory, setAttribute and
 * update get a TdWSTdTermService proxy for the class-wide services list, send tokenParameter and
 * the current data object, and return the proxy in a finally block. Replies are wrapped again as
 * WSTdTerm, WSTdEntry or WSTdTermHistory objects created with this term as their WSObject
 * argument, and null replies or elements stay null. Terms compare and hash by the id of their data
 * object alone.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.Td
{
    public class WSTdTerm : WSObject
    {
        /// <summary>
        /// Starts from a new, empty TdWSTdTerm data object assigned directly instead of through a
        /// base constructor.
        /// </summary>
        public WSTdTerm()
        {
            dataTransferObject = new TdWSTdTerm();
        }

        /// <summary>
        /// Passes the given WSObject to the base together with a new empty data object.
        /// </summary>
        public WSTdTerm(WSObject wSObject):base(wSObject,new TdWSTdTerm())
        {}

        /// <summary>
        /// Wraps an existing data object; createWSTdTerm and the service methods that return terms
        /// use this overload.
        /// </summary>
        public WSTdTerm(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject):base(wSObject,dataObject)
        { }

        public  Com.Garsavel.Webservices.Data.TdWSTdTerm getWSTdTermDataTransferObject()
        {
            return (Com.Garsavel.Webservices.Data.TdWSTdTerm) dataTransferObject;
        }

        /// <summary>
        /// Maps a null data object to null rather than to a wrapper around nothing.
        /// </summary>
        public static WSTdTerm createWSTdTerm(WSObject wSObject, TdWSTdTerm wSTdTerm)
        {
            if (wSTdTerm == null)
            {
                return null;
            }
            else
            {
                return new WSTdTerm(wSObject, wSTdTerm);
            }
        }

        /// <summary>
        /// Static, so all WSTdTerm instances share it; it is a separate list from the services
        /// fields of the other wrapper classes.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// The endpoint is the base url with "/TdWSTdTerm" appended and no separator added.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(String url)
        {
            TdWSTdTermService service = new TdWSTdTermService();
            service.Url = url + "/TdWSTdTerm";
            return service;
        }

        /// <summary>
        /// Equal when the same instance, or when the runtime type matches, both data objects are
        /// present and their ids match; two terms with the same id but different text are therefore
        /// equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (o == null || !(GetType().Equals(o.GetType())))
            {
                return false;
            }
            
            TdWSTdTerm msg1 = getWSTdTermDataTransferObject();
            TdWSTdTerm msg2 = ((WSTdTerm) o).getWSTdTermDataTransferObject();
            if ((msg1 == null) || (msg2 == null))
            {
                return false;
            }
            else
            {
                // id is added as an int in GetHashCode, so this compares the two numbers by value.
                if ((! msg1.id.Equals(msg2.id)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uses the 31-based scheme on id alone: 31 * 1 + id, so a term with id 7 hashes to 38, and
        /// a missing data object gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            
            TdWSTdTerm msg = getWSTdTermDataTransferObject();
            if (msg == null)
            {
                return 0;
            }
            hash = 31*hash + msg.id;
            
            return hash;
        }


        /// <summary>
        /// Reads and writes the data object's text field directly; like the other setters it
        /// changes only the local data object, and update() is the method that sends it to the
        /// server.
        /// </summary>
        public string getText
        {
            get
            {
                string result = getWSTdTermDataTransferObject().text;
                return result;
            }
            set
            {
                getWSTdTermDataTransferObject().text = value;
            }
        }

        /// <summary>
        /// Each read builds a new WSLanguage wrapper around the stored language data, so two reads
        /// return distinct wrapper objects; a null language gives null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage getLanguage
        {
            get
            {
                LinguisticWSLanguage result = getWSTdTermDataTransferObject().language;
                if (result == null)
                {
                    return null;
                }
                else
                {
                    Com.Garsavel.Webservices.Client.Linguistic.WSLanguage result_box8 = null;
                    result_box8 = result == null? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, result);
                    return result_box8;
                }
            }
            set
            {
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage _value = value;
                
                LinguisticWSLanguage value_unbox9 = null;
                // Stores the wrapped language's data object, or null when value is null.
                value_unbox9 = _value == null? null : _value.getWSLanguageDataTransferObject();
                getWSTdTermDataTransferObject().language = value_unbox9;
            }
        }


        /// <summary>
        /// Typed validation status, held in a different field of the data object than the string
        /// behind getValidationStatus; neither accessor updates the other.
        /// </summary>
        public Com.Garsavel.Webservices.Data.TdWSTdValidationStatus getTdValidationStatus
        {
            get
            {
                Com.Garsavel.Webservices.Data.TdWSTdValidationStatus result = getWSTdTermDataTransferObject().tdValidationStatus;
                return result;
            }
            set
            {
                getWSTdTermDataTransferObject().tdValidationStatus = value;
            }
        }


        public string getValidationStatus
        {
            get
            {
                string result = getWSTdTermDataTransferObject().validationStatus;
                return result;
            }
            set
            {
                getWSTdTermDataTransferObject().validationStatus = value;
            }
        }


        /// <summary>
        /// Returns the data object's array reference itself, so changing its elements changes the
        /// data object too.
        /// </summary>
        public string[] getAttributes
        {
            get
            {
                string[] result = getWSTdTermDataTransferObject().attributes;
                return result;
            }
            set
            {
                getWSTdTermDataTransferObject().attributes = value;
            }
        }


        /// <summary>
        /// A plain int field of the data object, so it reads as 0 on a new, empty data object.
        /// </summary>
        public int getTdDatabaseId
        {
            get
            {
                int result = getWSTdTermDataTransferObject().tdDatabaseId;
                return result;
            }
            set
            {
                getWSTdTermDataTransferObject().tdDatabaseId = value;
            }
        }

        /// <summary>
        /// Asks the server for one attribute value of this term, sending the whole data object
        /// along with the name.
        /// </summary>
        virtual public string getAttribute(System.String attributeName)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                System.String _result = service.getAttribute(tokenParameter, getWSTdTermDataTransferObject(), attributeName);
                return _result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Unwraps language to its data object, passing null through, and wraps each returned term
        /// with this term as its WSObject argument.
        /// </summary>
        virtual public WSTdTerm[] getCorrespondingTermsIn(Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_unbox10 = language;
                
                LinguisticWSLanguage language_unbox11 = null;
                language_unbox11 = language_unbox10 == null? null : language_unbox10.getWSLanguageDataTransferObject();
                TdWSTdTerm[] _result = service.getCorrespondingTermsIn(tokenParameter, getWSTdTermDataTransferObject(), language_unbox11);
                WSTdTerm[] result = new WSTdTerm[_result.Length];
                for (int counter12 = 0; counter12 < result.Length; counter12++)
                {
                    result[counter12] = _result[counter12] == null? null : createWSTdTerm(this, _result[counter12]);
                }
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Only forwards to getCorrespondingTermsIn2, which also sends the validation statuses.
        /// </summary>
        virtual public WSTdTerm[] getCorrespondingTermsIn(Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
        {
            return getCorrespondingTermsIn2(language,statuses);
        }

        virtual public WSTdTerm[] getCorrespondingTermsIn2(Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_unbox13 = language;
                
                LinguisticWSLanguage language_unbox14 = null;
                language_unbox14 = language_unbox13 == null? null : language_unbox13.getWSLanguageDataTransferObject();
                // statuses is sent exactly as given, with no copy or null check.
                TdWSTdTerm[] _result = service.getCorrespondingTermsIn2(tokenParameter, getWSTdTermDataTransferObject(), language_unbox14, statuses);
                WSTdTerm[] result = new WSTdTerm[_result.Length];
                for (int counter15 = 0; counter15 < result.Length; counter15++)
                {
                    result[counter15] = _result[counter15] == null? null : createWSTdTerm(this, _result[counter15]);
                }
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Only forwards to getCorrespondingTermsIn_, which sends the given token, td and termId
        /// instead of tokenParameter and this term's data object.
        /// </summary>
        virtual public WSTdTerm[] getCorrespondingTermsIn(System.String token, System.String td, int termId, System.String language)
        {
            return getCorrespondingTermsIn_(token,td,termId,language);
        }

        virtual public WSTdTerm[] getCorrespondingTermsIn_(System.String token, System.String td, int termId, System.String language)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                // The reply depends only on the arguments, not on this instance's data, although
                // the wrapped results still use this term as their WSObject argument.
                TdWSTdTerm[] _result = service.getCorrespondingTermsIn_(token, td, termId, language);
                WSTdTerm[] result = new WSTdTerm[_result.Length];
                for (int counter16 = 0; counter16 < result.Length; counter16++)
                {
                    result[counter16] = _result[counter16] == null? null : createWSTdTerm(this, _result[counter16]);
                }
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Asks the server for the entry that holds this term, sending the current data object.
        /// </summary>
        virtual public WSTdEntry getEntry()
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdEntry _result = service.getEntry(tokenParameter, getWSTdTermDataTransferObject());
                WSTdEntry result = null;
                result = _result == null? null : WSTdEntry.createWSTdEntry(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public WSTdEntry getEntry(System.String token, System.String td, int termId)
        {
            return getEntry_(token,td,termId);
        }

        /// <summary>
        /// Looks the entry up by explicit token, td and termId, ignoring this instance's
        /// tokenParameter and data object.
        /// </summary>
        virtual public WSTdEntry getEntry_(System.String token, System.String td, int termId)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdEntry _result = service.getEntry_(token, td, termId);
                WSTdEntry result = null;
                result = _result == null? null : WSTdEntry.createWSTdEntry(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// History records keep the order of the reply; each is wrapped with this term as its
        /// WSObject argument, and a null record stays null.
        /// </summary>
        virtual public WSTdTermHistory[] getHistory()
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                TdWSTdTermHistory[] _result = service.getHistory(tokenParameter, getWSTdTermDataTransferObject());
                WSTdTermHistory[] result = new WSTdTermHistory[_result.Length];
                for (int counter17 = 0; counter17 < result.Length; counter17++)
                {
                    result[counter17] = _result[counter17] == null? null : WSTdTermHistory.createWSTdTermHistory(this, _result[counter17]);
                }
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// A single history record, or null when the reply is null.
        /// </summary>
        virtual public WSTdTermHistory getPredecessor()
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                TdWSTdTermHistory _result = service.getPredecessor(tokenParameter, getWSTdTermDataTransferObject());
                WSTdTermHistory result = null;
                result = _result == null? null : WSTdTermHistory.createWSTdTermHistory(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public bool hasChangeProposals()
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                // The answer comes from the server on every call; nothing is cached on this
                // object.
                bool _result = service.hasChangeProposals(tokenParameter, getWSTdTermDataTransferObject());
                return _result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public void setAttribute(System.String attributeName, System.String attributeValue)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                service.setAttribute(tokenParameter, getWSTdTermDataTransferObject(), attributeName, attributeValue);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public void setFileAttribute(System.String name, System.String attachedFile)
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                // Registers the file with the proxy first, and the request then goes out through
                // that same proxy with attachedFile also passed as an argument.
                addAttachment(attachedFile, service);
                service.setFileAttribute(tokenParameter, getWSTdTermDataTransferObject(), name, attachedFile);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Sends the current data object, including changes made through the property setters, to
        /// the server.
        /// </summary>
        virtual public void update()
        {
            TdWSTdTermService service = (TdWSTdTermService)getWebService(services, url);
            try
            {
                service.update(tokenParameter, getWSTdTermDataTransferObject());
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Holds only "getId", so IsIdentifierProperty returns true for that exact, case-sensitive
        /// name and false for all others.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[]{"getId"});
        
        public override bool IsIdentifierProperty(String name)
        {
            return IDENTIFIERS.Contains(name);
        }

    }
}
