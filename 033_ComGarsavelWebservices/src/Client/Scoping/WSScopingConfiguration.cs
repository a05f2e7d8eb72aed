using System;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.Scoping;

namespace Com.Garsavel.Webservices.Client.Scoping
{
	/// <summary>
	/// Title: WSScopingConfiguration
	/// Description: Web Services Object for Scoping Configurations
	/// </summary>
	public  class WSScopingConfiguration : WSObject
	{
		/// <summary>List of Services</summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		/// <summary>The set of properties that identify this object.</summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] 
		{
			"getName", 
			"getId"
		});

		/// <summary>
		/// The default constructor.
		/// </summary>
		public WSScopingConfiguration()
		{
			// No parent WSObject is given here; only the data object is created.
			this.dataTransferObject = new ScopingWSScopingConfiguration();
		}

		/// <summary>
		/// The WSObject constructor.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		public WSScopingConfiguration(WSObject wsObject)
			: base(wsObject, new ScopingWSScopingConfiguration()) 
		{
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		/// <param name="dataObject">The Web Services data object for this object.</param>
		public WSScopingConfiguration(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject) 
		{
		}

		/// <summary>
		/// Returns the WSScopingService.ScopingConfiguration data object that is associated with this object.
		/// </summary>
		/// <returns>The WSScopingService.ScopingConfiguration data object that is associated with this object.</returns>
		public ScopingWSScopingConfiguration getWSScopingConfigurationDataTransferObject() 
		{
			// Throws InvalidCastException if the copy constructor was given a data object of
			// another type.
			return (ScopingWSScopingConfiguration)this.dataTransferObject;
		}

		/// <summary>
		/// Create a new object based on the input data object.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		/// <param name="wsScopingConfiguration">The WSScopingService.ScopingConfiguration data object to create a new object from.</param>
		/// <returns>A new WSScopingConfiguration.</returns>
		public static WSScopingConfiguration createWSScopingConfiguration(WSObject wsObject, ScopingWSScopingConfiguration wsScopingConfiguration)
		{
			// A null data object yields null rather than an empty wrapper, so callers must check
			// the result.
			return (wsScopingConfiguration == null) ? null : new WSScopingConfiguration(wsObject, wsScopingConfiguration);
		}

		/// <summary>
		/// Creates the Web Services proxy.
		/// </summary>
		/// <param name="url">The Web Service URL.</param>
		/// <returns>New Web Services 'proxy'.</returns>
        protected override SoapHttpClientProtocol createWebService(string url)
		{
			ScopingWSScopingConfigurationService service = new ScopingWSScopingConfigurationService();
			// The service path is appended as is, so a base URL ending in "/" gives a doubled
			// slash.
			service.Url = url+"/ScopingWSScopingConfiguration";
			return service;
		}

		/// <summary>
		/// Compares if the supplied object is "Equal" to this object.
		/// </summary>
		/// <param name="o">The object to compare to.</param>
		/// <returns>true if "Equal".  false otherwise.</returns>
		public override bool Equals(object o)
		{
			if(this == o) return true;
			// The exact runtime type must match, so a subclass instance never equals a
			// WSScopingConfiguration.
			if(o == null || !(this.GetType().Equals(o.GetType()))) return false;
			ScopingWSScopingConfiguration scopingConfig = getWSScopingConfigurationDataTransferObject();
			ScopingWSScopingConfiguration scopingConfig2 = ((WSScopingConfiguration)o).getWSScopingConfigurationDataTransferObject();
			if(scopingConfig == null || scopingConfig2 == null) 
			{
				return false;
			}
			// object.Equals treats two null names as equal and never calls Equals on a null name.
			if(!object.Equals(scopingConfig.name, scopingConfig2.name))
			{
				return false;
			}
			// Name and id must both match, in line with the two IDENTIFIERS entries and with
			// GetHashCode.
			if(!scopingConfig.id.Equals(scopingConfig2.id))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns a hash code value for the object.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			int result = 1;
			ScopingWSScopingConfiguration scopingConfig = getWSScopingConfigurationDataTransferObject();
			if(scopingConfig == null)
			{
				return 0;
			}
			// A null name contributes 0, which agrees with Equals treating two null names as
			// equal.
			result = 31*result + (scopingConfig.name==null ? 0 : scopingConfig.name.GetHashCode());
			// With a null name and id 5 this gives 31*(31*1 + 0) + 5 = 966; an overflow wraps
			// under unchecked arithmetic.
			result = 31*result + scopingConfig.id;
			return result;
		}

		/// <summary>
		/// Determines if this is an identifier property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>true if property is an identifier property.  false otherwise.</returns>
		public override bool IsIdentifierProperty(string name) 
		{
			// Matching is exact and case-sensitive against "getName" and "getId".
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Gets the Name of this configuration.
		/// </summary>
		/// <value>The shortname of this configuration.</value>
		public string getName
		{
			get
			{ 
				return getWSScopingConfigurationDataTransferObject().name;
			}
			set
			{ 
				getWSScopingConfigurationDataTransferObject().name = value;
			}
		}

		/// <summary>
		/// Gets the Description of this configuration.
		/// </summary>
		/// <value>The Description of this configuration.</value>
		public string getDescription
		{
			get
			{ 
				string result = getWSScopingConfigurationDataTransferObject().description;
				return result;
			}
			set
			{ 
				getWSScopingConfigurationDataTransferObject().description = value;
			}
		}

		/// <summary>
		/// Gets or sets whether this is the default configuration.
		/// </summary>
		/// <value>true if this is the default configuration, false otherwise.</value>
		public bool isDefault
		{
			get
			{ 
				bool result = getWSScopingConfigurationDataTransferObject().isDefault;
				return result;
			}
			set
			{ 
				getWSScopingConfigurationDataTransferObject().isDefault = value;
			}
		}

		/// <summary>
		/// Gets or Sets the ScopeRanges Associated with this ScopingConfiguration.
		/// </summary>
		/// <value>ScopeRanges Associated with this ScopingConfiguration.</value>
		public WSScopeRange[] getRanges
		{
			get
			{ 
				ScopingWSScopeRange[] result = getWSScopingConfigurationDataTransferObject().ranges;
				// A missing array is passed on as null, not as an empty array.
				if (result == null)
				{
					return null;
				}
				else
				{
					// New wrappers are built on every read, so two reads return distinct arrays;
					// Equals still matches their elements by id.
					WSScopeRange[] result2 = new WSScopeRange[result.Length];
					for (int i = 0; i < result2.Length; i++) 
					{
						// A null entry stays null at the same index, so positions line up with the
						// data array.
						result2[i] = result[i]==null ? null : WSScopeRange.createWSScopeRange(this, result[i]);
					}
					return result2;
				}                    
			}
			set
			{ 
				// value must not be null, since its Length is read without a check.
				WSScopeRange[] wsScopeRangeArray = value;
				ScopingWSScopeRange[] scopeRangeArray = new ScopingWSScopeRange[wsScopeRangeArray.Length];
				for (int i = 0; i < scopeRangeArray.Length; i++) 
				{
					// Null entries are kept as nulls, so indices match the wrapper array.
					scopeRangeArray[i] = wsScopeRangeArray[i]==null ? null : wsScopeRangeArray[i].getWSScopeRangeDataTransferObject();
				}
				getWSScopingConfigurationDataTransferObject().ranges = scopeRangeArray;
			}
		}

		///Gets the ScopeRange associated with this Configuration, sorted in the order specified.
		///param:descending A boolean value indicating an ascending or descending sort.
		///return: An array of sorted ScopeRanges.
		public virtual WSScopeRange[] getSortedRanges(bool descending)  
		{ 
			// The proxy comes from a pool shared by every configuration, because services is
			// static.
			ScopingWSScopingConfigurationService service = (ScopingWSScopingConfigurationService)getWebService(services, url);
			try 
			{ 
				ScopingWSScopeRange[] wsResult = 
					service.getSortedRanges(tokenParameter, getWSScopingConfigurationDataTransferObject(), descending);
                WSScopeRange[] result = new WSScopeRange[wsResult.Length];
				for (int i1 = 0; i1 < result.Length; i1++) 
				{
					// The order returned by the server is kept; null entries are left as null.
					result[i1] = wsResult[i1]==null ? null : WSScopeRange.createWSScopeRange(this, wsResult[i1]);
				}
				return result;
			} 
			finally 
			{
				// Runs even when the call throws, so the proxy always goes back to the pool.
				returnWebService(services, service);
			}
		}

			
		///Gets the ScopeRange associated with this Configuration, sorted in the order specified.
		///param:descending A boolean value indicating an ascending or descending sort.
		///return: An array of sorted ScopeRanges.
		public virtual WSScopeRange[] getSortedRanges_(string token,  string wsScopingConfiguration,  bool descending)  
		{ 
			// Same pool as getSortedRanges; here the caller supplies the token and the
			// configuration as strings instead of taking them from this object.
			ScopingWSScopingConfigurationService service = (ScopingWSScopingConfigurationService)getWebService(services, url);
			try 
			{ 
				ScopingWSScopeRange[] wsResult = 
						service.getSortedRanges_(token, wsScopingConfiguration, descending);
				WSScopeRange[] result = new WSScopeRange[wsResult.Length];
				for (int i1 = 0; i1 < result.Length; i1++) 
				{
					result[i1] = wsResult[i1]==null ? null : WSScopeRange.createWSScopeRange(this, wsResult[i1]);
				}
				return result;
			} 
			finally 
			{
				// Runs even when the call throws, so the proxy always goes back to the pool.
				returnWebService(services, service);
			}
		}


	
	}
}
