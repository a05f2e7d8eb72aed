using System;
using System.Collections;

using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.Scoping;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Costmodel {
	/// <summary>
	///		Description of the structure modeling a costmodel.
	///		<br>
	///		This element will be the most complex one used in this folder because it's composed by a list of costmodel rules,
	///		them being composed by a list of clause and so on.
	///		</br>
	/// </summary>
	public class WSCostModel : WSObject {
		/// <summary>
		/// Pool of service proxies shared by every WSCostModel instance, since the field is static.
		/// Each service method below takes a proxy from it with getWebService and hands it back in
		/// a finally block, so the proxy is returned even when the remote call throws.
		/// </summary>
		private static IList services= new ArrayList();






		/*======================================================================================================*/	
	/*	Constructors																						*/
		/*======================================================================================================*/	
		
		public WSCostModel() {
			dataTransferObject = new CostmodelWSCostModel();
		}
		
		public WSCostModel( WSObject wSObject ) : base( wSObject, new CostmodelWSCostModel() ) 
		{ }
		
		public WSCostModel( WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject ) : base( wSObject, dataObject ) 
		{ }










		/*======================================================================================================*/	
	/*	Returns the data transfer object attached to this wrapper.											*/
		/*======================================================================================================*/	
		
		public CostmodelWSCostModel getWSCostModelDataTransferObject() {
			// The cast throws InvalidCastException when this wrapper was built by the two-argument
			// constructor with a data object of another type. Every accessor and service call
			// below goes through it.
			return (CostmodelWSCostModel) dataTransferObject;
		}

		/*======================================================================================================*/	
	/*	Create a WSCostModel wrapper object associated with the given WSObject, based on the type of the given data object.	*/
		/*======================================================================================================*/	
		
		public static WSCostModel createWSCostModel( WSObject wSObject, CostmodelWSCostModel wSCostModel ) {
			// A null data object gives a null wrapper rather than an empty one, so service replies
			// can be passed straight through.
			if ( wSCostModel == null )
				return null;
				
			// The Scoping subtype is tested before the fallback so such data objects get the more
			// specific Scoping wrapper. Any further subtype check must also go above the generic
			// constructor call, or it would never be reached.
			if ( wSCostModel is ScopingWSCostModel ) 
				return Com.Garsavel.Webservices.Client.Scoping.WSCostModel.createWSCostModel( wSObject, (ScopingWSCostModel) wSCostModel );

			return new WSCostModel( wSObject, wSCostModel );
		}

		/*======================================================================================================*/	
	/*	INTERNAL USE ONLY.  Creates a new WebService for this object, based on the given service url.		*/
		/*======================================================================================================*/	
		
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(  String url ) {
			CostmodelWSCostModelService webService = new CostmodelWSCostModelService();
			// The endpoint name is appended to the given base url after a slash, so a base of
			// "services" becomes "services/CostmodelWSCostModel". A base that already ends in a
			// slash gets a double slash.
			webService.Url = url+"/CostmodelWSCostModel";
		
			return webService;
		}
			
		/*======================================================================================================*/	
	/*	Compares 2 objects of the same type.																*/
		/*======================================================================================================*/	

		public override bool Equals( System.Object o ) {
			if ( this == o ) 
				return true;
				
			// Requires an exact runtime type match: a Scoping WSCostModel never equals a plain
			// WSCostModel even with the same name and id. This keeps Equals symmetric across the
			// hierarchy.
			if ( o == null || !GetType().Equals( o.GetType() ) ) 
				return false;
	
			CostmodelWSCostModel firstO = getWSCostModelDataTransferObject();
			CostmodelWSCostModel secondO = ((WSCostModel) o).getWSCostModelDataTransferObject();
		
			// Two wrappers without a data object are not equal, even to each other; only the same
			// instance passes the first check.
			if ( ( firstO == null ) || ( secondO == null ) )
				return false;
				 
			// Identity is name plus id; description and attributes take no part. This matches
			// GetHashCode and the IDENTIFIERS list.
			if ( !String.Equals( firstO.name, secondO.name ) )
				return false;
			if ( !firstO.id.Equals( secondO.id ) )
				return false;
				
			return true; 
		}
		
		/*======================================================================================================*/	
	/*	Generates a hashcode for this class of object.														*/
		/*======================================================================================================*/	

		public override int GetHashCode() 
		{
			int result = 1;
			CostmodelWSCostModel wSCostModel = getWSCostModelDataTransferObject();
			
			// A wrapper with no data object hashes to 0, in line with Equals treating it as equal
			// to nothing but itself.
			if (wSCostModel == null)
				return 0;

			// Uses the same fields as Equals so that equal objects hash alike. Example: a null
			// name and id 7 give 31 * (31 * 1 + 0) + 7 = 968. Large values wrap around in the
			// default unchecked int context instead of throwing.
			result = 31 * result + ( wSCostModel.name == null ? 0 : wSCostModel.name.GetHashCode() );
			result = 31 * result + wSCostModel.id;
		
			return result;
		}
		
		
		/*======================================================================================================*/	
/*	Utilities																							*/
		/*======================================================================================================*/	
		
		private static readonly IList IDENTIFIERS = new ArrayList( new String[] { "getName", "getId" } );
		
		/*======================================================================================================*/	
	/*	Returns whether the given name is the id property of this object or not.							*/
		/*======================================================================================================*/	

		public override bool IsIdentifierProperty( String name ) {
			// Matches the name exactly and case-sensitively against property names such as
			// getName. Any other name, and null, gives false.
			return IDENTIFIERS.Contains( name );
		}
				
		/*======================================================================================================*/	
	/*	Access the properties of the composite data transfer object.										*/
		/*======================================================================================================*/	

		public String getName {
			// These accessors read and write only the local data object; nothing reaches the
			// server until update or another service call sends it. A wrapper with no data object
			// throws NullReferenceException here.
			get { return getWSCostModelDataTransferObject().name;}
			set { getWSCostModelDataTransferObject().name = value;}
		}
		public String getDescription {
			get { String result = getWSCostModelDataTransferObject().description;
				  return result;}
			set { getWSCostModelDataTransferObject().description = value;}
		}
		public String[] getAttributes {
			get { String[] result = getWSCostModelDataTransferObject().attributes;
				  return result;}
			set { getWSCostModelDataTransferObject().attributes = value;}
		}






		/*======================================================================================================*/	
	/*	Attaches a costmodel rule to this costmodel.														*/
		/*======================================================================================================*/	
		
		public virtual void addCostModelRule( WSCostModelRule rule ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSCostModelRule localArg0 = rule;
				CostmodelWSCostModelRule localArg1 = null;
				// A null rule is sent to the service as a null data object instead of failing
				// locally.
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSCostModelRuleDataTransferObject();
				webService.addCostModelRule( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the addCostModelRule method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual void addCostModelRule_(  System.String token,System.String wSCostModel,System.String rule ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				// The token and the cost model arrive as strings and are passed to the service
				// unchanged; this wrapper's own data object and tokenParameter are not used.
				webService.addCostModelRule_(  token,wSCostModel,rule );
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Creates a new WSCostModelRule and associates the given rules with it.								*/
		/*======================================================================================================*/	
		
		public virtual WSCompositeCostModelRule createCompositeCostModelRule( String name,String descritption,WSCostModelRule[] rules ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSCostModelRule[] localArg0 = rules;
				// rules must not be null, because its Length sizes the copy; an empty array sends
				// an empty list. Null entries are sent as nulls at the same index, so positions
				// match the caller's array.
				CostmodelWSCostModelRule[] localArg1 = new CostmodelWSCostModelRule[localArg0.Length];
				for ( int localArg2 = 0 ; localArg2 < localArg1.Length ; localArg2++ )
					localArg1[localArg2] = ( localArg0[localArg2] == null ) ? null : localArg0[localArg2].getWSCostModelRuleDataTransferObject();
				 CostmodelWSCompositeCostModelRule hbltoijr = webService.createCompositeCostModelRule(  tokenParameter,getWSCostModelDataTransferObject(),name,descritption,localArg1 );
				 WSCompositeCostModelRule result = null;
				 // Wrappers built from a reply take this cost model as their parent WSObject. A
				 // null reply gives null rather than an empty wrapper.
				 if ( hbltoijr != null )  result = WSCompositeCostModelRule.createWSCompositeCostModelRule( this, hbltoijr );
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the createCompositeCostModelRule method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSCompositeCostModelRule createCompositeCostModelRule_(  System.String token,System.String wSCostModel,System.String name,System.String descritption,System.String[] rules ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 // Same wrapping rule as the typed form: a null reply gives null, otherwise the
				 // wrapper is parented to this cost model.
				 CostmodelWSCompositeCostModelRule hbltoijr = webService.createCompositeCostModelRule_(  token,wSCostModel,name,descritption,rules );
				 WSCompositeCostModelRule result = null;
				 if ( hbltoijr != null )  result = WSCompositeCostModelRule.createWSCompositeCostModelRule( this, hbltoijr );
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	Get the attribute with the given name.												*/
		/*======================================================================================================*/
		
		public virtual String getAttribute( String attributeName ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				String result = webService.getAttribute( tokenParameter,getWSCostModelDataTransferObject(),attributeName );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Returns the costmodel locale for the given locale in this costmodel.									*/
		/*======================================================================================================*/	
		
		public virtual WSCostModelLocale getCostModelLocale( WSLocale locale ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSLocale localArg0 = locale;
				UserWSLocale localArg1 = null;
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSLocaleDataTransferObject();
				// The service answers with a Scoping cost model locale, which is wrapped as
				// WSCostModelLocale. A null locale is sent as a null data object.
				ScopingWSCostModelLocale hbltoijr = webService.getCostModelLocale( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
				WSCostModelLocale result = null;
				if ( hbltoijr != null )  result = WSCostModelLocale.createWSCostModelLocale( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Returns the costmodel rule corresponding to the given name.				*/
		/*======================================================================================================*/	
		
		public virtual WSCostModelRule getCostModelRule( String name ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				CostmodelWSCostModelRule hbltoijr = webService.getCostModelRule( tokenParameter,getWSCostModelDataTransferObject(),name );
				WSCostModelRule result = null;
				if ( hbltoijr != null )  result = WSCostModelRule.createWSCostModelRule( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getCostModelRule method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSCostModelRule getCostModelRule_(  System.String token,System.String wSCostModel,System.String name ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 CostmodelWSCostModelRule hbltoijr = webService.getCostModelRule_(  token,wSCostModel,name );
				 WSCostModelRule result = null;
				 if ( hbltoijr != null )  result = WSCostModelRule.createWSCostModelRule( this, hbltoijr );
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Returns the rules associated with this costmodel.												*/
		/*======================================================================================================*/	
		
		public virtual WSCostModelRule[] getCostModelRules() {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				CostmodelWSCostModelRule[] hbltoijr = webService.getCostModelRules( tokenParameter,getWSCostModelDataTransferObject() );
				// Expects the service to return an array; an empty one gives an empty result. Null
				// entries stay null at their index rather than being dropped, so the result length
				// always equals the reply length.
				WSCostModelRule[] result = new WSCostModelRule[hbltoijr.Length];
				for ( int i = 0 ; i < result.Length ; i++ ) {
					result[i] = ( hbltoijr[i] == null ) ? null : WSCostModelRule.createWSCostModelRule( this, hbltoijr[i] );
				}
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getCostModelRules method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSCostModelRule[] getCostModelRules_(  System.String token,System.String wSCostModel ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 CostmodelWSCostModelRule[] hbltoijr = webService.getCostModelRules_(  token,wSCostModel );
				 // Same array rule as getCostModelRules: the reply length decides the result
				 // length and null entries keep their place.
				 WSCostModelRule[] result = new WSCostModelRule[hbltoijr.Length];
				 for ( int i = 0 ; i < result.Length ; i++ ) { 
				 			result[i] = ( hbltoijr[i] == null ) ? null : WSCostModelRule.createWSCostModelRule( this, hbltoijr[i] ); 
				 			}
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Returns currency code associated with this proposition				*/
		/*======================================================================================================*/	
		
		public virtual String getCurrencyCode() {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				String result = webService.getCurrencyCode( tokenParameter,getWSCostModelDataTransferObject());
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getCurrencyCode method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual String getCurrencyCode_(  String token,String wSCostModel ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				String result = webService.getCurrencyCode_(  token,wSCostModel);
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}
		
		/*======================================================================================================*/	
	/*	Returns the locale costs for the given locale in this costmodel.									*/
		/*======================================================================================================*/	
		
		public virtual WSLocaleCosts getLocaleCosts( WSLocale locale) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSLocale localArg0 = locale;
				UserWSLocale localArg1 = null;
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSLocaleDataTransferObject();
				// A null locale is sent as a null data object; a null reply gives null.
				CostmodelWSLocaleCosts hbltoijr = webService.getLocaleCosts( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
				WSLocaleCosts result = null;
				if ( hbltoijr != null )  result = WSLocaleCosts.createWSLocaleCosts( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	returns the locale costs for the given language in this cost model								*/
		/*======================================================================================================*/	
		
		/// <param name="language">		The language for which the locale costs should be retrieved. </param>
		/// <returns>					An array containing all the locale costs for the given language, or an empty array if there were no costs defined for the given language. </returns>
		public virtual WSLocaleCosts[] getLocaleCosts( WSLanguage language ) {
			// Only forwards to getLocaleCostsForLanguage. A bare null argument is ambiguous
			// between this overload and the WSLocale one and will not compile, so cast it or call
			// getLocaleCostsForLanguage directly.
			return getLocaleCostsForLanguage( language );

		}
		
		/*======================================================================================================*/	
	/*	returns the locale costs for the given language in this cost model								*/
		/*======================================================================================================*/	
		
		/// <param name="language">		The language for which the locale costs should be retrieved. </param>
		/// <returns>					An array containing all the locale costs for the given language, or an empty array if there were no costs defined for the given language. </returns>
		public virtual WSLocaleCosts[] getLocaleCostsForLanguage( WSLanguage language ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSLanguage localArg0 = language;
				LinguisticWSLanguage localArg1 = null;
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSLanguageDataTransferObject();
				CostmodelWSLocaleCosts[] hbltoijr = webService.getLocaleCostsForLanguage( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
				// The reply length decides the result length, and null entries keep their index
				// instead of being removed.
				WSLocaleCosts[] result = new WSLocaleCosts[hbltoijr.Length];
				for ( int i = 0 ; i < result.Length ; i++ ) { 
					result[i] = ( hbltoijr[i] == null ) ? null : WSLocaleCosts.createWSLocaleCosts( this, hbltoijr[i] ); 
				}
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}
		
		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getLocaleCostsForLanguage method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSLocaleCosts[] getLocaleCostsForLanguage_(  System.String token,System.String wSCostModel,System.String language ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {	
				 CostmodelWSLocaleCosts[] hbltoijr = webService.getLocaleCostsForLanguage_(  token,wSCostModel,language );
				 WSLocaleCosts[] result = new WSLocaleCosts[hbltoijr.Length];
				 for ( int i = 0 ; i < result.Length ; i++ ) { 
				 			result[i] = ( hbltoijr[i] == null ) ? null : WSLocaleCosts.createWSLocaleCosts( this, hbltoijr[i] ); 
				 			}
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getLocaleCosts method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSLocaleCosts getLocaleCosts_(  System.String token,System.String wSCostModel,System.String locale ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {	
				 // The locale arrives as a string here, unlike the typed form, which sends a
				 // locale data object.
				 CostmodelWSLocaleCosts hbltoijr = webService.getLocaleCosts_(  token,wSCostModel,locale );
				 WSLocaleCosts result = null;
				 if ( hbltoijr != null )  result = WSLocaleCosts.createWSLocaleCosts( this, hbltoijr );
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	The scoping configuration the is associated with cost model			*/
		/*======================================================================================================*/	
		
		public virtual WSScopingConfiguration getScopingConfiguration() {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 ScopingWSScopingConfiguration hbltoijr = webService.getScopingConfiguration( tokenParameter,getWSCostModelDataTransferObject() );
				 WSScopingConfiguration result = null;
				 if ( hbltoijr != null )  result = WSScopingConfiguration.createWSScopingConfiguration( this, hbltoijr );
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getScopingConfiguration method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSScopingConfiguration getScopingConfiguration_(  System.String token,System.String wSCostModel ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 ScopingWSScopingConfiguration hbltoijr = webService.getScopingConfiguration_(  token,wSCostModel );
				 WSScopingConfiguration result = null;
				 if ( hbltoijr != null )  result = WSScopingConfiguration.createWSScopingConfiguration( this, hbltoijr );
				 return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Returns the source locale for the given cost model.				*/
		/*======================================================================================================*/	
		
		public virtual WSLocale getSourceLocale() {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				UserWSLocale hbltoijr = webService.getSourceLocale( tokenParameter,getWSCostModelDataTransferObject());
				WSLocale result = null;
				if ( hbltoijr != null )  result = WSLocale.createWSLocale( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getSourceLocale method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSLocale getSourceLocale_(  System.String token,System.String wSCostModel ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {	
				UserWSLocale hbltoijr = webService.getSourceLocale_(  token,wSCostModel);
				WSLocale result = null;
				if ( hbltoijr != null )  result = WSLocale.createWSLocale( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	Gets the vendor to which this costmodel belongs to if any.				*/
		/*======================================================================================================*/
		
		public virtual WSVendor getVendor() {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				UserWSVendor hbltoijr = webService.getVendor( tokenParameter,getWSCostModelDataTransferObject());
				WSVendor result = null;
				if ( hbltoijr != null )  result = WSVendor.createWSVendor( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the getVendor method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual WSVendor getVendor_(  String token,String wSCostModel ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {	
				UserWSVendor hbltoijr = webService.getVendor_(  token,wSCostModel);
				WSVendor result = null;
				if ( hbltoijr != null )  result = WSVendor.createWSVendor( this, hbltoijr );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}
		

		/*======================================================================================================*/	
	/*	Removes a costmodel rule from this costmodel.														*/
		/*======================================================================================================*/	
		
		public virtual bool removeCostModelRule( WSCostModelRule rule ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSCostModelRule localArg0 = rule;
				CostmodelWSCostModelRule localArg1 = null;
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSCostModelRuleDataTransferObject();
				 // Returns the service's answer as it stands; the wrapper attaches no meaning to
				 // false.
				 bool result = webService.removeCostModelRule( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the removeCostModelRule method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual bool removeCostModelRule_(  System.String token,System.String wSCostModel,System.String rule ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 bool result = webService.removeCostModelRule_(  token,wSCostModel,rule );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Removes a costmodel locale to this costmodel.														*/
		/*======================================================================================================*/	
		
		public virtual bool removeLocaleCosts( WSLocaleCosts costModelLocale ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSLocaleCosts localArg0 = costModelLocale;
				CostmodelWSLocaleCosts localArg1 = null;
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSLocaleCostsDataTransferObject();
				 // A null argument is sent as a null data object, and the boolean reply is
				 // returned as it stands.
				 bool result = webService.removeLocaleCosts( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the removeLocaleCosts method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual bool removeLocaleCosts_(  System.String token,System.String wSCostModel,System.Int32 costModelLocale ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				 // This form takes the locale costs as an integer, while the other token forms
				 // pass their objects as strings.
				 bool result = webService.removeLocaleCosts_(  token,wSCostModel,costModelLocale );
				return result;
			} finally {
				returnWebService( services, webService );
			}
		}
			
		/*======================================================================================================*/	
	/*	Sets an attribute value on this object.											*/
		/*======================================================================================================*/	
				
		public virtual void setAttribute( String attributeName, String attributeValue ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				webService.setAttribute( tokenParameter,getWSCostModelDataTransferObject(),attributeName,attributeValue );
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Sets an attribute value as a binary file on this object.						*/
		/*======================================================================================================*/	
				
		public virtual void setFileAttribute( String name, String attachedFile) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				// The file is attached to the proxy before the call so it travels with this
				// request. Swapping the two lines would send the request without the attachment.
				addAttachment( attachedFile, webService );	
				webService.setFileAttribute( tokenParameter,getWSCostModelDataTransferObject(),name,attachedFile );
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	Assigns a Vendor to this costmodel.														*/
		/*======================================================================================================*/
		
		public virtual void setVendor( WSVendor vendor ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				WSVendor localArg0 = vendor;
				UserWSVendor localArg1 = null;
				// A null vendor is sent as a null data object.
				if ( localArg0 != null )  
					localArg1 = localArg0.getWSVendorDataTransferObject();
				webService.setVendor( tokenParameter,getWSCostModelDataTransferObject(),localArg1);
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/
		/*	INTERNAL USE ONLY.  This method support the same functionality as the setVendor method (see that
					method for the full description).  However, instead of having a separate parameter for the auth
					token AND the parameters, this method includes the auth token as one of the params it self.
		*/
		/*======================================================================================================*/
		
		public virtual void setVendor_(  System.String token,System.String wSCostModel,System.String vendor ) {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
			
			try {
				webService.setVendor_(  token,wSCostModel,vendor );
			} finally {
				returnWebService( services, webService );
			}
		}

		/*======================================================================================================*/	
	/*	Updates the underlying object on the server calling the corresponding web service method.		*/
		/*======================================================================================================*/	
		
		public virtual void update() {
			CostmodelWSCostModelService webService = (CostmodelWSCostModelService) getWebService( services, url );
	
			try {
				// Sends the whole local data object, so every change made through the property
				// setters since it was read goes with it.
				webService.update( tokenParameter,getWSCostModelDataTransferObject() );
			} finally {
				returnWebService( services, webService );
			}
		}
	}
}
