/*
 * Entry point for finding machine translation adapters and services on the server. Each method
 * takes a proxy from the class-wide services list and calls the operation with tokenParameter and
 * the name, id or path given. It wraps returned data as WSMTAdapter or WSMTService with this
 * manager as parent and hands the proxy back in a finally block. Unlike the adapter and service
 * wrappers, these calls send no data object of the manager itself. The manager has no fields to
 * compare, so any two managers with data objects count as equal.
 */
using System;
using System.Collections;
using System.Web.Services;
using Com.Garsavel.Webservices.Client.Component;

namespace Com.Garsavel.Webservices.Client.Mt
{
	public class WSMTServiceManager : WSObject
	{
		public WSMTServiceManager() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.MtWSMTServiceManager();
		}

		public WSMTServiceManager(WSObject wSObject) : 
			base(wSObject, new Com.Garsavel.Webservices.Data.MtWSMTServiceManager())
		{
		}

		public WSMTServiceManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject)
		{
		}

		public Com.Garsavel.Webservices.Data.MtWSMTServiceManager getWSMTServiceManagerDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.MtWSMTServiceManager) dataTransferObject;
		}

		public static WSMTServiceManager createWSMTServiceManager(WSObject wSObject, Com.Garsavel.Webservices.Data.MtWSMTServiceManager wSMTServiceManager)
		{
			if (wSMTServiceManager == null)
			{
				return null;
			}
			return new WSMTServiceManager(wSObject, wSMTServiceManager);
		}

		/// <summary>
		/// The endpoint is the base url plus "/MtWSMTServiceManager"; a base of "X" gives
		/// "X/MtWSMTServiceManager".
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService svc = new Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService();
			svc.Url = url + "/MtWSMTServiceManager";//$NON-NLS-1$
			return svc;
		}

		/// <summary>
		/// No field is compared: two managers of the same runtime type are equal as soon as both
		/// have data objects.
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
			Com.Garsavel.Webservices.Data.MtWSMTServiceManager self = getWSMTServiceManagerDataTransferObject();
			Com.Garsavel.Webservices.Data.MtWSMTServiceManager obj = ((WSMTServiceManager) o).getWSMTServiceManagerDataTransferObject();
			if (self == null || obj == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns 1 for any manager with a data object and 0 without one, which keeps it in line
		/// with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.MtWSMTServiceManager self = getWSMTServiceManagerDataTransferObject();
			if (self == null)
			{
				return 0;
			}
			return result;
		}
		/// <summary>
		/// Proxy list shared by all manager instances for getWebService and returnWebService.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		private static readonly System.Collections.IList IDENTIFIERS = (System.Collections.IList)(new System.Collections.ArrayList());

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Looks up by the given target path alone; a null reply gives null.
		/// </summary>
		public virtual WSMTService getAssignedMTService(string targetAisPath)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService)getWebService(WSMTServiceManager.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTService wSMTService = svc.getAssignedMTService(tokenParameter, targetAisPath);
				WSMTService retVal = null;
				retVal = wSMTService == null?null:WSMTService.createWSMTService(this, wSMTService);
				return retVal;
			}
			finally
			{
				returnWebService(WSMTServiceManager.services, svc);
			}
		}

		/// <summary>
		/// The returned adapter's parent is this manager, and later calls on it use the adapter's
		/// own proxy list.
		/// </summary>
		public virtual WSMTAdapter getMTAdapter(string adapterName)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService)getWebService(WSMTServiceManager.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTAdapter wSMTAdapter = svc.getMTAdapter(tokenParameter, adapterName);
				WSMTAdapter retVal = null;
				retVal = wSMTAdapter == null?null:WSMTAdapter.createWSMTAdapter(this, wSMTAdapter);
				return retVal;
			}
			finally
			{
				returnWebService(WSMTServiceManager.services, svc);
			}
		}

		/// <summary>
		/// Forwards to getMTAdapter2, which calls the service operation of that name with the
		/// numeric id.
		/// </summary>
		public virtual WSMTAdapter getMTAdapter(int adapterId)
		{
			return getMTAdapter2(adapterId);
		}

		public virtual WSMTAdapter getMTAdapter2(int adapterId)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService)getWebService(WSMTServiceManager.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTAdapter wSMTAdapter = svc.getMTAdapter2(tokenParameter, adapterId);
				WSMTAdapter retVal = null;
				retVal = wSMTAdapter == null?null:WSMTAdapter.createWSMTAdapter(this, wSMTAdapter);
				return retVal;
			}
			finally
			{
				returnWebService(WSMTServiceManager.services, svc);
			}
		}

		/// <summary>
		/// Takes no filter and returns every adapter the server lists, in the same order and
		/// length, with nulls kept.
		/// </summary>
		public virtual WSMTAdapter[] getMTAdapters()
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService)getWebService(WSMTServiceManager.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTAdapter[] wSMTAdapters = svc.getMTAdapters(tokenParameter);
				WSMTAdapter[] retVal = new WSMTAdapter[wSMTAdapters.Length];
				for (int i = 0; i < retVal.Length; i++)
				{
					retVal[i] = (wSMTAdapters[i] == null) ? null : WSMTAdapter.createWSMTAdapter(this, wSMTAdapters[i]);
				}

				return retVal;
			}
			finally
			{
				returnWebService(WSMTServiceManager.services, svc);
			}
		}

		/// <summary>
		/// Looks up by adapter name and configuration name in one call; the returned WSMTService
		/// has this manager as parent and makes its own calls through its own proxy list.
		/// </summary>
		public virtual WSMTService getMTService(string adapterName, string configName)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceManagerService)getWebService(WSMTServiceManager.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.MtWSMTService retVal = svc.getMTService(tokenParameter, adapterName, configName);
				WSMTService dRetVal = null;
				dRetVal = retVal == null?null:WSMTService.createWSMTService(this, retVal);
				return dRetVal;
			}
			finally
			{
				returnWebService(WSMTServiceManager.services, svc);
			}
		}
	}
}
