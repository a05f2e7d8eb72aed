/*
 * Client-side wrapper around one TdWSTdTermHistory data object, built the same way as WSTdTerm.
 * Property accessors read and write the data object's fields directly. Service methods get a
 * TdWSTdTermHistoryService proxy for the class-wide services list, send tokenParameter with the
 * current data object, and hand the proxy back in a finally block. getPredecessor returns another
 * WSTdTermHistory created with this object as its WSObject argument, so the call can be chained on
 * each result. Equality and hashing depend only on the data object's id.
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
    public class WSTdTermHistory : WSObject
    {
        public WSTdTermHistory()
        {
            // Starts from a new, empty data object assigned directly instead of through a base
            // constructor.
            dataTransferObject = new TdWSTdTermHistory();
        }

        public WSTdTermHistory(WSObject wSObject):base(wSObject,new TdWSTdTermHistory())
        {}

        public WSTdTermHistory(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject):base(wSObject,dataObject)
        { }

        public  Com.Garsavel.Webservices.Data.TdWSTdTermHistory getWSTdTermHistoryDataTransferObject()
        {
            return (Com.Garsavel.Webservices.Data.TdWSTdTermHistory) dataTransferObject;
        }

        /// <summary>
        /// Maps a null data object to null rather than to a wrapper around nothing.
        /// </summary>
        public static WSTdTermHistory createWSTdTermHistory(WSObject wSObject, TdWSTdTermHistory wSTdTermHistory)
        {
            if (wSTdTermHistory == null)
            {
                return null;
            }
            else
            {
                return new WSTdTermHistory(wSObject, wSTdTermHistory);
            }
        }

        /// <summary>
        /// Static and private to this class, so it is shared by all WSTdTermHistory instances but
        /// not with the WSTdTerm list.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// The endpoint is the base url with "/TdWSTdTermHistory" appended and no separator added.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(String url)
        {
            TdWSTdTermHistoryService service = new TdWSTdTermHistoryService();
            service.Url = url + "/TdWSTdTermHistory";
            return service;
        }

        /// <summary>
        /// Equal when the same instance, or when the runtime type matches, both data objects exist
        /// and their ids match.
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
            
            TdWSTdTermHistory msg1 = getWSTdTermHistoryDataTransferObject();
            TdWSTdTermHistory msg2 = ((WSTdTermHistory) o).getWSTdTermHistoryDataTransferObject();
            if ((msg1 == null) || (msg2 == null))
            {
                return false;
            }
            else
            {
                if ((! msg1.id.Equals(msg2.id)))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 1;
            
            TdWSTdTermHistory msg = getWSTdTermHistoryDataTransferObject();
            if (msg == null)
            {
                return 0;
            }
            // Same scheme as WSTdTerm: an id of 12 gives 31 * 1 + 12 = 43, and a missing data
            // object gives 0.
            hash = 31*hash + msg.id;
            
            return hash;
        }


        public string getText
        {
            get
            {
                string result = getWSTdTermHistoryDataTransferObject().text;
                return result;
            }
            set
            {
                getWSTdTermHistoryDataTransferObject().text = value;
            }
        }

        public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage getLanguage
        {
            get
            {
                // Each read builds a new WSLanguage wrapper; a null language gives null.
                LinguisticWSLanguage result = getWSTdTermHistoryDataTransferObject().language;
                if (result == null)
                {
                    return null;
                }
                else
                {
                    Com.Garsavel.Webservices.Client.Linguistic.WSLanguage result_box5 = null;
                    result_box5 = result == null? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, result);
                    return result_box5;
                }
            }
            set
            {
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage _value = value;
                
                LinguisticWSLanguage value_unbox6 = null;
                // Stores the wrapped language's data object, or null when value is null.
                value_unbox6 = _value == null? null : _value.getWSLanguageDataTransferObject();
                getWSTdTermHistoryDataTransferObject().language = value_unbox6;
            }
        }


        /// <summary>
        /// Here validationStatus itself has the typed TdWSTdValidationStatus type, while WSTdTerm
        /// keeps a string of that name next to a separate typed field.
        /// </summary>
        public Com.Garsavel.Webservices.Data.TdWSTdValidationStatus getValidationStatus
        {
            get
            {
                Com.Garsavel.Webservices.Data.TdWSTdValidationStatus result = getWSTdTermHistoryDataTransferObject().validationStatus;
                return result;
            }
            set
            {
                getWSTdTermHistoryDataTransferObject().validationStatus = value;
            }
        }


        public string[] getAttributes
        {
            get
            {
                // Returns the data object's array reference, so changing its elements changes the
                // data object too.
                string[] result = getWSTdTermHistoryDataTransferObject().attributes;
                return result;
            }
            set
            {
                getWSTdTermHistoryDataTransferObject().attributes = value;
            }
        }

        virtual public string getAttribute(System.String attributeName)
        {
            TdWSTdTermHistoryService service = (TdWSTdTermHistoryService)getWebService(services, url);
            try
            {
                // Sends the whole data object with the attribute name and returns the server's
                // string unchanged.
                System.String _result = service.getAttribute(tokenParameter, getWSTdTermHistoryDataTransferObject(), attributeName);
                return _result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public WSTdTermHistory getPredecessor()
        {
            TdWSTdTermHistoryService service = (TdWSTdTermHistoryService)getWebService(services, url);
            try
            {
                // A null reply becomes null; otherwise the record is wrapped with this object as
                // its WSObject argument.
                TdWSTdTermHistory _result = service.getPredecessor(tokenParameter, getWSTdTermHistoryDataTransferObject());
                WSTdTermHistory result = null;
                result = _result == null? null : createWSTdTermHistory(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public void setAttribute(System.String attributeName, System.String attributeValue)
        {
            TdWSTdTermHistoryService service = (TdWSTdTermHistoryService)getWebService(services, url);
            try
            {
                // Sends the current data object together with the attribute name and value.
                service.setAttribute(tokenParameter, getWSTdTermHistoryDataTransferObject(), attributeName, attributeValue);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public void setFileAttribute(System.String name, System.String attachedFile)
        {
            TdWSTdTermHistoryService service = (TdWSTdTermHistoryService)getWebService(services, url);
            try
            {
                // Registers the file with the proxy first, and the request then goes out through
                // that same proxy with attachedFile also passed as an argument.
                addAttachment(attachedFile, service);
                service.setFileAttribute(tokenParameter, getWSTdTermHistoryDataTransferObject(), name, attachedFile);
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
