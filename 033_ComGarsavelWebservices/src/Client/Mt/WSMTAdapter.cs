/*
 * Wraps an adapter data object for client code and forwards configuration queries to a SOAP proxy.
 * Each remote method takes a proxy from the class-wide services list through getWebService with
 * the inherited url. It then calls the operation with tokenParameter and this wrapper's data
 * object, wraps any returned configuration data as WSMTConfiguration with this object as parent,
 * and hands the proxy back in a finally block. Equals, GetHashCode and IsIdentifierProperty all
 * rest on the data object's id alone.
 */
using System;
using System.Collections;
using System.Web.Services;

namespace Com.Garsavel.Webservices.Client.Mt
{
	public class WSMTAdapter : WSObject
	{
		/// <summary>
		/// The parameterless form sets the data object directly, so the wrapper starts with a fresh
		/// adapter record and no parent wrapper is passed to the base.
		/// </summary>
		public WSMTAdapter() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.MtWSMTAdapter();
		}

		public WSMTAdapter(WSObject wSObject) : 
			base(wSObject, new Com.Garsavel.Webservices.Data.MtWSMTAdapter())
		{
		}

		public WSMTAdapter(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject)
		{
		}

		/// <summary>
		/// Casts the inherited data object; if a constructor was given a data object of another
		/// type, the InvalidCastException appears here rather than at construction.
		/// </summary>
		public Com.Garsavel.Webservices.Data.MtWSMTAdapter getWSMTAdapterDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.MtWSMTAdapter) dataTransferObject;
		}

		/// <summary>
		/// Null data yields null, so callers can pass a service reply straight through; otherwise
		/// the new wrapper gets wSObject as its parent.
		/// </summary>
		public static WSMTAdapter createWSMTAdapter(WSObject wSObject, Com.Garsavel.Webservices.Data.MtWSMTAdapter wSMTAdapter)
		{
			if (wSMTAdapter == null)
			{
				return null;
			}
			return new WSMTAdapter(wSObject, wSMTAdapter);
		}

		/// <summary>
		/// Builds this class's proxy by appending "/MtWSMTAdapter" to the base url; a base of "X"
		/// gives the endpoint "X/MtWSMTAdapter".
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
		{
			Com.Garsavel.Webservices.Data.MtWSMTAdapterService svc = new Com.Garsavel.Webservices.Data.MtWSMTAdapterService();
			svc.Url = url + "/MtWSMTAdapter";//$NON-NLS-1$
			return svc;
		}

		/// <summary>
		/// Two adapters are equal only when they have the exact same runtime type, both hold data
		/// objects and the ids match; the name is ignored. Two distinct wrappers without data
		/// objects are unequal, though a wrapper still equals itself through the reference check.
		/// </summary>
		public override bool Equals(Object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null || !this.GetType().Equals(o.GetType()))
			{
				return false;
			}
			Com.Garsavel.Webservices.Data.MtWSMTAdapter self = getWSMTAdapterDataTransferObject();
			Com.Garsavel.Webservices.Data.MtWSMTAdapter obj = ((WSMTAdapter) o).getWSMTAdapterDataTransferObject();
			if (self == null || obj == null)
			{
				return false;
			}
			if (!(self.id.Equals(obj.id)))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Matches Equals by hashing only the id: the result is 31 * 1 + id, so id 7 gives 38. A
		/// missing data object gives 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.MtWSMTAdapter self = getWSMTAdapterDataTransferObject();
			if (self == null)
			{
				return 0;
			}
			result = 31 * result + self.id;
			return result;
		}

		/// <summary>
		/// Registers "getId" as the only identifier property name.
		/// </summary>
		static WSMTAdapter()
		{
			string[] tmpIDS = new string[]
			{
				"getId"
			};
			IDENTIFIERS = new ArrayList(tmpIDS);
		}

		/// <summary>
		/// ArrayList.Contains uses string equality, so only the exact, case-matching "getId"
		/// returns true.
		/// </summary>
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Proxy list shared by every adapter instance; each remote call passes it to both
		/// getWebService and returnWebService.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		private static readonly System.Collections.IList IDENTIFIERS;

		public string getName
		{
			get
			{
				string retVal = getWSMTAdapterDataTransferObject().name;
				return retVal;
			}
			set
			{
				getWSMTAdapterDataTransferObject().name = value;
			}
		}


		public virtual WSMTConfiguration getConfiguration(string configName)
		{
			// The finally block hands the proxy back whether the call returns or throws.
			Com.Garsavel.Webservices.Data.MtWSMTAdapterService svc = (Com.Garsavel.Webservices.Data.MtWSMTAdapterService)getWebService(WSMTAdapter.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTConfiguration wSMTConfiguration = svc.getConfiguration(tokenParameter, getWSMTAdapterDataTransferObject(), configName);
				WSMTConfiguration retVal = null;
				retVal = wSMTConfiguration == null?null:WSMTConfiguration.createWSMTConfiguration(this, wSMTConfiguration);
				return retVal;
			}
			finally
			{
				returnWebService(WSMTAdapter.services, svc);
			}
		}

		/// <summary>
		/// Forwards to getConfiguration2, which calls the service operation of that name with the
		/// numeric id.
		/// </summary>
		public virtual WSMTConfiguration getConfiguration(int id)
		{
			return getConfiguration2(id);
		}

		public virtual WSMTConfiguration getConfiguration2(int id)
		{
			Com.Garsavel.Webservices.Data.MtWSMTAdapterService svc = (Com.Garsavel.Webservices.Data.MtWSMTAdapterService)getWebService(WSMTAdapter.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTConfiguration wSMTConfiguration = svc.getConfiguration2(tokenParameter, getWSMTAdapterDataTransferObject(), id);
				WSMTConfiguration retVal = null;
				retVal = wSMTConfiguration == null?null:WSMTConfiguration.createWSMTConfiguration(this, wSMTConfiguration);
				return retVal;
			}
			finally
			{
				returnWebService(WSMTAdapter.services, svc);
			}
		}

		/// <summary>
		/// The result keeps the service's order and length, and null entries stay null rather than
		/// being wrapped; a reply of three items with a null in the middle gives three slots with
		/// null at index 1.
		/// </summary>
		public virtual WSMTConfiguration[] getConfigurations()
		{
			Com.Garsavel.Webservices.Data.MtWSMTAdapterService svc = (Com.Garsavel.Webservices.Data.MtWSMTAdapterService)getWebService(WSMTAdapter.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTConfiguration[] wSMTConfigurations = svc.getConfigurations(tokenParameter, getWSMTAdapterDataTransferObject());
				WSMTConfiguration[] retVal = new WSMTConfiguration[wSMTConfigurations.Length];
				for (int i = 0; i < retVal.Length; i++)
				{
					retVal[i] = (wSMTConfigurations[i] == null) ? null : WSMTConfiguration.createWSMTConfiguration(this, wSMTConfigurations[i]);
				}

				return retVal;
			}
			finally
			{
				returnWebService(WSMTAdapter.services, svc);
			}
		}

		/// <summary>
		/// Sends the name together with this adapter's data; nothing comes back.
		/// </summary>
		public virtual void removeConfiguration(string configName)
		{
			Com.Garsavel.Webservices.Data.MtWSMTAdapterService svc = (Com.Garsavel.Webservices.Data.MtWSMTAdapterService)getWebService(WSMTAdapter.services, url);
			try
			{
				svc.removeConfiguration(tokenParameter, getWSMTAdapterDataTransferObject(), configName);
			}
			finally
			{
				returnWebService(WSMTAdapter.services, svc);
			}
		}

		/// <summary>
		/// Asks the server on every call; the answer is not stored on this object.
		/// </summary>
		public virtual bool requiresConfiguration()
		{
			Com.Garsavel.Webservices.Data.MtWSMTAdapterService svc = (Com.Garsavel.Webservices.Data.MtWSMTAdapterService)getWebService(WSMTAdapter.services, url);
			try
			{
				bool retVal = svc.requiresConfiguration(tokenParameter, getWSMTAdapterDataTransferObject());
				return retVal;
			}
			finally
			{
				returnWebService(WSMTAdapter.services, svc);
			}
		}
	}
}
