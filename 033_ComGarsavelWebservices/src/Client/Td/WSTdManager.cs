/*
 * Client-side wrapper for the manager of Td objects: each public method gets a
 * TdWSTdManagerService proxy from getWebService with the class-wide services list and the
 * inherited url, sends a SOAP request whose first argument is tokenParameter, and hands the proxy
 * back to returnWebService in a finally block. Arguments that are WSTd or WSTdGroup wrappers are
 * unwrapped to their data transfer objects before sending. Replies are wrapped again as WSTd,
 * WSTdGroup, WSTdEntry or WSTdTerm objects, each created with this manager as its WSObject
 * argument. Null replies and null array elements stay null instead of being wrapped. The manager
 * compares and hashes without looking at any field of its own data object.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.Td
{
    public class WSTdManager : WSObject
    {
        /// <summary>
        /// Starts from a new, empty TdWSTdManager data object assigned directly, rather than
        /// passing a WSObject to the base as the other two constructors do.
        /// </summary>
        public WSTdManager()
        {
            dataTransferObject = new TdWSTdManager();
        }

        /// <summary>
        /// Hands the given WSObject to the base together with a new empty data object.
        /// </summary>
        public WSTdManager(WSObject wSObject):base(wSObject,new TdWSTdManager())
        {}

        /// <summary>
        /// Wraps an existing data object; createWSTdManager uses this overload.
        /// </summary>
        public WSTdManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject):base(wSObject,dataObject)
        { }

        public  Com.Garsavel.Webservices.Data.TdWSTdManager getWSTdManagerDataTransferObject()
        {
            return (Com.Garsavel.Webservices.Data.TdWSTdManager) dataTransferObject;
        }

        /// <summary>
        /// Maps a null data object to null rather than to a wrapper around nothing.
        /// </summary>
        public static WSTdManager createWSTdManager(WSObject wSObject, TdWSTdManager wSTdManager)
        {
            if (wSTdManager == null)
            {
                return null;
            }
            else
            {
                return new WSTdManager(wSObject, wSTdManager);
            }
        }

        /// <summary>
        /// Static, so every WSTdManager instance shares this one list; each method passes it to
        /// both getWebService and returnWebService.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// The endpoint is the base url with "/TdWSTdManager" appended and no separator added, so a
        /// url that already ends in a slash gives a double slash.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(String url)
        {
            TdWSTdManagerService service = new TdWSTdManagerService();
            service.Url = url + "/TdWSTdManager";
            return service;
        }

        /// <summary>
        /// Two managers are equal when they are the same object, or when they have the same runtime
        /// type and both hold a data object; no field of the data objects is compared, which
        /// matches the empty IDENTIFIERS list.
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
            
            TdWSTdManager msg1 = getWSTdManagerDataTransferObject();
            TdWSTdManager msg2 = ((WSTdManager) o).getWSTdManagerDataTransferObject();
            if ((msg1 == null) || (msg2 == null))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Returns 1 whenever a data object is present and 0 otherwise, which agrees with Equals
        /// because equal managers both hold data objects.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            
            TdWSTdManager msg = getWSTdManagerDataTransferObject();
            if (msg == null)
            {
                return 0;
            }
            
            return hash;
        }

        /// <summary>
        /// Empty, so IsIdentifierProperty returns false for every name.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[]{});
        
        public override bool IsIdentifierProperty(String name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Creates a Td on the server from a name and description and wraps the returned data
        /// object, or returns null when the reply is null.
        /// </summary>
        virtual public WSTd createTd(System.String name, System.String description)
        {
            // The finally block below returns this proxy even when the SOAP call throws.
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTd _result = service.createTd(tokenParameter, name, description);
                WSTd result = null;
                result = _result == null? null : WSTd.createWSTd(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Takes WSTd wrappers; createTdGroup_ takes the same members as strings instead.
        /// </summary>
        virtual public WSTdGroup createTdGroup(System.String name, System.String description, WSTd[] tds, WSTd writeTd)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                WSTd[] _tds = tds;
                
                // tds must be non-null because its Length sizes the converted array; a null
                // element becomes null at the same index, so three wrappers with the middle one
                // null are sent as data object, null, data object.
                TdWSTd[] tds_unbox2 = new TdWSTd[_tds.Length];
                for (int counter5 = 0; counter5 < tds_unbox2.Length; counter5++)
                {
                    tds_unbox2[counter5] = _tds[counter5] == null? null : _tds[counter5].getWSTdDataTransferObject();
                }
                WSTd _writeTd = writeTd;
                
                TdWSTd writeTd_unbox6 = null;
                // A null writeTd is sent as null rather than rejected.
                writeTd_unbox6 = _writeTd == null? null : _writeTd.getWSTdDataTransferObject();
                Com.Garsavel.Webservices.Data.TdWSTdGroup _result = service.createTdGroup(tokenParameter, name, description, tds_unbox2, writeTd_unbox6);
                WSTdGroup result = null;
                result = _result == null? null : WSTdGroup.createWSTdGroup(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Sends tds and writeTd to the service exactly as given, with no conversion, and wraps the
        /// returned group.
        /// </summary>
        virtual public WSTdGroup createTdGroup_(System.String name, System.String description, System.String[] tds, System.String writeTd)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdGroup _result = service.createTdGroup_(tokenParameter, name, description, tds, writeTd);
                WSTdGroup result = null;
                result = _result == null? null : WSTdGroup.createWSTdGroup(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Looks an entry up by its integer id; a null reply becomes null.
        /// </summary>
        virtual public WSTdEntry getEntry(int id)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdEntry _result = service.getEntry(tokenParameter, id);
                WSTdEntry result = null;
                result = _result == null? null : WSTdEntry.createWSTdEntry(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public WSTd getTd(System.String name)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTd _result = service.getTd(tokenParameter, name);
                WSTd result = null;
                result = _result == null? null : WSTd.createWSTd(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public WSTdGroup getTdGroup(System.String name)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdGroup _result = service.getTdGroup(tokenParameter, name);
                WSTdGroup result = null;
                result = _result == null? null : WSTdGroup.createWSTdGroup(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public WSTdGroup[] getTdGroups()
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdGroup[] _result = service.getTdGroups(tokenParameter);
                // The result has the same length and order as the reply, with null elements kept
                // as null.
                WSTdGroup[] result = new WSTdGroup[_result.Length];
                for (int counter6 = 0; counter6 < result.Length; counter6++)
                {
                    result[counter6] = _result[counter6] == null? null : WSTdGroup.createWSTdGroup(this, _result[counter6]);
                }
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        virtual public WSTd[] getTds()
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTd[] _result = service.getTds(tokenParameter);
                // Same length and order as the reply; each non-null element is wrapped with this
                // manager as its WSObject argument.
                WSTd[] result = new WSTd[_result.Length];
                for (int counter7 = 0; counter7 < result.Length; counter7++)
                {
                    result[counter7] = _result[counter7] == null? null : WSTd.createWSTd(this, _result[counter7]);
                }
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Looks a term up by its integer id and wraps it, or returns null for a null reply.
        /// </summary>
        virtual public WSTdTerm getTerm(int id)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Data.TdWSTdTerm _result = service.getTerm(tokenParameter, id);
                WSTdTerm result = null;
                result = _result == null? null : WSTdTerm.createWSTdTerm(this, _result);
                return result;
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// A null td is sent to the service as a null data object rather than rejected.
        /// </summary>
        virtual public void remove(WSTd td)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                WSTd td_unbox0 = td;
                
                TdWSTd td_unbox1 = null;
                td_unbox1 = td_unbox0 == null? null : td_unbox0.getWSTdDataTransferObject();
                service.remove(tokenParameter, td_unbox1);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Only forwards to removeGroup.
        /// </summary>
        virtual public void remove(WSTdGroup tdGroup)
        {
            removeGroup(tdGroup);
        }

        virtual public void removeGroup(WSTdGroup tdGroup)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                WSTdGroup tdGroup_unbox0 = tdGroup;
                
                TdWSTdGroup tdGroup_unbox1 = null;
                tdGroup_unbox1 = tdGroup_unbox0 == null? null : tdGroup_unbox0.getWSTdGroupDataTransferObject();
                service.removeGroup(tokenParameter, tdGroup_unbox1);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Identifies the group by a string instead of a WSTdGroup wrapper, so no data object is
        /// sent.
        /// </summary>
        virtual public void removeGroup_(System.String tdGroup)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                service.removeGroup_(tokenParameter, tdGroup);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Identifies the Td by a string instead of a WSTd wrapper.
        /// </summary>
        virtual public void remove_(System.String td)
        {
            TdWSTdManagerService service = (TdWSTdManagerService)getWebService(services, url);
            try
            {
                service.remove_(tokenParameter, td);
            }
            finally
            {
                returnWebService(services, service);
            }
        }

    }
}
