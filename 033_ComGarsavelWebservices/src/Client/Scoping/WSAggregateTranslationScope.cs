/*
 * Client-side wrapper that holds a SOAP data object for an aggregate translation scope and
 * forwards operations on it to a remote service. Each remote method gets a service proxy through
 * getWebService, passing the class-wide services list and the url, then calls the proxy and hands
 * it back through returnWebService in a finally block. Every operation comes in two forms: the
 * plain form sends tokenParameter together with this wrapper's data object, and the underscore
 * form sends a caller-supplied token and integer instead. Equality and hashing look only at the
 * data object's id. The getScopes property converts between wrapper arrays and data-object arrays
 * one element at a time.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Scoping
{
	public class WSAggregateTranslationScope : WSAssetTranslationScope
	{
		/// <summary>
		/// Static, so every instance of this class shares it; it is only ever handed to
		/// getWebService and returnWebService.
		/// </summary>
		private static IList services = new ArrayList();

		
		/// <summary>
		/// IsIdentifierProperty uses this list; "getId" is its single entry.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new String[] {
																			   "getId"});
		
		
		public WSAggregateTranslationScope() 
		{			
			// Starts with a fresh, empty data object; this constructor sets no WSObject parent.
			dataTransferObject = new Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope();
							
		}
			 
		public WSAggregateTranslationScope(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope())
		{
			
		}
			 
		/// <summary>
		/// The cast in getWSAggregateTranslationScopeDataTransferObject throws InvalidCastException
		/// later if dataObject is not a ScopingWSAggregateTranslationScope.
		/// </summary>
		public WSAggregateTranslationScope(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) 
		{
			
			
		}
		public Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope getWSAggregateTranslationScopeDataTransferObject() 
		{
			return (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope)dataTransferObject;
		}
		
		/// <summary>
		/// A null data object gives a null wrapper, so callers can map nullable service results
		/// straight through.
		/// </summary>
		public static WSAggregateTranslationScope createWSAggregateTranslationScope(WSObject wSObject, Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope wSAggregateTranslationScope)
		{
			if (wSAggregateTranslationScope == null)
			{
				return null;
			}
			return new WSAggregateTranslationScope(wSObject, wSAggregateTranslationScope);
		}
		
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url) 
		{
			Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = new Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService();
			// For example, a base url "base" becomes "base/ScopingWSAggregateTranslationScope".
			svc.Url = url + "/ScopingWSAggregateTranslationScope";
			return svc;
		}

		public override bool Equals(Object o) {
		    if (this == o) return true;
		    // Requires the exact same runtime type, so an instance of a subclass never equals an
		    // instance of this class.
		    if (o == null || !(GetType().Equals(o.GetType()))) return false;

		    
    		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope thisDataObject = getWSAggregateTranslationScopeDataTransferObject();
    		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope thatDataObject = ((WSAggregateTranslationScope)o).getWSAggregateTranslationScopeDataTransferObject();
            // Two distinct wrappers that both lack a data object are unequal; only the reference
            // check above makes such a wrapper equal to anything.
            if(thisDataObject == null || thatDataObject == null) 
            {
                return false;
            }
            if(!thisDataObject.id.Equals(thatDataObject.id))
            {
                return false;
            }		
            return true;
		}
		/// <summary>
		/// Agrees with Equals because equal ids give equal hashes; for example, id 7 gives 31 * 1 +
		/// 7 = 38, and a missing data object gives 0.
		/// </summary>
		public override int GetHashCode() 
		{		    
            int hash = 1;
            
            Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope dataObject = getWSAggregateTranslationScopeDataTransferObject();
            if(dataObject == null) 
            {
                return 0;
            }
            hash = 31 * hash + dataObject.id;
    		return hash;
		}
		
		public override bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		
		/// <summary>
		/// The getter builds a new array and new wrappers on every read, each with this as parent,
		/// so editing the returned array does not change the data object; assign it back through
		/// the setter instead.
		/// </summary>
		public WSAssetTranslationScope[] getScopes
		{
			get
			{
				Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope [] dataTranferResult = getWSAggregateTranslationScopeDataTransferObject().scopes;
				if(dataTranferResult == null) 
				{
					// A missing scopes array stays null instead of becoming an empty array.
					return null;
				}
				WSAssetTranslationScope [] result = new WSAssetTranslationScope[dataTranferResult.Length];			
				for(int i = 0; i < result.Length; ++i) 
				{
					result[i] = dataTranferResult[i] == null ? null : WSAssetTranslationScope.createWSAssetTranslationScope(this, dataTranferResult[i]);
				}
				return result;
			}
			set
			{
				// The value must not be null, since its Length is read; null elements stay null in
				// the data array, which then replaces the old one whole.
				WSAssetTranslationScope [] tranferValue = value;
				Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope [] scopesDataTranferObject = new Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope[tranferValue.Length];
				for (int i = 0; i < scopesDataTranferObject.Length; ++i) 
				{
					scopesDataTranferObject[i] = tranferValue[i] == null ? null : tranferValue[i].getWSAssetTranslationScopeDataTransferObject();
				}
				getWSAggregateTranslationScopeDataTransferObject().scopes = scopesDataTranferObject;
			}
		}		
		
		
public override WSScopingConfiguration getScopingConfiguration() {
		// The finally block returns the proxy even when the remote call throws.
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
			Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration dataTranferResult = svc.getScopingConfiguration(tokenParameter, getWSAggregateTranslationScopeDataTransferObject());
			WSScopingConfiguration result = null;
		
			// The result wrapper gets this as its parent; a null reply stays null.
			result = dataTranferResult == null ? null : WSScopingConfiguration.createWSScopingConfiguration(this, dataTranferResult);
			return result;
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	/// <summary>
	/// The service receives the caller's token and integer instead of this wrapper's data object;
	/// only the url and the parent of the result come from this instance.
	/// </summary>
	public override WSScopingConfiguration getScopingConfiguration_(String token, int wSAssetTranslationScope) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
		
		
			Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration dataTranferResult = svc.getScopingConfiguration_(token, wSAssetTranslationScope);
			WSScopingConfiguration result = null;
		
			result = dataTranferResult == null ? null : WSScopingConfiguration.createWSScopingConfiguration(this, dataTranferResult);
			return result;
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void resetScopeInfo() {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
			// The service receives the whole data object, not just its id.
			svc.resetScopeInfo(tokenParameter, getWSAggregateTranslationScopeDataTransferObject());
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void resetScopeInfo_(String token, int wSAggregateTranslationScope) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
		
			// Sends the caller's token and integer, so it can act on a scope other than the one
			// this wrapper holds.
			svc.resetScopeInfo_(token, wSAggregateTranslationScope);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setFuzzyWords(WSScopeRange range, int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
			WSScopeRange temp_range = range;
			Com.Garsavel.Webservices.Data.ScopingWSScopeRange dataTranfer_range = null;
			// The range is sent as its data object; a null range is passed to the service as null.
			dataTranfer_range = temp_range == null ? null : temp_range.getWSScopeRangeDataTransferObject();
		
		
			svc.setFuzzyWords(tokenParameter, getWSAggregateTranslationScopeDataTransferObject(), dataTranfer_range, wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setFuzzyWords_(String token, int wSAggregateTranslationScope, int range, int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
		
		
			// Here the range is a plain integer passed through unchanged, unlike the wrapped range
			// in setFuzzyWords.
			svc.setFuzzyWords_(token, wSAggregateTranslationScope, range, wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setIceWords(int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
			// Sends tokenParameter and this wrapper's data object along with the count; no result
			// is returned.
			svc.setIceWords(tokenParameter, getWSAggregateTranslationScopeDataTransferObject(), wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setIceWords_(String token, int wSAggregateTranslationScope, int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
		
		
			// Caller token and integer form of setIceWords.
			svc.setIceWords_(token, wSAggregateTranslationScope, wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setPerfectWords(int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
			// Same call pattern as setIceWords, aimed at the service's setPerfectWords.
			svc.setPerfectWords(tokenParameter, getWSAggregateTranslationScopeDataTransferObject(), wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setPerfectWords_(String token, int wSAggregateTranslationScope, int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
		
		
			// Caller token and integer form of setPerfectWords.
			svc.setPerfectWords_(token, wSAggregateTranslationScope, wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setRepetitionWords(int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
			// Same call pattern as setIceWords, aimed at the service's setRepetitionWords.
			svc.setRepetitionWords(tokenParameter, getWSAggregateTranslationScopeDataTransferObject(), wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	
	public override void setRepetitionWords_(String token, int wSAggregateTranslationScope, int wordCount) {
		Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService svc = (Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScopeService)getWebService(services, url);
		try {
			
		
		
		
			// Caller token and integer form of setRepetitionWords; like every method here, it
			// hands the proxy back in finally.
			svc.setRepetitionWords_(token, wSAggregateTranslationScope, wordCount);
		}
		finally {
			returnWebService(services, svc);
		}
	}
	
	}
}
