/*
 * Client-side front for the linguistic manager web service. Each call gets a
 * LinguisticWSLinguisticManagerService from getWebService and sends tokenParameter along with its
 * arguments. Returned data objects become WSLanguage or WSFilterConfiguration wrappers parented to
 * this manager, and the service is handed back in a finally block. The endpoint is the base url
 * plus a fixed suffix. The list passed to getWebService and returnWebService is static, so all
 * manager instances share it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.Ais;
using Com.Garsavel.Webservices.Client;

namespace Com.Garsavel.Webservices.Client.Linguistic
{
	public class WSLinguisticManager : WSObject
	{
		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {});

		/// <summary>
		/// Default constructor
		/// </summary>
		public WSLinguisticManager()
			: base()
		{
			dataTransferObject = new LinguisticWSLinguisticManager();
		}

		public WSLinguisticManager(WSObject wsObject)
			: base(wsObject, new LinguisticWSLinguisticManager())
		{
		}

		public WSLinguisticManager(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject)
		{
		}

		/// <summary>
		/// Return the class instance's data transfer object
		/// </summary>
		public LinguisticWSLinguisticManager getWSLinguisticManagerDataTransferObject()
		{
			return (LinguisticWSLinguisticManager)dataTransferObject;
		}

		public static WSLinguisticManager createWSLinguisticManager(WSObject wsObject, LinguisticWSLinguisticManager wsLinguisticManager)
		{
			if (wsLinguisticManager == null) { return null; }
			return new WSLinguisticManager(wsObject, wsLinguisticManager);
		}

		protected override SoapHttpClientProtocol createWebService(string url)
		{
			LinguisticWSLinguisticManagerService service = new LinguisticWSLinguisticManagerService();
			// For a base url U the endpoint becomes U/LinguisticWSLinguisticManager. If U already
			// ends with a slash, the result contains a double slash.
			service.Url = url + "/LinguisticWSLinguisticManager";
			return service;
		}

		/// <summary>
		/// Compare two objects for equality. 
		/// </summary>
		public override bool Equals(object o)
		{
			if (this == o) { return true; }
			if (o == null || !GetType().Equals(o.GetType())) { return false; }
			LinguisticWSLinguisticManager o0 = this.getWSLinguisticManagerDataTransferObject();
			LinguisticWSLinguisticManager other0 = ((WSLinguisticManager)o).getWSLinguisticManagerDataTransferObject();
			// No fields are compared, so any two managers whose data objects are both non-null are
			// equal.
			if (o0 == null || other0 == null) { return false; }
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			LinguisticWSLinguisticManager o = this.getWSLinguisticManagerDataTransferObject();
			// Matches Equals: the hash is 0 without a data object and 1 otherwise.
			if (o == null) { return 0; }
			
			return hash;
		}

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Gets available display languages.
		/// </summary>
		public virtual WSLanguage[] getAvailableDisplayLanguages()
		{
			// The finally block calls returnWebService even when the remote call or the conversion
			// throws.
			LinguisticWSLinguisticManagerService service = (LinguisticWSLinguisticManagerService)getWebService(services, url);
			try
			{
				LinguisticWSLanguage[] objs = service.getAvailableDisplayLanguages(tokenParameter);
				// The result keeps the service array's length and order, and null entries stay
				// null. A null array from the service throws NullReferenceException at
				// objs.Length.
				WSLanguage[] objs0 = new WSLanguage[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLanguage.createWSLanguage(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Get the named configuration for the named filter from Component Manager.
		/// </summary>
		/// <param name="filterName">The name of the filter.</param>
		/// <param name="configName">The name of the configuration for the filter.</param>
		public virtual WSFilterConfiguration getFilterConfiguration(string filterName, string configName)
		{
			LinguisticWSLinguisticManagerService service = (LinguisticWSLinguisticManagerService)getWebService(services, url);
			try
			{
				LinguisticWSFilterConfiguration obj = service.getFilterConfiguration(tokenParameter, filterName, configName);
				WSFilterConfiguration obj0 = null;
				// A null configuration from the service is returned as null rather than as an
				// empty wrapper.
				obj0 = obj == null ? null : WSFilterConfiguration.createWSFilterConfiguration(this, obj);
				return obj0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Get the configurations for a specified file format from Component Manager.
		/// </summary>
		/// <param name="filterName">The name of the filter.</param>
		public virtual WSFilterConfiguration[] getFilterConfigurations(string filterName)
		{
			LinguisticWSLinguisticManagerService service = (LinguisticWSLinguisticManagerService)getWebService(services, url);
			try
			{
				LinguisticWSFilterConfiguration[] objs = service.getFilterConfigurations(tokenParameter, filterName);
				WSFilterConfiguration[] objs0 = new WSFilterConfiguration[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSFilterConfiguration.createWSFilterConfiguration(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Get the names of the filters currently in Component Manager.
		/// </summary>
		public virtual string[] getFilterNames()
		{
			LinguisticWSLinguisticManagerService service = (LinguisticWSLinguisticManagerService)getWebService(services, url);
			try
			{
				string[] objs = service.getFilterNames(tokenParameter);
				// The names are returned exactly as the service sent them, without conversion.
				return objs;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets a language with a specified ID.
		/// </summary>
		/// <param name="id">the language ID</param>
		public virtual WSLanguage getLanguage(int id)
		{
			LinguisticWSLinguisticManagerService service = (LinguisticWSLinguisticManagerService)getWebService(services, url);
			try
			{
				// The id is passed through unchecked, and a null reply yields null.
				LinguisticWSLanguage obj = service.getLanguage(tokenParameter, id);
				WSLanguage obj0 = null;
				obj0 = obj == null ? null : WSLanguage.createWSLanguage(this, obj);
				return obj0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets all available languages, including display languages.
		/// </summary>
		public virtual WSLanguage[] getLanguages()
		{
			LinguisticWSLinguisticManagerService service = (LinguisticWSLinguisticManagerService)getWebService(services, url);
			try
			{
				LinguisticWSLanguage[] objs = service.getLanguages(tokenParameter);
				// Same conversion as getAvailableDisplayLanguages: same length and order, with
				// null entries kept.
				WSLanguage[] objs0 = new WSLanguage[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLanguage.createWSLanguage(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Static, so one list is shared by every WSLinguisticManager instance. Each method passes
		/// it to both getWebService and returnWebService.
		/// </summary>
		private static IList services = new ArrayList();
	}
}
