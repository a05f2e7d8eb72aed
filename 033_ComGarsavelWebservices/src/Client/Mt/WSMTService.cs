/*
 * Client wrapper for one machine translation service record, holding its current configuration and
 * an updatable flag and forwarding language pair, translation and update calls to a SOAP proxy.
 * Every remote method takes a proxy from the class-wide services list and converts asset and
 * language wrappers to their data objects, with null staying null. It then calls the operation
 * with tokenParameter and this service's data object, wraps returned data with this object as
 * parent, and hands the proxy back in a finally block. Equality compares the configuration and the
 * flag, since no identifier property is registered.
 */
using System;
using System.Collections;
using System.Web.Services;
using Com.Garsavel.Webservices.Client.Asset;
using Com.Garsavel.Webservices.Client.Linguistic;

namespace Com.Garsavel.Webservices.Client.Mt
{
	public class WSMTService : WSObject
	{
		public WSMTService() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.MtWSMTService();
		}

		public WSMTService(WSObject wSObject) : 
			base(wSObject, new Com.Garsavel.Webservices.Data.MtWSMTService())
		{
		}

		public WSMTService(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject)
		{
		}

		public Com.Garsavel.Webservices.Data.MtWSMTService getWSMTServiceDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.MtWSMTService) dataTransferObject;
		}

		/// <summary>
		/// Null input gives null; WSMTServiceManager builds the services it returns through this
		/// method.
		/// </summary>
		public static WSMTService createWSMTService(WSObject wSObject, Com.Garsavel.Webservices.Data.MtWSMTService wSMTService)
		{
			if (wSMTService == null)
			{
				return null;
			}
			return new WSMTService(wSObject, wSMTService);
		}

		/// <summary>
		/// The endpoint is the base url plus "/MtWSMTService"; a base of "X" gives
		/// "X/MtWSMTService".
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceService svc = new Com.Garsavel.Webservices.Data.MtWSMTServiceService();
			svc.Url = url + "/MtWSMTService";//$NON-NLS-1$
			return svc;
		}

		/// <summary>
		/// Configurations are compared with Object.Equals on the data objects, which treats two
		/// nulls as equal and otherwise defers to the data type's own Equals; the updatable flags
		/// must match too.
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
			Com.Garsavel.Webservices.Data.MtWSMTService self = getWSMTServiceDataTransferObject();
			Com.Garsavel.Webservices.Data.MtWSMTService obj = ((WSMTService) o).getWSMTServiceDataTransferObject();
			if (self == null || obj == null)
			{
				return false;
			}
			if (!(Object.Equals(self.currentConfiguration, obj.currentConfiguration)))
			{
				return false;
			}
			if (!(self.updatable.Equals(obj.updatable)))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Updatable adds 0 when true and 1 when false; with no configuration and updatable true
		/// the result is 31 * (31 * 1 + 0) + 0 = 961.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.MtWSMTService self = getWSMTServiceDataTransferObject();
			if (self == null)
			{
				return 0;
			}
			result = 31 * result + (self.currentConfiguration == null ? 0 : self.currentConfiguration.GetHashCode());
			result = 31 * result + (self.updatable?0:1);
			return result;
		}

		/// <summary>
		/// Proxy list shared by all WSMTService instances for getWebService and returnWebService.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		private static readonly System.Collections.IList IDENTIFIERS = (System.Collections.IList)(new System.Collections.ArrayList());

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Each read builds a new WSMTConfiguration around the stored data, so two reads give
		/// different instances that still compare equal by id; the setter stores the wrapper's data
		/// object, or null.
		/// </summary>
		public WSMTConfiguration getCurrentConfiguration
		{
			get
			{
				Com.Garsavel.Webservices.Data.MtWSMTConfiguration data = getWSMTServiceDataTransferObject().currentConfiguration;
				if (data == null)
				{
					return null;
				}
				WSMTConfiguration retVal = null;
				retVal = data == null?null:WSMTConfiguration.createWSMTConfiguration(this, data);
				return retVal;
			}
			set
			{
				WSMTConfiguration val = value;
				Com.Garsavel.Webservices.Data.MtWSMTConfiguration data = null;
				data = val == null?null:val.getWSMTConfigurationDataTransferObject();
				getWSMTServiceDataTransferObject().currentConfiguration = data;
			}
		}


		public bool updatable
		{
			get
			{
				bool retVal = getWSMTServiceDataTransferObject().updatable;
				return retVal;
			}
			set
			{
				getWSMTServiceDataTransferObject().updatable = value;
			}
		}


		/// <summary>
		/// The output has the same length and order as the service's array, with null items left
		/// null.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Linguistic.WSLanguagePair[] getSupportedLanguagePairs()
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceService)getWebService(WSMTService.services, url);
			try
			{
				Com.Garsavel.Webservices.Data.LinguisticWSLanguagePair[] wSLanguagePairs = svc.getSupportedLanguagePairs(tokenParameter, getWSMTServiceDataTransferObject());
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguagePair[] retVal = new Com.Garsavel.Webservices.Client.Linguistic.WSLanguagePair[wSLanguagePairs.Length];
				for (int i = 0; i < retVal.Length; i++)
				{
					retVal[i] = (wSLanguagePairs[i] == null) ? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguagePair.createWSLanguagePair(this, wSLanguagePairs[i]);
				}

				return retVal;
			}
			finally
			{
				returnWebService(WSMTService.services, svc);
			}
		}

		/// <summary>
		/// Sends the asset's data object and the threshold; nothing comes back to the caller, and a
		/// null asset is sent as null.
		/// </summary>
		public virtual void translate(WSAssetTranslation assetTrans, double minScoreToPretranslate)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceService)getWebService(WSMTService.services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation val = assetTrans;
				Com.Garsavel.Webservices.Data.AssetWSAssetTranslation data = null;
				data = val == null?null:val.getWSAssetTranslationDataTransferObject();
				svc.translate(tokenParameter, getWSMTServiceDataTransferObject(), data, minScoreToPretranslate);
			}
			finally
			{
				returnWebService(WSMTService.services, svc);
			}
		}

		/// <summary>
		/// Forwards to translateText with the same arguments.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Mt.WSMTResult[] translate(string text, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			return translateText(text, sourceLanguage, targetLanguage);
		}


		/// <summary>
		/// Both languages are converted on their own, so either may be null and is sent as null;
		/// each returned result becomes a WSMTResult with this service as parent, with nulls kept
		/// in place.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Mt.WSMTResult[] translateText(string text, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceService)getWebService(WSMTService.services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage val = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage data = null;
				data = val == null?null:val.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage val1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage data1 = null;
				data1 = val1 == null?null:val1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Data.MtWSMTResult[] mtWSMTResults = svc.translateText(tokenParameter, getWSMTServiceDataTransferObject(), text, data, data1);
				Com.Garsavel.Webservices.Client.Mt.WSMTResult[] retVal = new Com.Garsavel.Webservices.Client.Mt.WSMTResult[mtWSMTResults.Length];
				for (int i = 0; i < retVal.Length; i++)
				{
					retVal[i] = (mtWSMTResults[i] == null) ? null : Com.Garsavel.Webservices.Client.Mt.WSMTResult.createWSMTResult(this, mtWSMTResults[i]);
				}

				return retVal;
			}
			finally
			{
				returnWebService(WSMTService.services, svc);
			}
		}

		/// <summary>
		/// Returns the server's boolean unchanged; a null asset is sent as null.
		/// </summary>
		public virtual bool updateMT(WSAssetTranslation assetTrans)
		{
			Com.Garsavel.Webservices.Data.MtWSMTServiceService svc = (Com.Garsavel.Webservices.Data.MtWSMTServiceService)getWebService(WSMTService.services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation val = assetTrans;
				Com.Garsavel.Webservices.Data.AssetWSAssetTranslation data = null;
				data = val == null?null:val.getWSAssetTranslationDataTransferObject();
				bool retVal = svc.updateMT(tokenParameter, getWSMTServiceDataTransferObject(), data);
				return retVal;
			}
			finally
			{
				returnWebService(WSMTService.services, svc);
			}
		}
	}
}
